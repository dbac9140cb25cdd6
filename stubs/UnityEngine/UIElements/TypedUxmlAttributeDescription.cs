// Stand-in for the engine's UnityEngine.UIElements.TypedUxmlAttributeDescription<T> as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer; UxmlAssetAttributeDescription<T> overrides GetValueFromBag.
using System;

namespace UnityEngine.UIElements
{
    public abstract class TypedUxmlAttributeDescription<T> : UxmlAttributeDescription
    {
        public TypedUxmlAttributeDescription(IntPtr pointer) : base(pointer) { }

        public abstract T GetValueFromBag(IUxmlAttributes bag, CreationContext cc);
    }
}
