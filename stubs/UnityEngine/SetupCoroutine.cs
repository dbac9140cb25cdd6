// Stand-in for the engine's UnityEngine.SetupCoroutine: the host steps coroutines and calls script members through it.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    internal static class SetupCoroutine
    {
        /// <summary>
        /// A zero returnValueAddress is not checked in this stub, unlike Unity, which throws
        /// ArgumentException.
        /// </summary>
        internal static unsafe void InvokeMoveNext(IEnumerator enumerator, System.IntPtr returnValueAddress)
        {
            *(bool*)returnValueAddress = enumerator.MoveNext();
        }

        internal static object InvokeGetCurrent(IEnumerator enumerator) => enumerator.Current;

        internal static object InvokeMember(object behaviour, string name, object variable)
        {
            var args = variable == null ? null : new[] { variable };
            return behaviour.GetType().InvokeMember(name, BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, behaviour, args);
        }
    }
}
