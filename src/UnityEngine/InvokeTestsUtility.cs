/*
 * Gives native test code two ways to raise events on a managed object. The magic-method class
 * looks up the event methods by name once, keeps them behind a GC handle and invokes them by index
 * through reflection. The virtual-method class calls overridable methods directly and reports, as
 * a bit mask, which of them a subclass overrides. k_EventNames ties the two together: position i
 * is event OnEvent{i}, the slot i in the method array and the mask bit 1 << i. Call
 * GetMagicMethodsDelegateVirtualProxy before any InvokeDelegateOnEvent call with its handle, and
 * GCHandleFree after the last one.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    // Base classes of the objects the native invoke tests raise events on.
    internal static class InvokeTestsUtility
    {
        /// <summary>
        /// Order matters: an event's index here is its slot in the looked-up method array and its
        /// bit in AvailableMethodsMask, so OnEvent2 is slot 2 and bit 4.
        /// </summary>
        static readonly string[] k_EventNames = { "OnEvent0", "OnEvent1", "OnEvent2", "OnEvent3" };

        // Events are methods found by name on the object's class, as a MonoBehaviour's magic
        // methods are; a class without one ignores that event.
        internal class MonoBehaviourLikeClassWithMagicMethods
        {
            // A GC handle to the event methods of obj's class, which native code keeps to raise
            // events and frees with GCHandleFree.
            internal static IntPtr GetMagicMethodsDelegateVirtualProxy(MonoBehaviourLikeClassWithMagicMethods obj)
            {
                // One slot per event name; a name the class lacks leaves its slot null.
                var methods = new MethodInfo[k_EventNames.Length];
                // Public and non-public instance methods are found, so a private OnEvent1 counts.
                // A class with two overloads of one name makes GetMethod throw
                // AmbiguousMatchException.
                for (int i = 0; i < methods.Length; i++)
                    methods[i] = obj.GetType().GetMethod(k_EventNames[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // The handle keeps the array alive for native code; the same value comes back as
                // the proxy argument.
                return GCHandle.ToIntPtr(GCHandle.Alloc(methods));
            }

            /// <summary>
            /// After this the proxy value must not be passed to the Invoke methods again.
            /// </summary>
            internal static void GCHandleFree(IntPtr handle) => GCHandle.FromIntPtr(handle).Free();

            /// <summary>
            /// Each wrapper fixes the slot matching its name and forwards its arguments.
            /// </summary>
            internal static void InvokeDelegateOnEvent0(IntPtr proxy, MonoBehaviourLikeClassWithMagicMethods obj) => Invoke(proxy, 0, obj);
            internal static void InvokeDelegateOnEvent1(IntPtr proxy, MonoBehaviourLikeClassWithMagicMethods obj, IntPtr a) => Invoke(proxy, 1, obj, a);
            internal static void InvokeDelegateOnEvent2(IntPtr proxy, MonoBehaviourLikeClassWithMagicMethods obj, IntPtr a, IntPtr b) => Invoke(proxy, 2, obj, a, b);
            internal static void InvokeDelegateOnEvent3(IntPtr proxy, MonoBehaviourLikeClassWithMagicMethods obj, IntPtr a, IntPtr b, object c) => Invoke(proxy, 3, obj, a, b, c);

            /// <summary>
            /// A null slot skips the call. The arguments travel boxed in an object array and must
            /// match the found method's parameter count, or Invoke throws
            /// TargetParameterCountException.
            /// </summary>
            static void Invoke(IntPtr proxy, int index, MonoBehaviourLikeClassWithMagicMethods obj, params object[] args)
                => ((MethodInfo[])GCHandle.FromIntPtr(proxy).Target)[index]?.Invoke(obj, args);
        }

        // Events are virtual methods; the mask tells native code which ones a class overrides.
        internal class PlayableBehaviourLikeClassWithVirtualMethods
        {
            /// <summary>
            /// Flags lets the bits combine: a class overriding OnEvent1 and OnEvent3 yields 2 | 8 =
            /// 10.
            /// </summary>
            [Flags]
            internal enum AvailableMethodsMask
            {
                None = 0,
                OnEvent0 = 1 << 0,
                OnEvent1 = 1 << 1,
                OnEvent2 = 1 << 2,
                OnEvent3 = 1 << 3,
            }

            /// <summary>
            /// The base bodies are empty, so an event a class does not override does nothing.
            /// </summary>
            public virtual void OnEvent0() { }
            public virtual void OnEvent1(IntPtr a) { }
            public virtual void OnEvent2(IntPtr a, IntPtr b) { }
            public virtual void OnEvent3(IntPtr a, IntPtr b, object c) { }

            /// <summary>
            /// Virtual dispatch reaches the subclass override without reflection.
            /// </summary>
            internal static void InvokeOnEvent0(PlayableBehaviourLikeClassWithVirtualMethods obj) => obj.OnEvent0();
            internal static void InvokeOnEvent1(PlayableBehaviourLikeClassWithVirtualMethods obj, IntPtr a) => obj.OnEvent1(a);
            internal static void InvokeOnEvent2(PlayableBehaviourLikeClassWithVirtualMethods obj, IntPtr a, IntPtr b) => obj.OnEvent2(a, b);
            internal static void InvokeOnEvent3(PlayableBehaviourLikeClassWithVirtualMethods obj, IntPtr a, IntPtr b, object c) => obj.OnEvent3(a, b, c);

            internal static AvailableMethodsMask GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods(PlayableBehaviourLikeClassWithVirtualMethods obj)
            {
                var mask = AvailableMethodsMask.None;
                // GetMethods includes inherited public methods; an overridden one reports the
                // overriding class as DeclaringType, an inherited one this base class.
                foreach (var method in obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
                {
                    // Names outside the table, such as ToString, give -1 and are ignored.
                    var index = Array.IndexOf(k_EventNames, method.Name);
                    if (index >= 0 && method.DeclaringType != typeof(PlayableBehaviourLikeClassWithVirtualMethods))
                        mask |= (AvailableMethodsMask)(1 << index);
                }
                return mask;
            }
        }
    }
}
