namespace UnityEngine.Scripting
{
    /// <summary>
    /// Marker attribute: keeps a member that only native code reaches from being stripped.
    /// </summary>
    internal class PreserveAttribute : System.Attribute
    {
    }
}
