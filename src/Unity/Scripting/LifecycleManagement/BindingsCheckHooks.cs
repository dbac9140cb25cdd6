namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// The host's pair that suspends, and then restores, its check that engine bindings are not
    /// called from assembly load callbacks. Suspend returns the state that Restore takes back.
    /// </summary>
    internal static unsafe class BindingsCheckHooks
    {
        static delegate*<int> s_Suspend;
        static delegate*<int, void> s_Restore;

        public static void Set(delegate*<int> suspend, delegate*<int, void> restore)
        {
            s_Suspend = suspend;
            s_Restore = restore;
        }
    }
}
