// Stand-in for the engine's text rendering wrappers and value types (Font, TextMesh, GUIText, TextGenerator, the UI vertex and glyph records): the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class Font : Object
    {
        internal Font(nuint handle) : base(handle) { }
        internal unsafe Font(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TextMesh : Component
    {
        internal TextMesh(nuint handle) : base(handle) { }
        internal unsafe TextMesh(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class GUIText : Behaviour
    {
        internal GUIText(nuint handle) : base(handle) { }
        internal unsafe GUIText(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class TextGenerator
    {
        internal IntPtr m_Ptr;

        internal TextGenerator(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe TextGenerator(nuint handle, long* args) : this(handle) { }
    }

    public partial struct CharacterInfo
    {
    }

    public partial struct TextGenerationSettings
    {
    }

    public partial struct UICharInfo
    {
    }

    public partial struct UILineInfo
    {
    }

    public partial struct UIVertex
    {
    }
}
