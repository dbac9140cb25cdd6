// Stand-in for the namespace System.Runtime.InteropServices.WindowsRuntime, which .NET no longer has; the generated factories only import it.
namespace System.Runtime.InteropServices.WindowsRuntime
{
    internal static class WindowsRuntimeNamespace
    {
    }
}
