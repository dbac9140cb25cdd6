using System;
using System.Runtime.InteropServices;
using WinRTBridge;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    ///<summary>
    ///    <para>Optional layout parameter for GUILayout.Width. Use this to send custom width properties to a control for layouting.</para>
    ///</summary>
    public sealed class GUILayoutOption
    {
        /// <summary>
        /// Each option pairs one of these kinds with a boxed value.
        /// </summary>
        internal enum Type
        {
            fixedWidth,
            fixedHeight,
            minWidth,
            maxWidth,
            minHeight,
            maxHeight,
            stretchWidth,
            stretchHeight,
            alignStart,
            alignMiddle,
            alignEnd,
            alignJustify,
            equalSize,
            spacing
        };

        internal Type type;
        internal object value;

        internal GUILayoutOption(Type type, object value)
        {
            this.type = type;
            this.value = value;
        }

        /// <summary>
        /// Leaves type at its default, fixedWidth, and value null; nothing in this constructor sets
        /// them.
        /// </summary>
        internal GUILayoutOption(nuint dummy)
        {
        }
    }
}
