/*
 * Reads the system copy buffer's text through a native free function; the property has a getter
 * only.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace UnityEngine
{
    [NativeHeader("Runtime/Utilities/CopyPaste.h")]
    [VisibleToOtherModules("UnityEngine.TextCoreTextEngineModule")]
    internal class SystemCopyBuffer
    {
        extern public static string systemCopyBuffer { [FreeFunction("GetCopyBuffer")] get; }
    }
}
