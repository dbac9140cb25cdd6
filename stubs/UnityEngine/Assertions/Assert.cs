// Stand-in for the engine's UnityEngine.Assertions.Assert and AssertCore.
using System;

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage) : base(userMessage == null ? message : message + "\n" + userMessage) { }
    }

    public static class Assert
    {
        /// <summary>
        /// Always throws here; Unity only logs when raiseExceptions is off.
        /// </summary>
        public static void Fail(string message, string userMessage) => throw new AssertionException(message, userMessage);
    }

    internal static class AssertCore
    {
        internal static Action<string, string> s_Fail;
    }
}
