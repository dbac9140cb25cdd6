namespace UnityEngine
{
    /// <summary>
    /// <para>Specifies the backend used for audio rendering on Android.</para>
    /// </summary>
    public enum AndroidAudioBackend
    {
        /// <summary>
        /// <para>Use the AAudio backend.</para>
        /// </summary>
        AAUDIO,
        /// <summary>
        /// <para>Use the OpenSL ES audio backend.</para>
        /// </summary>
        OPENSL,
    }
}
