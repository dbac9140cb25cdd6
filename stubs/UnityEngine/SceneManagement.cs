// Stand-in for the engine's UnityEngine.SceneManagement (Scene, SceneManager): scenes are handles; loading the first scene completes at once.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal int m_Handle;

        public int handle => m_Handle;
    }

    public static class SceneManager
    {
        public static bool s_FirstSceneLoaded;

        internal static AsyncOperation LoadFirstScene_Internal(bool async)
        {
            s_FirstSceneLoaded = true;
            var operation = new AsyncOperation();
            AsyncOperation.UnityEngine_AsyncOperation_InvokeCompletionEvent_UnmanagedCallers(operation);
            return operation;
        }
    }
}
