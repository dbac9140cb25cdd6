/*
 * Exposes a behaviour's enabled state in two ways: as properties whose accessors forward to
 * InternalCalls, and as static entry points that take a GC handle to the instance, reach those
 * properties, and hand back a GC handle to the result.
 */
using System;
using UnityEngineProxy;

namespace UnityEngine
{
    // Summary:
    //     Behaviours are Components that can be enabled or disabled.
    public partial class Behaviour : Component
    {
        
        public Behaviour() { }
        protected internal Behaviour(System.UIntPtr dummy) : base(dummy) { }

        /// <summary>
        /// Turns the instance handle back into the object and reads enabled; the bool is boxed into
        /// a new GC handle, and args is not read.
        /// </summary>
        public static unsafe long dkm(long instance, long* args)
        {
            // If the handle's object is not a Behaviour, the cast throws InvalidCastException.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Behaviour)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).enabled);
        }

        public static unsafe long dkn(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Behaviour)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).isActiveAndEnabled);
        }

        public static unsafe long dko(long instance, long* args)
        {
            ((UnityEngine.Behaviour)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).enabled = *(sbyte*)args != 0;
            // Returns -1 instead of a handle.
            return -1;
        }


        // Summary:
        //     Enabled Behaviours are Updated, disabled Behaviours are not.
        public bool enabled
        {
            [global::System.Runtime.CompilerServices.WrapperlessIcall]
            get
            {
                return InternalCalls.Behaviour_Get_Custom_PropEnabled(this);
            }
            [global::System.Runtime.CompilerServices.WrapperlessIcall]
            set
            {
                InternalCalls.Behaviour_Set_Custom_PropEnabled(this, value);
            }
        }

        // Summary:
        //     Has the Behaviour had enabled called.
        public bool isActiveAndEnabled
        {
            [global::System.Runtime.CompilerServices.WrapperlessIcall]
            get
            {
                // Unlike enabled, this has no setter, so no static entry point writes it.
                return InternalCalls.Behaviour_Get_Custom_PropIsActiveAndEnabled(this);
            }
        }
    }
}
