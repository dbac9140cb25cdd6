// Stand-in for the engine's Windows speech API (UnityEngine.Windows.Speech): recognizers raise their events when the host reports results.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine.Windows.Speech
{
    public enum ConfidenceLevel { High, Medium, Low, Rejected }
    public enum SpeechError { NoError, TopicLanguageNotSupported, GrammarLanguageMismatch, GrammarCompilationFailure, AudioQualityFailure, PauseLimitExceeded, TimeoutExceeded, NetworkFailure, MicrophoneUnavailable, UnknownError }
    public enum SpeechSystemStatus { Stopped, Running, Failed }
    public enum DictationCompletionCause { Complete, AudioQualityFailure, Canceled, TimeoutExceeded, PauseLimitExceeded, NetworkFailure, MicrophoneUnavailable, UnknownError }

    public struct SemanticMeaning
    {
        public string key;
        public string[] values;
    }

    public struct PhraseRecognizedEventArgs
    {
        public ConfidenceLevel confidence;
        public SemanticMeaning[] semanticMeanings;
        public string text;
        public DateTime phraseStartTime;
        public TimeSpan phraseDuration;
    }

    public static class PhraseRecognitionSystem
    {
        public delegate void ErrorDelegate(SpeechError errorCode);
        public delegate void StatusDelegate(SpeechSystemStatus status);

        public static event ErrorDelegate OnError;
        public static event StatusDelegate OnStatusChanged;

        internal static void UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeErrorEvent_UnmanagedCallers(SpeechError errorCode) => OnError?.Invoke(errorCode);
        internal static void UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeStatusChangedEvent_UnmanagedCallers(SpeechSystemStatus status) => OnStatusChanged?.Invoke(status);
    }

    public abstract class PhraseRecognizer : IDisposable
    {
        public delegate void PhraseRecognizedDelegate(PhraseRecognizedEventArgs args);

        public event PhraseRecognizedDelegate OnPhraseRecognized;

        /// <summary>
        /// Dispose does nothing in this stub; in Unity it releases the native recognizer behind
        /// this object.
        /// </summary>
        public void Dispose() { }

        static unsafe SemanticMeaning[] MarshalSemanticMeaning(IntPtr keys, IntPtr values, IntPtr valueSizes, int valueCount)
        {
            var meanings = new SemanticMeaning[valueCount];
            for (int i = 0; i < valueCount; i++)
            {
                int size = ((int*)valueSizes)[i];
                var strings = ((IntPtr**)values)[i];
                var meaning = new SemanticMeaning { key = Marshal.PtrToStringUni(((IntPtr*)keys)[i]), values = new string[size] };
                for (int j = 0; j < size; j++)
                    meaning.values[j] = Marshal.PtrToStringUni(strings[j]);
                meanings[i] = meaning;
            }
            return meanings;
        }

        internal static void UnityEngine_Windows_Speech_PhraseRecognizer_InvokePhraseRecognizedEvent_UnmanagedCallers(PhraseRecognizer self, IntPtr text, int textLength, ConfidenceLevel confidence, SemanticMeaning[] semanticMeanings, long phraseStartFileTime, long phraseDurationTicks)
        {
            self.OnPhraseRecognized?.Invoke(new PhraseRecognizedEventArgs
            {
                text = Marshal.PtrToStringUni(text, textLength),
                confidence = confidence,
                semanticMeanings = semanticMeanings,
                phraseStartTime = DateTime.FromFileTime(phraseStartFileTime),
                phraseDuration = TimeSpan.FromTicks(phraseDurationTicks),
            });
        }

        internal static SemanticMeaning[] UnityEngine_Windows_Speech_PhraseRecognizer_MarshalSemanticMeaning_UnmanagedCallers(IntPtr keys, IntPtr values, IntPtr valueSizes, int valueCount) => MarshalSemanticMeaning(keys, values, valueSizes, valueCount);
    }

    public sealed class DictationRecognizer : IDisposable
    {
        public delegate void DictationHypothesisDelegate(string text);
        public delegate void DictationResultDelegate(string text, ConfidenceLevel confidence);
        public delegate void DictationCompletedDelegate(DictationCompletionCause cause);
        public delegate void DictationErrorHandler(string error, int hresult);

        public event DictationHypothesisDelegate DictationHypothesis;
        public event DictationResultDelegate DictationResult;
        public event DictationCompletedDelegate DictationComplete;
        public event DictationErrorHandler DictationError;

        /// <summary>
        /// Dispose does nothing in this stub; in Unity it releases the native dictation recognizer
        /// behind this object.
        /// </summary>
        public void Dispose() { }

        internal static void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeHypothesisGeneratedEvent_UnmanagedCallers(DictationRecognizer self, IntPtr text, int textLength) => self.DictationHypothesis?.Invoke(Marshal.PtrToStringUni(text, textLength));
        internal static void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeResultGeneratedEvent_UnmanagedCallers(DictationRecognizer self, IntPtr text, int textLength, ConfidenceLevel confidence) => self.DictationResult?.Invoke(Marshal.PtrToStringUni(text, textLength), confidence);
        internal static void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeCompletedEvent_UnmanagedCallers(DictationRecognizer self, DictationCompletionCause cause) => self.DictationComplete?.Invoke(cause);
        internal static void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeErrorEvent_UnmanagedCallers(DictationRecognizer self, string error, int hresult) => self.DictationError?.Invoke(error, hresult);
    }
}
