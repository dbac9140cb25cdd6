/*
 * Groups keyboard text, placeholder and option values into one struct whose sequential layout
 * keeps the fields in declared order for marshaling.
 */
namespace UnityEngine{
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential)]
    struct iPhoneKeyboard_InternalConstructorHelperArguments
    {
        public string text;
        public string textPlaceholder;
        public uint keyboardType;
        public uint autocorrection;
        public uint multiline;
        public uint secure;
        public uint alert;
    };
}
