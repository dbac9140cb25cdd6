/*
 * Enumeration with a single member, Current, explicitly set to 1.
 */
namespace UnityEngine.Networking
{
    public enum Version
    {
        Current = 1
    };
};
