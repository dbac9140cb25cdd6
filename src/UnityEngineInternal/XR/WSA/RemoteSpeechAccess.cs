/*
 * Provides two static, parameter-light entry points: one enables remote speech for a given remote
 * device version, the other disables it.
 */
using UnityEngine;
using UnityEngine.XR.WSA;

namespace UnityEngineInternal.XR.WSA
{
    public class RemoteSpeechAccess
    {
        public static void EnableRemoteSpeech(RemoteDeviceVersion version)
        {
        }

        public static void DisableRemoteSpeech()
        {
        }
    }
}
