using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// Throws for a binding argument that failed its check.
    /// </summary>
    public static class SimpleThrowHelper
    {
        public static void ThrowArgumentNullException(object obj, string parameterName)
        {
            throw new ArgumentNullException(parameterName);
        }
    }
}
