/*
 * Base for listener-side audio extensions. It holds one AudioListener reference and offers
 * overridable hooks for reading and writing named float properties and for per-update work. It
 * also implements the serialization callbacks for that single field. The static methods are entry
 * points that take an object handle and a packed argument array. Each turns the handle back into
 * the extension through WinRTBridge.GCHandledObjects, calls the matching instance member, and
 * returns a handle to the result, or -1 when the member returns nothing. The base hooks do nothing
 * and read every property as 0, so real behavior comes from subclasses.
 */
using System;
using UnityEngine.Serialization;

namespace UnityEngine
{
    public partial class AudioListenerExtension : ScriptableObject, IUnitySerializable
    {
        [SerializeField] protected internal AudioListener m_audioListener;

        public AudioListener audioListener { get { return m_audioListener; } set { m_audioListener = value; } }

        /// <summary>
        /// The default reports 0 for any property name, including names the extension doesn't know.
        /// </summary>
        public virtual float ReadExtensionProperty(PropertyName propertyName)
        {
            return 0.0f;
        }

        public virtual void WriteExtensionProperty(PropertyName propertyName, float propertyValue)
        {
        }

        public virtual void ExtensionUpdate()
        {
        }

        public AudioListenerExtension()
        {
        }

        public override void Unity_Serialize(int depth, bool cloningObject)
        {
            // The field is written only at depth 7 or less, and deeper calls write nothing.
            // Deserialize checks the same bound, which keeps each read paired with a write.
            if (depth <= 7)
            {
                UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(m_audioListener);
            }
        }

        public override void Unity_Deserialize(int depth, bool cloningObject)
        {
            if (depth <= 7)
            {
                // The 'as' cast turns an object of any other type into null instead of throwing.
                m_audioListener = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as AudioListener;
            }
        }

        public override void Unity_RemapPPtrs(int depth, bool cloningObject)
        {
            // Casting to object compares the reference itself. A destroyed listener that
            // UnityEngine.Object's own == would treat as null is therefore still remapped.
            if ((object)m_audioListener != null)
            {
                // Swaps the old reference for the remapper's counterpart. A result that isn't an
                // AudioListener becomes null.
                m_audioListener = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(m_audioListener) as AudioListener;
            }
        }

        public override unsafe void Unity_NamedSerialize(int depth, bool cloningObject)
        {
            // Pins the shared named-serialization buffer so its address stays fixed while it is
            // passed to the writer as an IntPtr. The pin is taken even when depth is above 7.
            fixed (byte* buffer = &UnityEngine.Internal.NamedSerializationBuffer.rd[0])
            {
                if (depth <= 7)
                {
                    UnityEngine.Serialization.SerializedNamedStateWriter.Instance.WriteUnityEngineObject(m_audioListener, (IntPtr)buffer);
                }
            }
        }

        public override unsafe void Unity_NamedDeserialize(int depth, bool cloningObject)
        {
            fixed (byte* buffer = &UnityEngine.Internal.NamedSerializationBuffer.rd[0])
            {
                if (depth <= 7)
                {
                    m_audioListener = UnityEngine.Serialization.SerializedNamedStateReader.Instance.ReadUnityEngineObject((IntPtr)buffer) as AudioListener;
                }
            }
        }

        /// <summary>
        /// Passes the native pointer to the ScriptableObject base and leaves m_audioListener unset.
        /// </summary>
        protected internal AudioListenerExtension(UIntPtr nativePointer) : base(nativePointer)
        {
        }

        /// <summary>
        /// The args pointer is unused. The value -1 is the fixed result for members that return
        /// nothing.
        /// </summary>
        public static unsafe long InvokeExtensionUpdate(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ExtensionUpdate();
            return -1L;
        }

        public static unsafe long GetAudioListenerHandle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).audioListener);
        }

        public static unsafe long InvokeReadExtensionProperty(long instance, long* args)
        {
            // args[0] holds the address of a PropertyName, which is dereferenced here. The float
            // result goes back wrapped in a handle, not as raw bits.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadExtensionProperty(*(PropertyName*)args[0]));
        }

        /// <summary>
        /// args[0] is a handle to the listener. A handle to an object of any other type makes the
        /// cast throw.
        /// </summary>
        public static unsafe long SetAudioListenerHandle(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).audioListener = (AudioListener)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1L;
        }

        /// <summary>
        /// The first slot is read as the int depth, and the first byte of the second slot is read
        /// as the cloning flag, where nonzero means true. The serialize, remap and named entry
        /// points below unpack args the same way.
        /// </summary>
        public static unsafe long InvokeDeserialize(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args, *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        public static unsafe long InvokeNamedDeserialize(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_NamedDeserialize(*(int*)args, *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        public static unsafe long InvokeNamedSerialize(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_NamedSerialize(*(int*)args, *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        public static unsafe long InvokeRemapPPtrs(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args, *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        public static unsafe long InvokeSerialize(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args, *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        /// <summary>
        /// Slot 0 is the address of the PropertyName, while slot 1 carries the float's bits inline
        /// in its first four bytes.
        /// </summary>
        public static unsafe long InvokeWriteExtensionProperty(long instance, long* args)
        {
            ((AudioListenerExtension)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteExtensionProperty(*(PropertyName*)args[0], *(float*)(args + 1));
            return -1L;
        }
    }
}
