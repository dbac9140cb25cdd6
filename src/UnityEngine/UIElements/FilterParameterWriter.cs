using System;
using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;
using UnityEngine.UIElements.UIR;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// A ref struct cannot be boxed, stored in a class field or captured by a lambda, so a writer
    /// cannot be kept past the call it is passed into. It is unsafe because the read path
    /// dereferences raw pointers into parameter storage.
    /// </summary>
    unsafe public ref struct FilterParameterWriter
    {
        /// <summary>
        /// The writer owns none of the parameter data. Copies of the writer share the same
        /// FilterParameterValues, so a write through one copy is visible through the others.
        /// </summary>
        readonly UIR.FilterParameterValues m_Values;

        /// <summary>
        /// Only this assembly can build a writer with storage. A writer made any other way, such as
        /// default(FilterParameterWriter), has a null m_Values, and every read and write on it
        /// throws InvalidOperationException.
        /// </summary>
        internal FilterParameterWriter(UIR.FilterParameterValues values)
        {
            m_Values = values;
        }

        /// <summary>
        /// Sets a float property value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the property.</param>
        /// <param name="value">The float value to set.</param>
        /// <remarks>
        /// <p>This method sets a float value for a property identified by its name ID. Name IDs are more efficient than string names as they avoid
        /// string conversion and comparison operations. Use <see cref="Shader.PropertyToID"/> to obtain a name ID for better performance, especially when setting
        /// values frequently. Alternatively, use hard-coded hash values when possible.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetFloat(int,out float)">TryGetFloat(int,out float)</see>
        /// method.</p>
        /// </remarks>
        /// <example>
        /// <para>This example demonstrates setting float parameters for a custom blur filter applied to a scrollable container:</para>
        /// <code source="../../DocCodeExamples/MonoBehaviours/ParameterWriterExamples.cs" region="customBlur" title="Float and vector parameters on a custom filter" />
        /// <para>This example demonstrates using a name ID for better performance:</para>
        /// <code source="../../DocCodeExamples/MonoBehaviours/ParameterWriterExamples.cs" region="customClamp" title="Float parameter using name ID" />
        /// </example>
        /// <seealso cref="SetFloat(string,float)"/>
        /// <seealso cref="SetVector(int,Vector4)"/>
        /// <seealso cref="SetColor(int,Color)"/>
        /// <seealso cref="GetOrAddFloatRef"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetFloat(int nameID, float value) => GetOrAddFloatRef(nameID) = value;

        /// <summary>
        /// Sets a float property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The float value to set.</param>
        /// <remarks>
        /// <p>This method sets a float value for a property identified by its string name. For better performance, especially when setting values frequently,
        /// consider using the <see cref="SetFloat(int,float)">SetFloat(int, float)</see> overload with a name ID obtained from <see cref="Shader.PropertyToID"/>.
        /// String-based methods perform an internal name to ID conversion.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetFloat(int,out float)">TryGetFloat(int,out float)</see>
        /// method.</p>
        /// </remarks>
        /// <example>
        /// <para>This example demonstrates setting float and vector parameters for a custom filter:</para>
        /// <code source="../../DocCodeExamples/MonoBehaviours/ParameterWriterExamples.cs" region="customBlur" title="Float and vector parameters on a custom filter" />
        /// </example>
        /// <seealso cref="SetFloat(int,float)"/>
        /// <seealso cref="SetVector(string,Vector4)"/>
        /// <seealso cref="SetColor(string,Color)"/>
        public void SetFloat(string name, float value) => SetFloat(Shader.PropertyToID(name), value);

        /// <summary>
        /// Sets a <see cref="Vector4"/> property value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the property.</param>
        /// <param name="value">The vector value to set.</param>
        /// <remarks>
        /// <p>Sets a Vector4 value for a property identified by its name ID. Name IDs are more efficient than string names as they avoid
        /// string conversion and comparison operations.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetVector(int,out Vector4)">TryGetVector(int,out Vector4)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetVector(string,Vector4)"/>
        /// <seealso cref="SetFloat(int,float)"/>
        /// <seealso cref="SetColor(int,Color)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetVector(int nameID, Vector4 value) => GetOrAddVectorRef(nameID) = value;

        /// <summary>
        /// Sets a <see cref="Vector4"/> property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The vector value to set.</param>
        /// <remarks>
        /// <p>Sets a Vector4 value for a property identified by its string name. For better performance, especially when setting values frequently,
        /// consider using the <see cref="SetVector(int,Vector4)">SetVector(int, Vector4)</see> overload with a name ID obtained from <see cref="Shader.PropertyToID"/>.
        /// String-based methods perform an internal name to ID conversion.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetVector(int,out Vector4)">TryGetVector(int,out Vector4)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetVector(int,Vector4)"/>
        /// <seealso cref="SetFloat(string,float)"/>
        /// <seealso cref="SetColor(string,Color)"/>
        public void SetVector(string name, Vector4 value) => SetVector(Shader.PropertyToID(name), value);

        /// <summary>
        /// Sets a <see cref="Color"/> property value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the property.</param>
        /// <param name="value">The color value to set.</param>
        /// <remarks>
        /// <p>Sets a Color value for a property identified by its name ID. Name IDs are more efficient than string names as they avoid
        /// string conversion and comparison operations.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetColor(int,out Color)">TryGetColor(int,out Color)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetColor(string,Color)"/>
        /// <seealso cref="SetVector(int,Vector4)"/>
        /// <seealso cref="SetFloat(int,float)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetColor(int nameID, Color value) => GetOrAddColorRef(nameID) = value;

        /// <summary>
        /// Sets a <see cref="Color"/> property value by name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The color value to set.</param>
        /// <remarks>
        /// <p>Sets a Color value for a property identified by its string name. For better performance, especially when setting values frequently,
        /// consider using the <see cref="SetColor(int,Color)">SetColor(int, Color)</see> overload with a name ID obtained from <see cref="Shader.PropertyToID"/>.
        /// String-based methods perform an internal name to ID conversion.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetColor(int,out Color)">TryGetColor(int,out Color)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetColor(int,Color)"/>
        /// <seealso cref="SetVector(string,Vector4)"/>
        /// <seealso cref="SetFloat(string,float)"/>
        public void SetColor(string name, Color value) => SetColor(Shader.PropertyToID(name), value);

        /// <summary>
        /// Sets a <see cref="Matrix4x4"/> property value by name ID. This method accepts fields as parameters.
        /// </summary>
        /// <param name="nameID">The name ID of the property.</param>
        /// <param name="value">The matrix value to set.</param>
        /// <remarks>
        /// <p>Sets a Matrix4x4 value for a property identified by its name ID. Name IDs are more efficient than string names as they avoid
        /// string conversion and comparison operations.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetMatrix(int,out Matrix4x4)">TryGetMatrix(int,out Matrix4x4)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetMatrix(string,in Matrix4x4)"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetMatrix(int nameID, in Matrix4x4 value) => GetOrAddMatrixRef(nameID) = value;

        /// <summary>
        /// Sets a <see cref="Matrix4x4"/> property value by name. This method accepts fields as parameters.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The matrix value to set.</param>
        /// <remarks>
        /// <p>Sets a Matrix4x4 value for a property identified by its string name. For better performance, especially when setting values frequently,
        /// consider using the <see cref="SetMatrix(int,in Matrix4x4)">SetMatrix(int, in Matrix4x4)</see> overload with a name ID obtained from <see cref="Shader.PropertyToID"/>.
        /// String-based methods perform an internal name to ID conversion.</p>
        /// <p>The <c>value</c> can later be retrieved by the shader using the <see cref="TryGetMatrix(int,out Matrix4x4)">TryGetMatrix(int,out Matrix4x4)</see>
        /// method.</p>
        /// </remarks>
        /// <seealso cref="SetMatrix(int,in Matrix4x4)"/>
        public void SetMatrix(string name, in Matrix4x4 value) => SetMatrix(Shader.PropertyToID(name), in value);

        /// <summary>
        /// Gets or adds a float parameter reference for in-place writing by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the float parameter.</param>
        /// <returns>A reference to the float parameter value that can be modified in-place.</returns>
        /// <remarks>
        /// <p>This method provides direct access to the parameter value reference, allowing for in-place modifications without additional allocations.
        /// If the parameter doesn't exist, it's added. This method uses <see cref="MethodImplOptions.AggressiveInlining"/> for optimal performance.</p>
        /// <p>The <c>float value</c> can later be retrieved by the shader using the
        /// <see cref="TryGetFloat(int,out float)">TryGetFloat(int,out float)</see> method.</p>
        /// <p>This method cannot be used with the <see cref="UIR.Shader.PropertyReserved0"/> property.</p>
        /// </remarks>
        /// <example>
        /// <para>This shader computes the value of the property in a cyclical way.</para>
        /// <code source="../../DocCodeExamples/GUISkin/CyclicUpdate.cs" region="shader" title="Cyclic Update Shader" />
        /// <para>This example demonstrates using the in-place reference method to compute a value that changes for each visual element drawn.</para>
        /// <code source="../../DocCodeExamples/GUISkin/CyclicUpdate.cs" title="Cyclic Update Filter" />
        /// </example>
        /// <exception cref="ArgumentException">Thrown if the <paramref name="nameID"/> is <see cref="UIR.Shader.PropertyReserved0"/>.</exception>
        /// <seealso cref="TryGetFloat(int,out float)"/>
        /// <seealso cref="GetOrAddVectorRef"/>
        /// <seealso cref="GetOrAddColorRef"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref float GetOrAddFloatRef(int nameID) => ref GetRef<float>(nameID, FilterParameterKind.Float);

        /// <summary>
        /// Gets or adds a <see cref="Vector4"/> parameter reference for in-place writing by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the vector parameter.</param>
        /// <returns>A reference to the vector parameter value that can be modified in-place.</returns>
        /// <remarks>
        /// <p>This method provides direct access to the parameter value reference, allowing for in-place modifications without additional allocations.
        /// If the parameter doesn't exist, it's added. This method uses <see cref="MethodImplOptions.AggressiveInlining"/> for optimal performance.</p>
        /// <p>The <c>Vector4 value</c> can later be retrieved by the shader using the
        /// <see cref="TryGetVector(int,out Vector4)">TryGetVector(int,out Vector4)</see> method.</p>
        /// <p>This method cannot be used with the <see cref="UIR.Shader.PropertyReserved0"/> property.</p>
        /// </remarks>
        /// <exception cref="ArgumentException">Thrown if the <paramref name="nameID"/> is <see cref="UIR.Shader.PropertyReserved0"/>.</exception>
        /// <seealso cref="TryGetVector(int,out Vector4)"/>
        /// <seealso cref="GetOrAddFloatRef"/>
        /// <seealso cref="GetOrAddColorRef"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref Vector4 GetOrAddVectorRef(int nameID) => ref GetRef<Vector4>(nameID, FilterParameterKind.Vector);

        /// <summary>
        /// Gets or adds a <see cref="Color"/> parameter reference for in-place writing by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the color parameter.</param>
        /// <returns>A reference to the color parameter value that can be modified in-place.</returns>
        /// <remarks>
        /// <p>This method provides direct access to the parameter value reference, allowing for in-place modifications without additional allocations.
        /// If the parameter doesn't exist, it's added. Colors are stored as four channels of a 32-bit floating-point Vector. This method uses
        /// <see cref="MethodImplOptions.AggressiveInlining"/> for optimal performance.</p>
        /// <p>The <c>Color value</c> can later be retrieved by the shader using the
        /// <see cref="TryGetColor(int,out Color)">TryGetColor(int,out Color)</see> method.</p>
        /// <p>This method cannot be used with the <see cref="UIR.Shader.PropertyReserved0"/> property.</p>
        /// </remarks>
        /// <exception cref="ArgumentException">Thrown if the <paramref name="nameID"/> is <see cref="UIR.Shader.PropertyReserved0"/>.</exception>
        /// <seealso cref="TryGetColor(int,out Color)"/>
        /// <seealso cref="GetOrAddFloatRef"/>
        /// <seealso cref="GetOrAddVectorRef"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref Color GetOrAddColorRef(int nameID) => ref GetRef<Color>(nameID, FilterParameterKind.Vector);

        /// <summary>
        /// Gets or adds a <see cref="Matrix4x4"/> parameter reference for in-place writing by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the matrix parameter.</param>
        /// <returns>A reference to the matrix parameter value that can be modified in-place.</returns>
        /// <remarks>
        /// <p>This method provides direct access to the parameter value reference, allowing for in-place modifications without additional allocations.
        /// If the parameter doesn't exist, it's added. This method uses <see cref="MethodImplOptions.AggressiveInlining"/>
        /// for optimal performance.</p>
        /// <p>The <c>Matrix4x4 value</c> can later be retrieved by the shader using the
        /// <see cref="TryGetMatrix(int,out Matrix4x4)">TryGetMatrix(int,out Matrix4x4)</see> method.</p>
        /// <p>This method cannot be used with the <see cref="UIR.Shader.PropertyReserved0"/> property.</p>
        /// </remarks>
        /// <exception cref="ArgumentException">Thrown if the <paramref name="nameID"/> is <see cref="UIR.Shader.PropertyReserved0"/>.</exception>
        /// <seealso cref="TryGetMatrix(int,out Matrix4x4)"/>
        /// <seealso cref="GetOrAddFloatRef"/>
        /// <seealso cref="GetOrAddVectorRef"/>
        /// <seealso cref="GetOrAddColorRef"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref Matrix4x4 GetOrAddMatrixRef(int nameID) => ref GetRef<Matrix4x4>(nameID, FilterParameterKind.Matrix);

        /// <summary>
        /// Tries to get a float parameter value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the float parameter.</param>
        /// <param name="value">When this method returns, contains the float value if found; otherwise, 0.</param>
        /// <returns>True if the parameter was found and is a float; otherwise, false.</returns>
        /// <remarks>
        /// <p>This method attempts to retrieve a float value for a parameter identified by its
        /// name ID. If the parameter doesn't exist or is not a float type, the method returns false and sets value to 0.</p>
        /// </remarks>
        /// <seealso cref="SetFloat(int,float)"/>
        /// <seealso cref="TryGetVector(int,out Vector4)"/>
        public bool TryGetFloat(int nameID, out float value) => TryGet(nameID, FilterParameterKind.Float, out value);

        /// <summary>
        /// Tries to get a <see cref="Vector4"/> parameter value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the vector parameter.</param>
        /// <param name="value">When this method returns, contains the Vector4 value if found; otherwise, Vector4.Zero.</param>
        /// <returns>True if the parameter was found and is a Vector4; otherwise, false.</returns>
        /// <remarks>
        /// <p>This method attempts to retrieve a Vector4 value for a parameter identified by its
        /// name ID. If the parameter doesn't exist or is not a Vector4 type, the method returns false and sets value to Vector4.Zero.</p>
        /// </remarks>
        /// <seealso cref="SetVector(int,Vector4)"/>
        /// <seealso cref="TryGetFloat(int,out float)"/>
        /// <seealso cref="TryGetColor(int,out Color)"/>
        public bool TryGetVector(int nameID, out Vector4 value) => TryGet(nameID, FilterParameterKind.Vector, out value);

        /// <summary>
        /// Tries to get a color parameter value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the color parameter.</param>
        /// <param name="value">When this method returns, contains the Color value if found; otherwise, Color.Clear.</param>
        /// <returns>True if the parameter was found and is a Color; otherwise, false.</returns>
        /// <remarks>
        /// <p>This method attempts to retrieve a Color value for a parameter identified by its
        /// name ID. If the parameter doesn't exist or is not a Color type, the method returns false and sets value to Color.Clear.</p>
        /// </remarks>
        /// <seealso cref="SetColor(int,Color)"/>
        /// <seealso cref="TryGetFloat(int,out float)"/>
        /// <seealso cref="TryGetVector(int,out Vector4)"/>
        public bool TryGetColor(int nameID, out Color value) => TryGet(nameID, FilterParameterKind.Vector, out value);

        /// <summary>
        /// Tries to get a <see cref="Matrix4x4"/> parameter value by name ID.
        /// </summary>
        /// <param name="nameID">The name ID of the matrix parameter.</param>
        /// <param name="value">When this method returns, contains the Matrix4x4 value if found; otherwise, Matrix4x4.zero.</param>
        /// <returns>True if the parameter was found and is a Matrix4x4; otherwise, false.</returns>
        /// <remarks>
        /// <p>This method attempts to retrieve a Matrix4x4 value for a parameter identified by its
        /// name ID. If the parameter doesn't exist or is not a Matrix4x4 type, the method returns <c>false</c> and sets value to
        /// <see cref="Matrix4x4.zero"/>.</p>
        /// </remarks>
        /// <seealso cref="SetMatrix(int,in Matrix4x4)"/>
        /// <seealso cref="TryGetFloat(int,out float)"/>
        /// <seealso cref="TryGetVector(int,out Vector4)"/>
        /// <seealso cref="TryGetColor(int,out Color)"/>
        public bool TryGetMatrix(int nameID, out Matrix4x4 value) => TryGet(nameID, FilterParameterKind.Matrix, out value);

        /// <summary>
        /// This is the shared read path for every TryGet method. Unlike GetRef, it does not reject
        /// reserved IDs. A reserved ID is readable whenever TryGetWritten reports a value for it.
        /// </summary>
        bool TryGet<T>(int nameID, FilterParameterKind kind, out T value) where T : unmanaged
        {
            // This null check must come before any access to m_Values. It turns a writer without
            // storage into a clear exception instead of a NullReferenceException.
            if (m_Values == null)
                throw new InvalidOperationException("The writer is only valid during the parameters callback.");

            // The lookup matches on kind as well as ID. Color and Vector4 both use the Vector
            // kind, so TryGetVector returns a value written by SetColor under the same ID, and the
            // reverse also holds. A float written under an ID does not satisfy a Vector or Matrix
            // lookup.
            if (m_Values.TryGetWritten(nameID, kind, out var valuePtr))
            {
                // The pointer is reinterpreted as T, so T must have the layout that kind stores:
                // float for Float, Vector4 or Color (four floats) for Vector, Matrix4x4 for
                // Matrix. The dereference copies the value out, so later writes to the slot do not
                // change the returned value.
                value = *(T*)valuePtr;
                return true;
            }

            // On a miss the out value is all zeros: 0, Vector4.zero, a Color with all four
            // channels at 0, or Matrix4x4.zero. An unwritten parameter is indistinguishable from a
            // written zero unless the return value is checked.
            value = default;
            return false;
        }

        /// <summary>
        /// This is the shared write path. Every Set and GetOrAdd method funnels through it, so the
        /// Set methods also throw outside the callback and for reserved IDs, although their docs
        /// list no exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        ref T GetRef<T>(int nameID, FilterParameterKind kind) where T : unmanaged
        {
            // This check runs before the reserved-ID check. A writer without storage therefore
            // reports InvalidOperationException even when it is given a reserved ID.
            if (m_Values == null)
                throw new InvalidOperationException("The writer is only valid during the parameters callback.");

            // Reserved IDs are rejected before Write is called, so no slot is ever created for
            // them through this writer. The string overloads hash the name first, so a reserved
            // name is rejected here as well.
            if (FilterInstanceBatch.IsReserved(nameID))
                throw new ArgumentException("UI Toolkit sets this property.", nameof(nameID));

            // Write is given a kind, not a size. The returned reference is only valid for the T
            // that matches the kind's layout; pairing Float with Vector4, for example, would
            // address more memory than the slot holds. The reference points into storage held by
            // m_Values, not into the writer.
            return ref UnsafeUtility.AsRef<T>(m_Values.Write(nameID, kind));
        }
    }
}
