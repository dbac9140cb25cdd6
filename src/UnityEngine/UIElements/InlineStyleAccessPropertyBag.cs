/*
 * Exposes managed wrappers for the nested inline-style property classes of
 * InlineStyleAccessPropertyBag, forwarding every operation to native IL2CPP objects through
 * Il2CppInterop. Each wrapper class resolves its native class pointer and method handles in a
 * static constructor, and those handles must be in place before any constructor or method call
 * uses them. A parameterless constructor allocates a new native object, binds the wrapper to it
 * through the pointer constructor, and then invokes the native constructor. The pointer
 * constructor on its own only wraps an existing native object. The nested __c classes expose a
 * native singleton and cached TypeConverter instances as static properties that read and write
 * native static fields. The background variant also exposes three methods that return a Texture2D,
 * Sprite or RenderTexture for a StyleBackground passed by reference.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem;

namespace UnityEngine.UIElements
{
    public partial class InlineStyleAccessPropertyBag : global::Unity.Properties.PropertyBag<global::UnityEngine.UIElements.InlineStyleAccess>
    {
        public partial class InlineStyleEnumProperty<TValue> : global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleProperty<global::UnityEngine.UIElements.StyleEnum<TValue>, TValue> where TValue : new()
        {
            /// <summary>
            /// Creates a new native instance. The chained pointer constructor runs first on a
            /// freshly allocated native object that has not yet been constructed, and then the body
            /// runs the native parameterless constructor on it. Allocation uses the class pointer
            /// held in the store for this closed generic type.
            /// </summary>
            [CachedScanResults(RefRangeStart = 1764563, RefRangeEnd = 1764593, XrefRangeStart = 1764562, XrefRangeEnd = 1764563, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(30)]
            public unsafe InlineStyleEnumProperty() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleEnumProperty<TValue>>.NativeClassPtr))
            {
                // Receives a native exception object pointer, which stays zero when the native
                // constructor returns normally.
                System.IntPtr exc;
                // Passes a null argument array because the native constructor takes no parameters.
                var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, this.Pointer, null, out exc);
                // Turns a non-zero exception pointer into a managed exception, so a failing native
                // constructor surfaces as a throw from this constructor.
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing native object without allocating or running any native
            /// constructor. The parameterless constructor also routes through here, and the object
            /// pool uses this form to wrap pointers that come back from native code.
            /// </summary>
            public InlineStyleEnumProperty(System.IntPtr pointer) : base(pointer)
            {
            }
        }

        /// <summary>
        /// Color-valued inline style property, whose style type is StyleColor carrying a
        /// UnityEngine.Color.
        /// </summary>
        public class InlineStyleColorProperty : global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleProperty<global::UnityEngine.UIElements.StyleColor, UnityEngine.Color>
        {
            /// <summary>
            /// Runs before the first use of this wrapper type and fills in the class pointer and
            /// constructor handle that the parameterless constructor needs.
            /// </summary>
            static InlineStyleColorProperty()
            {
                // Finds the native nested class by name under the outer class pointer, so the
                // outer InlineStyleAccessPropertyBag pointer must already be in its store.
                Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag>.NativeClassPtr, "InlineStyleColorProperty");
                // Runs native static initialization for the class before its methods are looked up
                // or invoked.
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty>.NativeClassPtr);
                // Looks up the native constructor by metadata token rather than by name, so the
                // token must match the metadata of the loaded assembly.
                InlineStyleAccessPropertyBag.InlineStyleColorProperty.NativeMethodInfoPtr__ctor_Protected_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty>.NativeClassPtr, 100670522);
            }

            /// <summary>
            /// Native handle of the parameterless constructor, which stays zero until the static
            /// constructor has assigned it.
            /// </summary>
            private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
            /// <summary>
            /// Allocates and constructs a native color property object, in the same order as the
            /// enum variant: allocate, bind, then construct.
            /// </summary>
            [CachedScanResults(RefRangeStart = 1764639, RefRangeEnd = 1764653, XrefRangeStart = 1764596, XrefRangeEnd = 1764639, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(14)]
            public unsafe InlineStyleColorProperty() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty>.NativeClassPtr))
            {
                System.IntPtr exc;
                // Invokes the native constructor on the object bound to this.Pointer, and the next
                // line rethrows any exception it raised.
                var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, this.Pointer, null, out exc);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Pointer form, used when a native color property already exists, for example one
            /// returned from native code.
            /// </summary>
            public InlineStyleColorProperty(System.IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Wrapper for the native nested class named "&lt;&gt;c", which holds a singleton
            /// instance in its "&lt;&gt;9" field and converter instances between Color32 and
            /// StyleColor in two further static fields.
            /// </summary>
            [global::System.Serializable]
            [ObfuscatedName("UnityEngine.UIElements.InlineStyleAccessPropertyBag+InlineStyleColorProperty+<>c")]
            public sealed class __c : global::Il2CppSystem.Object
            {
                /// <summary>
                /// Native field handle for the static singleton instance, which the __9 property
                /// reads and writes.
                /// </summary>
                private static readonly System.IntPtr NativeFieldInfoPtr___9;
                /// <summary>
                /// Field handle for the Color32-to-StyleColor converter exposed by __9__0_0.
                /// </summary>
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_0;
                /// <summary>
                /// Field handle for the StyleColor-to-Color32 converter exposed by __9__0_1.
                /// </summary>
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_1;
                /// <summary>
                /// Handle of the native method whose name gives a StyleColor result for a Color32
                /// passed by reference, matching the shape of the Color32-to-StyleColor converter.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleColor_byref_Color32_0;
                /// <summary>
                /// Handle of the reverse method, which by its name gives a Color32 result for a
                /// StyleColor passed by reference.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_1_Internal_Color32_byref_StyleColor_0;

                /// <summary>
                /// Resolves this class under its parent InlineStyleColorProperty, then finds field
                /// handles by their native names and method handles by metadata token.
                /// </summary>
                static __c()
                {
                    // Uses the native nested name "<>c" rather than the C# name __c, so the lookup
                    // must pass that exact string.
                    Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty>.NativeClassPtr, "<>c");
                    // Initializes the native statics so the singleton and converter fields are
                    // ready before the properties read them.
                    global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr);
                    // Field names must match the native ones exactly, including the angle
                    // brackets.
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, "<>9");
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, "<>9__0_0");
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_1 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, "<>9__0_1");
                    // Handle for the native public constructor of this class.
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, 100670524);
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleColor_byref_Color32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, 100670525);
                    InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeMethodInfoPtr___ctor_b__0_1_Internal_Color32_byref_StyleColor_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr, 100670526);
                }

                /// <summary>
                /// Handle used by the parameterless __c constructor below.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
                /// <summary>
                /// Creates an additional native instance of this class, separate from the singleton
                /// held in __9, with allocation, binding and native construction done in that
                /// order.
                /// </summary>
                [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(2697)]
                public unsafe __c() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>.NativeClassPtr))
                {
                    System.IntPtr exc;
                    // Runs the native constructor, and any native exception comes back through
                    // exc.
                    var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, out exc);
                    global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                }

                /// <summary>
                /// Used by the pool when it wraps the native singleton or any other existing
                /// instance.
                /// </summary>
                public __c(System.IntPtr pointer) : base(pointer)
                {
                }

                /// <summary>
                /// Static singleton instance held by the native class. Every read and write goes
                /// straight to the native static field, so this property keeps no managed copy of
                /// its own.
                /// </summary>
                public static unsafe global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c __9
                {
                    get
                    {
                        // Receives the raw object pointer stored in the native static field.
                        System.IntPtr fieldToUse;
                        // Copies the pointer-sized field value into fieldToUse through its
                        // address.
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9, &fieldToUse);
                        // A zero pointer maps to null. Any other value is handed to the pool,
                        // which may return a wrapper it already holds for that pointer.
                        return fieldToUse == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c>(fieldToUse);
                    }

                    set
                    {
                        // Converts the wrapper to its native pointer, giving zero for a null
                        // value, so assigning null clears the native field.
                        System.IntPtr fieldToUse = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
                        // Writes the pointer into the native static field, which then refers to
                        // the same native object the wrapper points at.
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9, &fieldToUse);
                    }
                }

                /// <summary>
                /// Cached Color32-to-StyleColor converter stored in a native static field, which
                /// reads as null while that field holds zero.
                /// </summary>
                public static unsafe global::Unity.Properties.TypeConverter<Color32, global::UnityEngine.UIElements.StyleColor> __9__0_0
                {
                    get
                    {
                        System.IntPtr fieldToUse;
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_0, &fieldToUse);
                        // Uses the same null-or-pool mapping as the singleton getter, typed as the
                        // Color32-to-StyleColor converter.
                        return fieldToUse == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Unity.Properties.TypeConverter<Color32, global::UnityEngine.UIElements.StyleColor>>(fieldToUse);
                    }

                    set
                    {
                        // Assigning null stores zero, and after that the getter returns null
                        // again.
                        System.IntPtr fieldToUse = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_0, &fieldToUse);
                    }
                }

                /// <summary>
                /// Reverse converter from StyleColor to Color32, backed by its own native static
                /// field and accessed the same way.
                /// </summary>
                public static unsafe global::Unity.Properties.TypeConverter<global::UnityEngine.UIElements.StyleColor, Color32> __9__0_1
                {
                    get
                    {
                        System.IntPtr fieldToUse;
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_1, &fieldToUse);
                        // Zero yields null; otherwise the pool returns a wrapper of the
                        // StyleColor-to-Color32 converter type.
                        return fieldToUse == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Unity.Properties.TypeConverter<global::UnityEngine.UIElements.StyleColor, Color32>>(fieldToUse);
                    }

                    set
                    {
                        System.IntPtr fieldToUse = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
                        // Writes the new converter pointer, or zero for null, into the native
                        // field.
                        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(InlineStyleAccessPropertyBag.InlineStyleColorProperty.__c.NativeFieldInfoPtr___9__0_1, &fieldToUse);
                    }
                }
            }
        }

        public partial class InlineStyleBackgroundProperty : global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleProperty<global::UnityEngine.UIElements.StyleBackground, UnityEngine.UIElements.Background>
        {
            /// <summary>
            /// Resolves the background property class and its constructor handle before the first
            /// construction. The style type here is StyleBackground carrying a Background.
            /// </summary>
            static InlineStyleBackgroundProperty()
            {
                // Performs the same nested lookup under the outer bag class as the color property
                // does.
                Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag>.NativeClassPtr, "InlineStyleBackgroundProperty");
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty>.NativeClassPtr);
                // Gets the constructor handle by metadata token; the parameterless constructor
                // below invokes it.
                InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.NativeMethodInfoPtr__ctor_Protected_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty>.NativeClassPtr, 100670527);
            }

            /// <summary>
            /// Stays zero until the static constructor above assigns it.
            /// </summary>
            private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
            /// <summary>
            /// Allocates a native background property object, binds this wrapper to it, and then
            /// runs its native constructor.
            /// </summary>
            [CachedScanResults(RefRangeStart = 1764802, RefRangeEnd = 1764804, XrefRangeStart = 1764664, XrefRangeEnd = 1764802, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(2)]
            public unsafe InlineStyleBackgroundProperty() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty>.NativeClassPtr))
            {
                System.IntPtr exc;
                // Passes a null argument list for the parameterless native constructor, and the
                // next line rethrows any native exception.
                var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, this.Pointer, null, out exc);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Wraps an existing native background property object without running its constructor.
            /// </summary>
            public InlineStyleBackgroundProperty(System.IntPtr pointer) : base(pointer)
            {
            }

            [global::System.Serializable]
            [ObfuscatedName("UnityEngine.UIElements.InlineStyleAccessPropertyBag+InlineStyleBackgroundProperty+<>c")]
            public sealed partial class __c : global::Il2CppSystem.Object
            {
                /// <summary>
                /// Handle of the native singleton field "&lt;&gt;9".
                /// </summary>
                private static readonly System.IntPtr NativeFieldInfoPtr___9;
                /// <summary>
                /// Seven field handles, one for each cached slot from "&lt;&gt;9__0_0" to
                /// "&lt;&gt;9__0_6", all resolved by name in the static constructor.
                /// </summary>
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_0;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_1;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_2;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_3;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_4;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_5;
                private static readonly System.IntPtr NativeFieldInfoPtr___9__0_6;
                /// <summary>
                /// Handles for the three methods that, by the layout of their names, produce a
                /// StyleBackground from a Texture2D, Sprite or VectorImage passed by reference.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleBackground_byref_Texture2D_0;
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_1_Internal_StyleBackground_byref_Sprite_0;
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_2_Internal_StyleBackground_byref_VectorImage_0;
                /// <summary>
                /// Handle for the method that returns a VectorImage for a StyleBackground passed by
                /// reference.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_6_Internal_VectorImage_byref_StyleBackground_0;

                /// <summary>
                /// Resolves the class, eight field handles and eight method handles. The three
                /// handles used by the wrapper methods below are declared after this constructor
                /// but are still assigned here, because declaration order does not affect
                /// assignment in a static constructor.
                /// </summary>
                static __c()
                {
                    // Looks up the class under the background property class, so it depends on
                    // that parent's class pointer already being in the store.
                    Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty>.NativeClassPtr, "<>c");
                    // Runs native static initialization before any static field is read through a
                    // handle.
                    global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9");
                    // All converter slot names follow one pattern and differ only in the final
                    // index, from 0 to 6.
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_0");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_1 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_1");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_2 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_2");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_3 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_3");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_4 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_4");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_5 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_5");
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeFieldInfoPtr___9__0_6 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, "<>9__0_6");
                    // Resolves the constructor handle first, then the seven method handles in
                    // index order from 0 to 6.
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670529);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleBackground_byref_Texture2D_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670530);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_1_Internal_StyleBackground_byref_Sprite_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670531);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_2_Internal_StyleBackground_byref_VectorImage_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670532);
                    // The handles for indexes 3 to 5 back the wrapper methods __ctor_b__0_3,
                    // __ctor_b__0_4 and __ctor_b__0_5 below.
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_3_Internal_Texture2D_byref_StyleBackground_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670533);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_4_Internal_Sprite_byref_StyleBackground_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670534);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_5_Internal_RenderTexture_byref_StyleBackground_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670535);
                    InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_6_Internal_VectorImage_byref_StyleBackground_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr, 100670536);
                }

                /// <summary>
                /// Constructor handle for the parameterless __c constructor.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
                /// <summary>
                /// Builds a separate native instance of this class, apart from the singleton in its
                /// "&lt;&gt;9" field.
                /// </summary>
                [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(2697)]
                public unsafe __c() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::UnityEngine.UIElements.InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c>.NativeClassPtr))
                {
                    System.IntPtr exc;
                    var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, null, out exc);
                    global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                }

                /// <summary>
                /// Handle for the native method that takes a StyleBackground by reference and
                /// returns a Texture2D.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_3_Internal_Texture2D_byref_StyleBackground_0;
                /// <summary>
                /// Calls the native method on this instance with sv passed by reference and returns
                /// its Texture2D result as a pooled wrapper. For example, if the native method
                /// returns a zero pointer, the result is null rather than a wrapper around nothing.
                /// </summary>
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1764656, XrefRangeEnd = 1764658, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(0)]
                public unsafe global::UnityEngine.Texture2D __ctor_b__0_3(ref global::UnityEngine.UIElements.StyleBackground sv)
                {
                    // Checks that this instance is not null before any native work; the invoke
                    // below reads the pointer again from this.Pointer.
                    global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // sv is a boxed native struct, so unboxing yields a pointer to its value data.
                    // Passing that pointer as the single argument gives the native method
                    // by-reference access, so any write it makes lands in sv's boxed storage. A
                    // null sv is rejected here.
                    var __params = stackalloc void*[1] { (void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(sv)) };
                    System.IntPtr exc;
                    // Invokes the method with this.Pointer as the receiver and the one-element
                    // argument array.
                    var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_3_Internal_Texture2D_byref_StyleBackground_0, this.Pointer, __params, out exc);
                    global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    // The return value is an object pointer: zero becomes null, and anything else
                    // becomes a wrapper from the pool.
                    return ret == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::UnityEngine.Texture2D>(ret);
                }

                /// <summary>
                /// Handle for the counterpart method that returns a Sprite.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_4_Internal_Sprite_byref_StyleBackground_0;
                /// <summary>
                /// Follows the same pattern as __ctor_b__0_3, but wraps the native result as a
                /// Sprite.
                /// </summary>
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1764658, XrefRangeEnd = 1764660, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(0)]
                public unsafe global::UnityEngine.Sprite __ctor_b__0_4(ref global::UnityEngine.UIElements.StyleBackground sv)
                {
                    global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Builds the by-reference argument the same way, from the unboxed data pointer
                    // of sv.
                    var __params = stackalloc void*[1] { (void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(sv)) };
                    System.IntPtr exc;
                    var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_4_Internal_Sprite_byref_StyleBackground_0, this.Pointer, __params, out exc);
                    global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    // Zero maps to null; otherwise the pool returns a Sprite wrapper.
                    return ret == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::UnityEngine.Sprite>(ret);
                }

                /// <summary>
                /// Handle for the counterpart method that returns a RenderTexture.
                /// </summary>
                private static readonly System.IntPtr NativeMethodInfoPtr___ctor_b__0_5_Internal_RenderTexture_byref_StyleBackground_0;
                /// <summary>
                /// Third of the three getters: a native call with sv by reference, whose result is
                /// wrapped as a RenderTexture or returned as null.
                /// </summary>
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1764660, XrefRangeEnd = 1764662, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                [CallerCount(0)]
                public unsafe global::UnityEngine.RenderTexture __ctor_b__0_5(ref global::UnityEngine.UIElements.StyleBackground sv)
                {
                    global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // sv must be non-null, because its boxed data pointer is what the native
                    // method reads and may write.
                    var __params = stackalloc void*[1] { (void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(sv)) };
                    System.IntPtr exc;
                    var ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(InlineStyleAccessPropertyBag.InlineStyleBackgroundProperty.__c.NativeMethodInfoPtr___ctor_b__0_5_Internal_RenderTexture_byref_StyleBackground_0, this.Pointer, __params, out exc);
                    // A native exception raised inside the call is rethrown here before the return
                    // value is examined, so ret is used only after a normal return.
                    global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    // Maps the native pointer to a RenderTexture wrapper, or to null for zero.
                    return ret == System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::UnityEngine.RenderTexture>(ret);
                }
            }
        }
    }
}
