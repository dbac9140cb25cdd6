namespace Unity.Animations
{
    internal static class Constants
    {
        /// <summary>
        /// The index the binding searches return when nothing matches.
        /// </summary>
        public const int UnknownBindingIndex = -1;
    }
}
