using System;
using System.Diagnostics;
using System.Text;

namespace Unity.Private.Scripting
{
    // Redirects System.Diagnostics.Debug.Assert (and any other Trace.Assert callers)
    // to the native error log, so a failed assert is logged instead of showing
    // an OS modal dialog that would hang headless runs.
    internal sealed class AssertTraceListener : TraceListener
    {
        /// <summary>
        /// This name is used both as the listener name and as the key that Register checks for
        /// duplicates.
        /// </summary>
        private const string k_ListenerName = "Unity";

        private AssertTraceListener() : base(k_ListenerName)
        {
        }

        public static void Register()
        {
            var listeners = Trace.Listeners;

            // Disable the OS modal dialog on the default listener.
            var defaultListener = listeners["Default"] as DefaultTraceListener;
            if (defaultListener != null)
                defaultListener.AssertUiEnabled = false;

            // The check by name means repeated Register calls add only one listener.
            if (listeners[k_ListenerName] == null)
                listeners.Add(new AssertTraceListener());
        }

        /// <summary>
        /// Plain trace output is dropped, so only failed asserts reach the log.
        /// </summary>
        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
        }

        public override void Fail(string message, string detailMessage)
        {
            // Break first so that an attached debugger stops while the failing state is still
            // live.
            if (Debugger.IsAttached)
                Debugger.Break();

            var sb = new StringBuilder("Assertion failed");
            if (!string.IsNullOrEmpty(message))
                sb.Append(": ").Append(message);
            if (!string.IsNullOrEmpty(detailMessage))
                sb.AppendLine().Append(detailMessage);

            // The user's assert is the first caller outside of System.Diagnostics* and
            // our own listener.
            sb.AppendLine().Append(GetCallerStackTrace());

            NativeSupport.Logging.LogError(sb.ToString());
        }

        private static string GetCallerStackTrace()
        {
            // The top frames belong to this method, Fail and the Debug/Trace assert path, so they
            // are cut off here.
            var lines = new StackTrace(fNeedFileInfo: true).ToString().Split(Environment.NewLine, StringSplitOptions.None);
            int i = 0;
            // Stops at the first user frame. If every frame matches, the result is empty.
            while (i < lines.Length && IsAssertMachineryFrame(lines[i]))
                i++;
            return string.Join(Environment.NewLine, lines, i, lines.Length - i);
        }

        private static bool IsAssertMachineryFrame(string line)
        {
            // Stack trace lines are indented before "at".
            var trimmed = line.TrimStart();
            return trimmed.StartsWith("at System.Diagnostics.", StringComparison.Ordinal)
                || trimmed.StartsWith("at " + typeof(AssertTraceListener).FullName + ".", StringComparison.Ordinal);
        }
    }
}
