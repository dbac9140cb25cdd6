// Stand-in for the engine's UnityEngine.AudioSource, continued: the spatializer and ambisonic
// extensions attached to the source.
namespace UnityEngine
{
    public partial class AudioSource
    {
        public AudioSourceExtension spatializerExtension { get; set; }
        public AudioSourceExtension ambisonicExtension { get; set; }
    }
}
