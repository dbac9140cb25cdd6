/*
 * Declares an abstract, memberless Camera subclass whose attributes bind it to native engine code.
 */
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace UnityEngine
{
    [ExtensionOfNativeClass]
    [UsedByNativeCode]
    [NativeHeader("Runtime/Camera/ScriptableCamera.h")]
    [Preserve]
    public abstract class ScriptableCamera : Camera
    {
    }
}
