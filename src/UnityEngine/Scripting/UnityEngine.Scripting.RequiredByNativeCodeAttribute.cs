namespace UnityEngine.Scripting
{
    /// <summary>
    /// Marker attribute; its data are the flags and the name the native lookup reads.
    /// </summary>
    internal class RequiredByNativeCodeAttribute : System.Attribute
    {
        public bool GenerateProxy { get; set; }
        public bool Optional { get; set; }
        public string Name { get; set; }
        public bool GenerateNativeLookup { get; set; }
    }
}
