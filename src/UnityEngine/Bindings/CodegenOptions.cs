/*
 * Declares three options whose implicit values are Auto 0, Custom 1, Force 2.
 */
namespace UnityEngine.Bindings
{
    public enum CodegenOptions
    {
        Auto,
        Custom,
        Force
    }
}
