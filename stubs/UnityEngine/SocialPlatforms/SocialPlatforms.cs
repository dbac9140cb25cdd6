// Stand-in for the engine's social platform wrappers (UnityEngine.SocialPlatforms): the native object behind a handle and the profile the host reads.
using System;

namespace UnityEngine.SocialPlatforms
{
    public enum UserState
    {
        Online,
        OnlineAndAway,
        OnlineAndBusy,
        Offline,
        Playing,
    }

    public interface IUserProfile
    {
        string userName { get; }
        string id { get; }
        bool isFriend { get; }
        UserState state { get; }
        Texture2D image { get; }
    }

    public partial class Local
    {
        internal IntPtr m_Ptr;

        internal Local(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Local(nuint handle, long* args) : this(handle) { }
    }

    public partial struct Range
    {
    }
}

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class UserProfile : IUserProfile
    {
        internal IntPtr m_Ptr;

        /// <summary>
        /// Leaves userName and id null and state Online, the enum's first value; Unity's
        /// parameterless UserProfile starts as "Uninitialized", "0", Offline.
        /// </summary>
        internal UserProfile(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe UserProfile(nuint handle, long* args) : this(handle) { }

        public string userName { get; internal set; }
        public string id { get; internal set; }
        public bool isFriend { get; internal set; }
        public UserState state { get; internal set; }
        public Texture2D image { get; internal set; }
    }

    public partial class LocalUser : UserProfile
    {
        internal LocalUser(nuint handle) : base(handle) { }
        internal unsafe LocalUser(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class Achievement
    {
        internal IntPtr m_Ptr;

        internal Achievement(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Achievement(nuint handle, long* args) : this(handle) { }
    }

    public partial class AchievementDescription
    {
        internal IntPtr m_Ptr;

        internal AchievementDescription(nuint handle) { m_Ptr = (IntPtr)handle; }
    }

    public partial class Leaderboard
    {
        internal IntPtr m_Ptr;

        internal Leaderboard(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Leaderboard(nuint handle, long* args) : this(handle) { }
    }

    public partial class Score
    {
        internal IntPtr m_Ptr;

        internal Score(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Score(nuint handle, long* args) : this(handle) { }
    }
}
