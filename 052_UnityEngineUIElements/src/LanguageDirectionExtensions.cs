namespace UnityEngine.UIElements
{
    public static class LanguageDirectionExtensions
    {
        /// <summary>
        /// This handle is declared but never assigned in the shown code, so it stays zero.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_toTextCore_Internal_Static_LanguageDirection_LanguageDirection_0;
    }
}
