namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Adds nothing beyond a constructor, so every member comes from the base class.
    /// </summary>
    public sealed class EmptyObjectFactory : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        public EmptyObjectFactory() {}
    }
}
