/*
 * Two factories derived from NativeInstanceFactory, each wrapping a given nuint value in a new
 * networking download handler object: one builds DownloadHandlerAudioClip, the other
 * DownloadHandlerMovieTexture.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class DownloadHandlerAudioClipFactory : global::UnityEngine.Internal.NativeInstanceFactory
    {
        public override object CreateInstance(nuint argument0) { return new global::UnityEngine.Networking.DownloadHandlerAudioClip(argument0); }
        
        /// <summary>
        /// The long* argument is not used, so this returns the same object CreateInstance would.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) { return new global::UnityEngine.Networking.DownloadHandlerAudioClip(argument0); }
    }
    
    public sealed class DownloadHandlerMovieTextureFactory : global::UnityEngine.Internal.NativeInstanceFactory
    {
        public override object CreateInstance(nuint argument0) { return new global::UnityEngine.Networking.DownloadHandlerMovieTexture(argument0); }
        
        /// <summary>
        /// Unlike the audio clip factory, this variant forwards the long* argument to the
        /// constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) { return new global::UnityEngine.Networking.DownloadHandlerMovieTexture(argument0, argument1); }
    }
    
}
