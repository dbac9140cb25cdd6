/*
 * Defines one factory class per runtime type, each deriving from RuntimeTypeFactoryBase.
 * CreateInstance wraps a native pointer in a new managed object using the type's single-argument
 * constructor. CreateInstanceAndInvokeDefaultConstructor passes the raw args block on to a
 * two-argument constructor, except in the three ...ExtensionDefinition factories. The five
 * factories returning default(...) ignore both pointer and args. The ParameterlessFactoryNN
 * classes declare no members, so all their behaviour is whatever RuntimeTypeFactoryBase provides.
 */
using System;
using UnityEngine.Audio;

namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Both overrides build the object the same way, so args is dropped and no two-argument
	/// constructor is reached.
	/// </summary>
	public sealed class AudioAmbisonicExtensionDefinitionFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioAmbisonicExtensionDefinition(nativePointer);
		}

		/// <summary>
		/// The args block is accepted but never read here.
		/// </summary>
		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioAmbisonicExtensionDefinition(nativePointer);
		}
	}

	/// <summary>
	/// Typical pattern: CreateInstance uses the pointer-only constructor, and the
	/// default-constructor path also forwards args. A new factory should keep both overrides in
	/// step.
	/// </summary>
	public sealed class AudioBehaviourFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioBehaviour(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioBehaviour(nativePointer, args);
		}
	}

	public sealed class AudioChorusFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioChorusFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioChorusFilter(nativePointer, args);
		}
	}

	public sealed class AudioClipFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioClip(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioClip(nativePointer, args);
		}
	}

	/// <summary>
	/// No overrides, so creation for this class falls back to RuntimeTypeFactoryBase.
	/// </summary>
	public sealed class ParameterlessFactory01 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory02 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory03 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory04 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioConfigurationFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Returns default(AudioConfiguration) as object without using the native pointer, so
			// every call yields the same default value.
			return default(AudioConfiguration);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			// args is ignored as well, which makes this identical to CreateInstance.
			return default(AudioConfiguration);
		}
	}

	/// <summary>
	/// Declares no members, like the other ParameterlessFactoryNN classes.
	/// </summary>
	public sealed class ParameterlessFactory05 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory06 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory07 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioDistortionFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioDistortionFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioDistortionFilter(nativePointer, args);
		}
	}

	public sealed class AudioEchoFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioEchoFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioEchoFilter(nativePointer, args);
		}
	}

	/// <summary>
	/// As with the ambisonic and spatializer definition factories, args is never passed to the
	/// constructor.
	/// </summary>
	public sealed class AudioExtensionDefinitionFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioExtensionDefinition(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioExtensionDefinition(nativePointer);
		}
	}

	public sealed class AudioExtensionManagerFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Only the pointer reaches the object here; any per-instance setup through args
			// happens on the other path.
			return new AudioExtensionManager(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioExtensionManager(nativePointer, args);
		}
	}

	public sealed class AudioHighPassFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioHighPassFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioHighPassFilter(nativePointer, args);
		}
	}

	public sealed class AudioListenerFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioListener(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioListener(nativePointer, args);
		}
	}

	/// <summary>
	/// Builds AudioListenerExtension with the same two-path pattern used by
	/// AudioSourceExtensionFactory.
	/// </summary>
	public sealed class AudioListenerExtensionFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioListenerExtension(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioListenerExtension(nativePointer, args);
		}
	}

	public sealed class AudioLowPassFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioLowPassFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioLowPassFilter(nativePointer, args);
		}
	}

	public sealed class AudioReverbFilterFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioReverbFilter(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioReverbFilter(nativePointer, args);
		}
	}

	/// <summary>
	/// Empty class relying on RuntimeTypeFactoryBase.
	/// </summary>
	public sealed class ParameterlessFactory08 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory09 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioReverbZoneFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioReverbZone(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioReverbZone(nativePointer, args);
		}
	}

	public sealed class ParameterlessFactory10 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory11 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioSettingsFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioSettings(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioSettings(nativePointer, args);
		}
	}

	/// <summary>
	/// Creates the AudioSource objects that AudioSourceExtension points at through its audioSource
	/// property.
	/// </summary>
	public sealed class AudioSourceFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioSource(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioSource(nativePointer, args);
		}
	}

	public sealed class ParameterlessFactory12 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory13 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioSourceExtensionFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Calls the protected internal AudioSourceExtension(UIntPtr) constructor, which hands
			// the pointer to the ScriptableObject base.
			return new AudioSourceExtension(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			// The two-argument AudioSourceExtension constructor receives the raw args block
			// unchanged.
			return new AudioSourceExtension(nativePointer, args);
		}
	}

	public sealed class ParameterlessFactory14 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// The third definition factory whose two overrides are identical and drop args.
	/// </summary>
	public sealed class AudioSpatializerExtensionDefinitionFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioSpatializerExtensionDefinition(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioSpatializerExtensionDefinition(nativePointer);
		}
	}

	public sealed class ParameterlessFactory15 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory16 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory17 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory18 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory19 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory20 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// Microphone follows the standard pattern: pointer only for CreateInstance, pointer plus args
	/// for the default-constructor path.
	/// </summary>
	public sealed class MicrophoneFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new Microphone(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new Microphone(nativePointer, args);
		}
	}

	public sealed class MovieTextureFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new MovieTexture(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new MovieTexture(nativePointer, args);
		}
	}

	public sealed class WebCamDeviceFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// default(WebCamDevice) is returned whatever pointer is passed, so no native object is
			// attached.
			return default(WebCamDevice);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return default(WebCamDevice);
		}
	}

	public sealed class ParameterlessFactory21 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory22 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory23 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// Standard two-path factory for WebCamTexture.
	/// </summary>
	public sealed class WebCamTextureFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new WebCamTexture(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new WebCamTexture(nativePointer, args);
		}
	}

	public sealed class AudioClipPlayableFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Same as the other default(...) factories: pointer and args are both unused.
			return default(AudioClipPlayable);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return default(AudioClipPlayable);
		}
	}

	public sealed class ParameterlessFactory24 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// Mixer-related factories (AudioMixer, AudioMixerGroup, AudioMixerSnapshot) all forward args
	/// on the default-constructor path.
	/// </summary>
	public sealed class AudioMixerFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioMixer(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioMixer(nativePointer, args);
		}
	}

	public sealed class AudioMixerGroupFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioMixerGroup(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioMixerGroup(nativePointer, args);
		}
	}

	public sealed class ParameterlessFactory25 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioMixerPlayableFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Returns default(AudioMixerPlayable) from both overrides, so the two creation paths
			// give the same value.
			return default(AudioMixerPlayable);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return default(AudioMixerPlayable);
		}
	}

	public sealed class ParameterlessFactory26 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// Last class-based factory in this file using the two-path pattern.
	/// </summary>
	public sealed class AudioMixerSnapshotFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			return new AudioMixerSnapshot(nativePointer);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return new AudioMixerSnapshot(nativePointer, args);
		}
	}

	public sealed class ParameterlessFactory27 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory28 : RuntimeTypeFactoryBase
	{
	}

	public sealed class ParameterlessFactory29 : RuntimeTypeFactoryBase
	{
	}

	public sealed class AudioPlayableOutputFactory : RuntimeTypeFactoryBase
	{
		public override object CreateInstance(UIntPtr nativePointer)
		{
			// Both overrides return default(AudioPlayableOutput) and ignore their inputs.
			return default(AudioPlayableOutput);
		}

		public override unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativePointer, long* args)
		{
			return default(AudioPlayableOutput);
		}
	}

	public sealed class ParameterlessFactory30 : RuntimeTypeFactoryBase
	{
	}

	/// <summary>
	/// Declares no members and relies fully on RuntimeTypeFactoryBase, like the other
	/// ParameterlessFactoryNN classes.
	/// </summary>
	public sealed class ParameterlessFactory31 : RuntimeTypeFactoryBase
	{
	}
}
