// Stand-in for the engine's UnityEngine.Debug formatted logging.
namespace UnityEngine
{
    public static partial class Debug
    {
        public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
    }
}
