/*
 * Gives each animatable channel class static methods that take the instance as an explicit self
 * argument and forward to its channel lookup or name-list method, returning the result unchanged.
 */
namespace UnityEngine
{
    // The static forwarders that the CoreModule proxy table calls.
    public sealed partial class AnimatableFloatChannels
    {
        /// <summary>
        /// self is used without a null check, so a null self throws NullReferenceException inside
        /// the forwarder; both hashes pass through in their declared order, prefix first, then
        /// attribute.
        /// </summary>
        internal static int UnityEngine_AnimatableFloatChannels_FindFloatChannel_UnmanagedCallers(AnimatableFloatChannels self, int prefixHash, int attributeHash) => self.FindFloatChannel(prefixHash, attributeHash);
        internal static string[] UnityEngine_AnimatableFloatChannels_GetFloatChannelNames_UnmanagedCallers(AnimatableFloatChannels self) => self.GetFloatChannelNames();
    }

    public sealed partial class AnimatableIntChannels
    {
        internal static int UnityEngine_AnimatableIntChannels_FindIntChannel_UnmanagedCallers(AnimatableIntChannels self, int prefixHash, int attributeHash) => self.FindIntChannel(prefixHash, attributeHash);
        internal static string[] UnityEngine_AnimatableIntChannels_GetIntChannelNames_UnmanagedCallers(AnimatableIntChannels self) => self.GetIntChannelNames();
    }

    public sealed partial class AnimatableObjectChannels
    {
        internal static int UnityEngine_AnimatableObjectChannels_FindObjectChannel_UnmanagedCallers(AnimatableObjectChannels self, int prefixHash, int attributeHash) => self.FindObjectChannel(prefixHash, attributeHash);
        internal static string[] UnityEngine_AnimatableObjectChannels_GetObjectChannelNames_UnmanagedCallers(AnimatableObjectChannels self) => self.GetObjectChannelNames();
    }
}
