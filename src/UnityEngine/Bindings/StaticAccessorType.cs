/*
 * Lists four accessor kinds, numbered implicitly from Dot 0 to ArrowWithDefaultReturnIfNull 3.
 */
namespace UnityEngine.Bindings
{
    public enum StaticAccessorType
    {
        Dot,
        Arrow,
        DoubleColon,
        ArrowWithDefaultReturnIfNull
    }
}
