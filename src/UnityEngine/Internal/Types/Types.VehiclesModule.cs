/*
 * Subclasses NativeInstanceFactory to build vehicle-module objects from a native handle; one
 * subclass adds nothing of its own.
 */
using System;
using System.Runtime.CompilerServices;
using nuint = System.UIntPtr;
using __GeneratedType = UnityEngine.WheelCollider;
namespace UnityEngine.Internal.Types
{
    public sealed class WheelColliderActivator : NativeInstanceFactory {
        public override object CreateInstance(nuint argument0)
        {
            return new __GeneratedType(argument0);
        }
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Hands both the handle and the pointer to the two-argument constructor.
            return new __GeneratedType(argument0, argument1);
        }
    }
    public sealed class WheelHitActivator : NativeInstanceFactory {        
        public override object CreateInstance(nuint argument0)
        {
            // Both arguments are ignored; every call yields a default WheelHit.
            return new UnityEngine.WheelHit();
        }
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.WheelHit();
        }
    }
    /// <summary>
    /// Overrides nothing, so calls reach NativeInstanceFactory's own members.
    /// </summary>
    public sealed class FallbackActivator : NativeInstanceFactory {
    }
}
