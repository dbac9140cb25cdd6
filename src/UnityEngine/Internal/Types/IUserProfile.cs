/*
 * Connects Unity social-platform objects to native code through integer GC handles.
 * UserProfileAccessor takes a handle to a profile, resolves it to the managed object, reads one
 * property and returns the result as a new handle. The factory classes override the two
 * NativeTypeBase creation hooks so native code can construct locals, ranges, achievements,
 * descriptions, leaderboards, local users, scores and profiles. The Stub classes declare only
 * empty constructors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRTBridge;

namespace UnityEngine.Internal.Types
{
    public sealed class UserProfileAccessor
       : NativeTypeBase
    {


        /// <summary>
        /// Resolves the handle to its object, casts it to IUserProfile and wraps the id in a fresh
        /// handle. A handle whose object does not implement IUserProfile throws
        /// InvalidCastException at the cast.
        /// </summary>
        public unsafe static long GetUserId(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((UnityEngine.SocialPlatforms.IUserProfile)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).id);
        }



        /// <summary>
        /// Same handle round trip as GetUserId, returning a handle to the profile's image.
        /// </summary>
        public unsafe static long GetImage(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((UnityEngine.SocialPlatforms.IUserProfile)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).image);
        }



        /// <summary>
        /// Same round trip, returning a handle to the isFriend value.
        /// </summary>
        public unsafe static long GetIsFriend(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((UnityEngine.SocialPlatforms.IUserProfile)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).isFriend);
        }



        /// <summary>
        /// Same round trip, returning a handle to the profile's state.
        /// </summary>
        public unsafe static long GetState(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((UnityEngine.SocialPlatforms.IUserProfile)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).state);
        }



        /// <summary>
        /// Same round trip, returning a handle to userName.
        /// </summary>
        public unsafe static long GetUserName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((UnityEngine.SocialPlatforms.IUserProfile)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).userName);
        }



    }


    /// <summary>
    /// Adds nothing to NativeTypeBase beyond a public parameterless constructor, as do StubTwo
    /// through StubEight.
    /// </summary>
    public sealed class StubOne
       : NativeTypeBase
    {


        public StubOne()
        {
        }




    }


    public sealed class LocalFactory
       : NativeTypeBase
    {

        /// <summary>
        /// Passes argument0 unchanged to the one-parameter Local constructor. The override below
        /// also passes the argument1 pointer, so it uses the two-parameter constructor instead.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.SocialPlatforms.Local(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Local(argument0, argument1);
        }




    }


    public sealed class RangeFactory
       : NativeTypeBase
    {


        public RangeFactory()
        {
        }




        /// <summary>
        /// Returns the default Range whatever argument0 holds. The override below does the same, so
        /// both creation paths give identical results.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return default(UnityEngine.SocialPlatforms.Range);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return default(UnityEngine.SocialPlatforms.Range);
        }


    }


    /// <summary>
    /// Empty constructor only, like StubOne.
    /// </summary>
    public sealed class StubTwo
       : NativeTypeBase
    {


        public StubTwo()
        {
        }



    }


    public sealed class StubThree
       : NativeTypeBase
    {


        public StubThree()
        {
        }



    }


    public sealed class StubFour
       : NativeTypeBase
    {


        public StubFour()
        {
        }



    }


    public sealed class StubFive
       : NativeTypeBase
    {


        public StubFive()
        {
        }



    }


    /// <summary>
    /// Empty constructor only, like StubOne.
    /// </summary>
    public sealed class StubSix
       : NativeTypeBase
    {


        public StubSix()
        {
        }



    }


    public sealed class StubSeven
       : NativeTypeBase
    {


        public StubSeven()
        {
        }



    }


    /// <summary>
    /// Empty constructor only, like StubOne.
    /// </summary>
    public sealed class StubEight
       : NativeTypeBase
    {


        public StubEight()
        {
        }



    }


    public sealed class AchievementFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            // Follows LocalFactory's pattern: argument0 goes to the Achievement constructor, and
            // the second hook also passes argument1.
            return new UnityEngine.SocialPlatforms.Impl.Achievement(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.Achievement(argument0, argument1);
        }




    }


    public sealed class AchievementDescriptionFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.SocialPlatforms.Impl.AchievementDescription(argument0);
        }



        /// <summary>
        /// Calls the same one-parameter constructor as CreateInstance, so argument1 does not reach
        /// AchievementDescription.
        /// </summary>
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.AchievementDescription(argument0);
        }




    }


    public sealed class LeaderboardFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            // Same two-hook pattern as AchievementFactory, applied to Leaderboard.
            return new UnityEngine.SocialPlatforms.Impl.Leaderboard(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.Leaderboard(argument0, argument1);
        }




    }


    public sealed class LocalUserFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            // Same two-hook pattern, applied to LocalUser.
            return new UnityEngine.SocialPlatforms.Impl.LocalUser(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.LocalUser(argument0, argument1);
        }




    }


    public sealed class ScoreFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            // Same two-hook pattern, applied to Score.
            return new UnityEngine.SocialPlatforms.Impl.Score(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.Score(argument0, argument1);
        }




    }


    public sealed class UserProfileFactory
       : NativeTypeBase
    {

        public override object CreateInstance(nuint argument0)
        {
            // Same two-hook pattern, applied to UserProfile, whose instances UserProfileAccessor
            // can later read through their handles.
            return new UnityEngine.SocialPlatforms.Impl.UserProfile(argument0);
        }



        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.SocialPlatforms.Impl.UserProfile(argument0, argument1);
        }




    }


}
