namespace UnityEngine.Scripting
{
    /// <summary>
    /// Marker attribute whose only data is the GenerateProxy flag.
    /// </summary>
    internal class RequiredByNativeCodeAttribute : System.Attribute
    {
        public bool GenerateProxy { get; set; }
    }
}
