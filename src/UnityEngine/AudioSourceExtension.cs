/*
 * Base class for audio source extensions. It has virtual hooks for reading and writing properties,
 * Play, Stop and ExtensionUpdate, and native code reaches them through the static entry points.
 * Each entry point turns a long handle back into the instance with FromHandle and unpacks its
 * arguments from an args block. The only state, m_audioSource, is written, read and remapped by
 * the Unity_* methods, and only at depth 7 or less. OnDestroy detaches the extension from the
 * manager and from its source.
 */
using System;
using UnityEngine.Serialization;
using WinRTBridge;

namespace UnityEngine
{
	// Audio source extensions are used to control audio spatialization and anbisonics extensions from an audio plugin that supports extensions.
	public partial class AudioSourceExtension : ScriptableObject, IUnitySerializable
	{
		internal int m_ExtensionManagerUpdateIndex = -1;

		/// <summary>
		/// Backing field for audioSource and the only state the five Unity_* serialization methods
		/// handle, so any new serialized field needs matching steps in each of them.
		/// </summary>
		[SerializeField]
		protected internal AudioSource m_audioSource;

		// The audio source this extension is attached to.
		public AudioSource audioSource { get { return m_audioSource; } set { m_audioSource = value; } }

		public AudioSourceExtension()
		{
		}

		protected internal AudioSourceExtension(UIntPtr nativePointer) : base(nativePointer)
		{
		}

		// This method is called when the property is read, and is responsible for the reading behavior.
		public virtual float ReadExtensionProperty(PropertyName propertyName)
		{
			// Unless overridden, every property reads as 0, whatever its name.
			return 0.0f;
		}

		// This method is called when the property values are written, and is responsible for the writing behavior.
		public virtual void WriteExtensionProperty(PropertyName propertyName, float propertyValue)
		{
		}

		// This method will be called when audio source starts playing to allow for additional work.
		public virtual void Play()
		{
		}

		// This method will be called when audio source stops playing to allow for additional work.
		public virtual void Stop()
		{
		}

		// This method will be called when the update of  extension.
		public virtual void ExtensionUpdate()
		{
		}

		/// <summary>
		/// Stop runs before the extension leaves the manager. Each source slot is cleared only if
		/// it still references this instance, so an extension assigned there later is left in
		/// place.
		/// </summary>
		public void OnDestroy()
		{
			Stop();
			AudioExtensionManager.RemoveExtensionFromManager(this);

			if (audioSource != null)
			{
				if (audioSource.spatializerExtension == this)
				{
					audioSource.spatializerExtension = null;
				}

				if (audioSource.ambisonicExtension == this)
				{
					audioSource.ambisonicExtension = null;
				}
			}
		}

		public override void Unity_Serialize(int depth, bool cloningObject)
		{
			// Depth 7 is the cut-off, and Unity_Deserialize must use the same test or it would
			// read data that was never written.
			if (depth <= 7)
			{
				SerializedStateWriter.Instance.WriteUnityEngineObject(m_audioSource);
			}
		}

		public override void Unity_Deserialize(int depth, bool cloningObject)
		{
			if (depth <= 7)
			{
				m_audioSource = SerializedStateReader.Instance.ReadUnityEngineObject() as AudioSource;
			}
		}

		public override void Unity_RemapPPtrs(int depth, bool cloningObject)
		{
			// Casting to object bypasses UnityEngine.Object's overloaded ==, so only the raw
			// reference is tested.
			if ((object)m_audioSource != null)
			{
				m_audioSource = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(m_audioSource) as AudioSource;
			}
		}

		public override unsafe void Unity_NamedSerialize(int depth, bool cloningObject)
		{
			fixed (byte* names = &UnityEngine.Internal.NamedSerializationBuffer.rd[0])
			{
				if (depth <= 7)
				{
					// The field name pointer is 16 bytes into the pinned shared buffer, and
					// Unity_NamedDeserialize uses the same offset so both sides name the same
					// field.
					SerializedNamedStateWriter.Instance.WriteUnityEngineObject(m_audioSource, (IntPtr)(names + 16));
				}
			}
		}

		public override unsafe void Unity_NamedDeserialize(int depth, bool cloningObject)
		{
			fixed (byte* names = &UnityEngine.Internal.NamedSerializationBuffer.rd[0])
			{
				if (depth <= 7)
				{
					m_audioSource = SerializedNamedStateReader.Instance.ReadUnityEngineObject((IntPtr)(names + 16)) as AudioSource;
				}
			}
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the handle resolves to another type.
		/// </summary>
		private static AudioSourceExtension FromHandle(long instance)
		{
			return (AudioSourceExtension)GCHandledObjects.GCHandleToObject(instance);
		}

		private static unsafe bool ReadFlag(long* args)
		{
			// args + 1 advances one long (8 bytes), so the flag is the first byte of slot 1, and
			// any non-zero value means true.
			return *(sbyte*)(args + 1) != 0;
		}

		public static unsafe long InvokeExtensionUpdate(long instance, long* args)
		{
			FromHandle(instance).ExtensionUpdate();
			// Entry points whose wrapped method returns nothing return -1.
			return -1L;
		}

		public static unsafe long GetAudioSourceHandle(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(FromHandle(instance).audioSource);
		}

		public static unsafe long InvokeOnDestroy(long instance, long* args)
		{
			FromHandle(instance).OnDestroy();
			return -1L;
		}

		public static unsafe long InvokePlay(long instance, long* args)
		{
			FromHandle(instance).Play();
			return -1L;
		}

		public static unsafe long InvokeReadExtensionProperty(long instance, long* args)
		{
			// Slot 0 holds a pointer to a PropertyName that is copied out. The float result goes
			// back as a GC handle, not as raw bits.
			PropertyName propertyName = *(PropertyName*)((IntPtr*)args)->ToPointer();
			return GCHandledObjects.ObjectToGCHandle(FromHandle(instance).ReadExtensionProperty(propertyName));
		}

		public static unsafe long InvokeSetAudioSource(long instance, long* args)
		{
			FromHandle(instance).audioSource = (AudioSource)GCHandledObjects.GCHandleToObject(*args);
			return -1L;
		}

		public static unsafe long InvokeStop(long instance, long* args)
		{
			FromHandle(instance).Stop();
			return -1L;
		}

		public static unsafe long InvokeUnityDeserialize(long instance, long* args)
		{
			// Depth is read from the first 4 bytes of slot 0 and the flag from slot 1. For
			// example, depth 3 with a flag byte of 1 calls Unity_Deserialize(3, true).
			FromHandle(instance).Unity_Deserialize(*(int*)args, ReadFlag(args));
			return -1L;
		}

		public static unsafe long InvokeUnityNamedDeserialize(long instance, long* args)
		{
			FromHandle(instance).Unity_NamedDeserialize(*(int*)args, ReadFlag(args));
			return -1L;
		}

		public static unsafe long InvokeUnityNamedSerialize(long instance, long* args)
		{
			FromHandle(instance).Unity_NamedSerialize(*(int*)args, ReadFlag(args));
			return -1L;
		}

		public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
		{
			FromHandle(instance).Unity_RemapPPtrs(*(int*)args, ReadFlag(args));
			return -1L;
		}

		public static unsafe long InvokeUnitySerialize(long instance, long* args)
		{
			FromHandle(instance).Unity_Serialize(*(int*)args, ReadFlag(args));
			return -1L;
		}

		public static unsafe long InvokeWriteExtensionProperty(long instance, long* args)
		{
			PropertyName propertyName = *(PropertyName*)((IntPtr*)args)->ToPointer();
			// The float value comes from the first 4 bytes of slot 1.
			FromHandle(instance).WriteExtensionProperty(propertyName, *(float*)(args + 1));
			return -1L;
		}
	}
}
