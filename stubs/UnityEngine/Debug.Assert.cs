// Stand-in for the engine's UnityEngine.Debug.Assert: a failed condition logs its message as an assertion.
namespace UnityEngine
{
    public static partial class Debug
    {
        public static void Assert(bool condition, string message)
        {
            if (!condition)
                Write(LogType.Assert, message);
        }
    }
}
