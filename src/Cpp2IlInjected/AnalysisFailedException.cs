/*
 * Defines an exception type whose only constructor takes a message string.
 */
using System;

namespace Cpp2IlInjected
{
    internal class AnalysisFailedException : Exception
    {
        public AnalysisFailedException(string message) : base(message)
        {
        }
    }
}
