/*
 * CanvasRendererNGUI is a component that feeds one drawable's color, alpha, material, texture and
 * mesh data to native rendering code through InternalCall externs. Struct values cross by ref or
 * out, and calls that need the object go through static shims with an explicit self. Mesh data can
 * come from a Mesh or from four parallel lists. Read-only members report render state and the
 * names of the attached widget proxy, its parent and its canvas.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class CanvasRendererNGUI : Component
    {
        /// <summary>
        /// Color is a struct, so get fills a local through out and set passes the value parameter
        /// by ref.
        /// </summary>
        public Color color { get { Color result; INTERNAL_get_color(out result); return result; } set { INTERNAL_set_color(ref value); } }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private void INTERNAL_get_color(out Color value);
        [MethodImpl(MethodImplOptions.InternalCall)] extern private void INTERNAL_set_color(ref Color value);
        public extern float alpha { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern int renderDepth {[MethodImpl(MethodImplOptions.InternalCall)] get;[MethodImpl(MethodImplOptions.InternalCall)] set;}
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void SetMaterial(Material material);
        /// <summary>
        /// The overload sets the material first and then the texture, as two separate native calls.
        /// </summary>
        public void SetMaterial(Material material, Texture texture) { SetMaterial(material); SetTexture(texture); }
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void SetTexture(Texture texture);
        [MethodImpl(MethodImplOptions.InternalCall)] public extern Material GetMaterial();
        [MethodImpl(MethodImplOptions.InternalCall)] public extern Texture GetTexture();
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void SetMesh(Mesh mesh);
        /// <summary>
        /// Each count comes from List.Count and is passed apart from its array, so the native side
        /// gets an element count for vertices and for triangles. A null vertices or triangles list
        /// gives a count of 0. Colors and uvs are passed with no count of their own.
        /// </summary>
        public void SetMeshData(List<Vector3> vertices, List<Color> colors, List<Vector2> uvs, List<ushort> triangles)
        {
            SetArrayImplForUI(vertices != null ? vertices.Count : 0, ExtractArrayFromList(vertices), 
                              ExtractArrayFromList(colors), 
                              ExtractArrayFromList(uvs), triangles != null ? triangles.Count : 0, ExtractArrayFromList(triangles));
        }

        /// <summary>
        /// It takes object rather than a typed list, so one extern serves all four element types
        /// used above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] extern static Array ExtractArrayFromList(object list);
        [MethodImpl(MethodImplOptions.InternalCall)] private extern void SetArrayImplForUI(int arraySize, Array verts, Array cols, Array uvs, int indexCount, Array triangles);
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void SetPopMaterial(Material material);
        /// <summary>
        /// effectOffset and effectColor are by-value copies passed by ref, and effectStyle is an
        /// int whose meaning is set by native code.
        /// </summary>
        public void SetEffect(int effectStyle, Vector2 effectOffset, Color effectColor) { INTERNAL_CALL_SetEffect(this, effectStyle, ref effectOffset, ref effectColor); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_SetEffect(CanvasRendererNGUI self, int effectStyle, ref Vector2 effectOffset, ref Color effectColor);
        [MethodImpl(MethodImplOptions.InternalCall)] public extern void Clear();
        /// <summary>
        /// SetWidgetProxy attaches a proxy through a static shim; hasWidgetProxy and the name
        /// getters below read back what is attached.
        /// </summary>
        public void SetWidgetProxy(WidgetProxy widget) { INTERNAL_CALL_SetWidgetProxy(this, widget); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_SetWidgetProxy(CanvasRendererNGUI self, WidgetProxy widget);
        public extern bool cull { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern bool canRender { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern bool useDefaultMaterial { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern bool forceSplitDraw { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern int sortingOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern uint vertexCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern uint indexCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// baseVertex and firstIndexByte are read-only, like the vertex and index counts above
        /// them.
        /// </summary>
        public extern uint baseVertex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern uint firstIndexByte { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern float finalAlpha { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern bool hasWidgetProxy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These three getters return native strings and have no setter.
        /// </summary>
        public extern string widgetProxyName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern string parentWidgetProxyName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern string parentCanvasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
