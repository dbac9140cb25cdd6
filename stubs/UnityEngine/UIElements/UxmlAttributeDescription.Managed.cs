// Stand-in for the engine's UnityEngine.UIElements.UxmlAttributeDescription as the managed UXML code uses it: a named attribute read from a bag as a string.
using System;

namespace UnityEngine.UIElements
{
    public abstract partial class UxmlAttributeDescription
    {
        protected UxmlAttributeDescription() : base(IntPtr.Zero) { }

        public string name { get; set; }

        internal bool TryGetValueFromBagAsString(IUxmlAttributes bag, CreationContext cc, out string value)
            => bag.TryGetAttributeValue(name, out value);
    }
}
