// Stand-in for the engine's UnityEngine.UIElements.IUxmlAttributes as the managed UXML code reads it: an attribute bag looked up by name (plain: holds none; a bag with attributes overrides the look-up).
using System;

namespace UnityEngine.UIElements
{
    public partial class IUxmlAttributes
    {
        protected IUxmlAttributes() : base(IntPtr.Zero) { }

        public virtual bool TryGetAttributeValue(string propertyName, out string value)
        {
            value = null;
            return false;
        }
    }
}
