/*
 * Wraps the native IL2CPP objects for the inline-style float, length and background properties of
 * a UI property bag. Each property class has a static constructor that finds its native class as a
 * type nested in the outer bag's class, runs the native class initializer, and caches a
 * constructor handle found by metadata token. An instance constructor either allocates a new
 * native object and runs the native constructor through that handle, or wraps a pointer that
 * already exists. Each nested __c class exposes static converter delegates that live in native
 * static fields: a getter reads the stored pointer and maps it to a pooled managed wrapper, and a
 * setter writes a wrapper's pointer back.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Unity.Properties;

namespace UnityEngine.UIElements
{
    public partial class InlineStyleAccessPropertyBag : PropertyBag<InlineStyleAccess>
    {
        public partial class InlineStyleFloatProperty : InlineStyleAccessPropertyBag.InlineStyleProperty<StyleFloat, float>
        {
            /// <summary>
            /// Native handle of the protected parameterless constructor. The static constructor
            /// sets it once, and the public parameterless constructor uses it for every new
            /// instance.
            /// </summary>
            private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

            /// <summary>
            /// Order matters here: the class pointer has to be stored first, because both the class
            /// initializer and the token lookup take it as input. The lookup also relies on the
            /// outer bag's class pointer already being stored.
            /// </summary>
            static InlineStyleFloatProperty()
            {
                Il2CppClassPointerStore<InlineStyleFloatProperty>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<InlineStyleAccessPropertyBag>.NativeClassPtr, "InlineStyleFloatProperty");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InlineStyleFloatProperty>.NativeClassPtr);
                // The token selects this class's constructor from its metadata. The handle is kept
                // so that later constructions do not repeat the lookup.
                NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InlineStyleFloatProperty>.NativeClassPtr, 100670544);
            }

            /// <summary>
            /// Chaining to the pointer constructor allocates an uninitialized native object and
            /// binds this wrapper to it. The body then runs the native constructor on that object,
            /// passing a null argument array because the constructor takes no parameters.
            /// </summary>
            [CallerCount(15)]
            [CachedScanResults(RefRangeStart = 1764979, RefRangeEnd = 1764994, XrefRangeStart = 1764936, XrefRangeEnd = 1764979, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe InlineStyleFloatProperty() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InlineStyleFloatProperty>.NativeClassPtr))
            {
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
                // A non-zero exception pointer from the invoke is turned into a managed throw. A
                // failing native constructor therefore surfaces here, after the native object has
                // already been allocated.
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Binds the wrapper to an existing native object and runs no native constructor. Pool
            /// lookups and the allocating constructor above both come through here.
            /// </summary>
            public InlineStyleFloatProperty(nint pointer) : base(pointer)
            {
            }

            [Serializable]
            [ObfuscatedName("UnityEngine.UIElements.InlineStyleAccessPropertyBag+InlineStyleFloatProperty+<>c")]
            public sealed partial class __c : Il2CppSystem.Object
            {
                /// <summary>
                /// Static handle of the shared singleton instance field, read as a native static
                /// field rather than a managed one.
                /// </summary>
                private static readonly nint NativeFieldInfoPtr___9;
                /// <summary>
                /// Handles of the two native static fields that cache converter delegates for this
                /// property type.
                /// </summary>
                private static readonly nint NativeFieldInfoPtr___9__0_0;
                private static readonly nint NativeFieldInfoPtr___9__0_1;
                /// <summary>
                /// Handle of the holder class's own public constructor.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
                /// <summary>
                /// Method handles are named return type first, then the by-ref parameter. This one
                /// returns a StyleFloat from an int.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleFloat_byref_Int32_0;
                /// <summary>
                /// The reverse of the previous lambda: it returns an int from a StyleFloat.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_1_Internal_Int32_byref_StyleFloat_0;
            }
        }

        /// <summary>
        /// Same pattern as the float property, with StyleLength as the style value and Length as
        /// the plain value.
        /// </summary>
        public class InlineStyleLengthProperty : InlineStyleAccessPropertyBag.InlineStyleProperty<StyleLength, Length>
        {
            /// <summary>
            /// Handle of the native protected constructor, set once by the static constructor
            /// below.
            /// </summary>
            private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

            /// <summary>
            /// Stores the class pointer before initializing and looking up by token, in the same
            /// order as the float property, for the same reason.
            /// </summary>
            static InlineStyleLengthProperty()
            {
                Il2CppClassPointerStore<InlineStyleLengthProperty>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<InlineStyleAccessPropertyBag>.NativeClassPtr, "InlineStyleLengthProperty");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InlineStyleLengthProperty>.NativeClassPtr);
                NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InlineStyleLengthProperty>.NativeClassPtr, 100670537);
            }

            /// <summary>
            /// Allocates a native object, binds it, then runs the cached native constructor with no
            /// arguments. Any native exception is rethrown as a managed one.
            /// </summary>
            [CallerCount(45)]
            [CachedScanResults(RefRangeStart = 1764889, RefRangeEnd = 1764934, XrefRangeStart = 1764808, XrefRangeEnd = 1764889, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe InlineStyleLengthProperty() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InlineStyleLengthProperty>.NativeClassPtr))
            {
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Wraps an existing native InlineStyleLengthProperty without constructing it.
            /// </summary>
            public InlineStyleLengthProperty(nint pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Holder for the shared singleton and four cached converter delegates, each stored in
            /// a native static field.
            /// </summary>
            [Serializable]
            [ObfuscatedName("UnityEngine.UIElements.InlineStyleAccessPropertyBag+InlineStyleLengthProperty+<>c")]
            public sealed class __c : Il2CppSystem.Object
            {
                /// <summary>
                /// Handle of the native static field "&lt;&gt;9", which holds the shared holder
                /// instance.
                /// </summary>
                private static readonly nint NativeFieldInfoPtr___9;
                /// <summary>
                /// Handles for converter slots 0 to 3. Each slot shares its suffix with the lambda
                /// method handle of the same number below.
                /// </summary>
                private static readonly nint NativeFieldInfoPtr___9__0_0;
                private static readonly nint NativeFieldInfoPtr___9__0_1;
                private static readonly nint NativeFieldInfoPtr___9__0_2;
                private static readonly nint NativeFieldInfoPtr___9__0_3;
                /// <summary>
                /// Handle of the holder's public parameterless constructor.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
                /// <summary>
                /// Returns a StyleLength from a float. It pairs with slot __9__0_0, the
                /// TypeConverter&lt;float, StyleLength&gt;.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleLength_byref_Single_0;
                /// <summary>
                /// Returns a StyleLength from an int. It pairs with __9__0_1.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_1_Internal_StyleLength_byref_Int32_0;
                /// <summary>
                /// Returns a float from a StyleLength. It is the inverse of the lambda in slot 0_0
                /// and pairs with __9__0_2.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_2_Internal_Single_byref_StyleLength_0;
                /// <summary>
                /// Returns an int from a StyleLength. It is the inverse of the lambda in slot 0_1
                /// and pairs with __9__0_3.
                /// </summary>
                private static readonly nint NativeMethodInfoPtr___ctor_b__0_3_Internal_Int32_byref_StyleLength_0;

                /// <summary>
                /// Resolves "&lt;&gt;c" under the length property's class pointer, so
                /// InlineStyleLengthProperty's class pointer has to be stored before this runs.
                /// </summary>
                static __c()
                {
                    // The local classPtr is reused for every lookup below, which avoids reading
                    // the pointer store again.
                    nint classPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<InlineStyleLengthProperty>.NativeClassPtr, "<>c");
                    Il2CppClassPointerStore<__c>.NativeClassPtr = classPtr;
                    IL2CPP.il2cpp_runtime_class_init(classPtr);
                    // Fields are resolved by their native names, and methods by token. A field
                    // name that does not match the native metadata would leave that handle
                    // unresolved.
                    NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(classPtr, "<>9");
                    NativeFieldInfoPtr___9__0_0 = IL2CPP.GetIl2CppField(classPtr, "<>9__0_0");
                    NativeFieldInfoPtr___9__0_1 = IL2CPP.GetIl2CppField(classPtr, "<>9__0_1");
                    NativeFieldInfoPtr___9__0_2 = IL2CPP.GetIl2CppField(classPtr, "<>9__0_2");
                    NativeFieldInfoPtr___9__0_3 = IL2CPP.GetIl2CppField(classPtr, "<>9__0_3");
                    // Five method tokens: the constructor first, then the four lambdas in slot
                    // order 0 to 3.
                    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100670539);
                    NativeMethodInfoPtr___ctor_b__0_0_Internal_StyleLength_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100670540);
                    NativeMethodInfoPtr___ctor_b__0_1_Internal_StyleLength_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100670541);
                    NativeMethodInfoPtr___ctor_b__0_2_Internal_Single_byref_StyleLength_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100670542);
                    NativeMethodInfoPtr___ctor_b__0_3_Internal_Int32_byref_StyleLength_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100670543);
                }

                /// <summary>
                /// Allocates a native holder, binds it, then runs its native constructor and
                /// rethrows any native exception.
                /// </summary>
                [CallerCount(2697)]
                [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
                {
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                }

                /// <summary>
                /// Wraps an existing native holder without running its constructor.
                /// </summary>
                public __c(nint pointer) : base(pointer)
                {
                }

                /// <summary>
                /// Reads and writes the native static field directly, so every access reflects the
                /// current native value.
                /// </summary>
                public static unsafe __c __9
                {
                    get
                    {
                        nint pointer;
                        // Copies the field's pointer-sized value into the local through its
                        // address, which is why the property is unsafe.
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &pointer);
                        // A zero pointer means the field is unset and yields null. Otherwise the
                        // pool maps the pointer to a wrapper.
                        return pointer == 0 ? null : Il2CppObjectPool.Get<__c>(pointer);
                    }
                    // Stores the native pointer of the assigned wrapper into the static field.
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from float to StyleLength. Reads and writes use the same
                /// zero-to-null pattern as __9.
                /// </summary>
                public static unsafe TypeConverter<float, StyleLength> __9__0_0
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_0, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<float, StyleLength>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from int to StyleLength.
                /// </summary>
                public static unsafe TypeConverter<int, StyleLength> __9__0_1
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_1, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<int, StyleLength>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_1, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleLength back to float, the inverse direction of slot
                /// 0_0.
                /// </summary>
                public static unsafe TypeConverter<StyleLength, float> __9__0_2
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_2, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleLength, float>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_2, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleLength to int, the inverse direction of slot 0_1.
                /// </summary>
                public static unsafe TypeConverter<StyleLength, int> __9__0_3
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_3, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleLength, int>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_3, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
        }

        public partial class InlineStyleBackgroundProperty : InlineStyleAccessPropertyBag.InlineStyleProperty<StyleBackground, Background>
        {
            public sealed partial class __c : Il2CppSystem.Object
            {
                /// <summary>
                /// Calls the native lambda that returns the VectorImage held by a StyleBackground.
                /// Its suffix 0_6 matches the converter slot __9__0_6.
                /// </summary>
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1764662, XrefRangeEnd = 1764664, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                public unsafe VectorImage __ctor_b__0_6(ref StyleBackground sv)
                {
                    // Checks that this wrapper has a native pointer before any arguments are
                    // prepared. The returned value is discarded.
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The native invoke takes an array of argument pointers. One slot is enough
                    // because the lambda has one parameter.
                    nint* arguments = stackalloc nint[1];
                    // sv is a boxed native value, so unboxing gives the address of its data. That
                    // address is how a by-ref struct argument is passed, and any change the native
                    // side makes lands in sv's data directly.
                    arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(sv));
                    nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__0_6_Internal_VectorImage_byref_StyleBackground_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out nint exception);
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                    // A zero result yields null. Otherwise the pool supplies a VectorImage wrapper
                    // for the returned pointer.
                    return result == 0 ? null : Il2CppObjectPool.Get<VectorImage>(result);
                }

                /// <summary>
                /// Wraps an existing native holder for the background property's converters.
                /// </summary>
                public __c(nint pointer) : base(pointer)
                {
                }

                /// <summary>
                /// Shared holder instance, read from and written to its native static field.
                /// </summary>
                public static unsafe __c __9
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<__c>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from Texture2D to StyleBackground.
                /// </summary>
                public static unsafe TypeConverter<Texture2D, StyleBackground> __9__0_0
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_0, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<Texture2D, StyleBackground>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from Sprite to StyleBackground.
                /// </summary>
                public static unsafe TypeConverter<Sprite, StyleBackground> __9__0_1
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_1, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<Sprite, StyleBackground>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_1, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from VectorImage to StyleBackground.
                /// </summary>
                public static unsafe TypeConverter<VectorImage, StyleBackground> __9__0_2
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_2, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<VectorImage, StyleBackground>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_2, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleBackground to Texture2D. Slots 0_3 to 0_6 run from
                /// the style value back to a concrete asset type.
                /// </summary>
                public static unsafe TypeConverter<StyleBackground, Texture2D> __9__0_3
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_3, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleBackground, Texture2D>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_3, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleBackground to Sprite.
                /// </summary>
                public static unsafe TypeConverter<StyleBackground, Sprite> __9__0_4
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_4, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleBackground, Sprite>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_4, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleBackground to RenderTexture. No slot in this holder
                /// converts in the opposite direction.
                /// </summary>
                public static unsafe TypeConverter<StyleBackground, RenderTexture> __9__0_5
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_5, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleBackground, RenderTexture>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_5, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }

                /// <summary>
                /// Cached converter from StyleBackground to VectorImage, the slot that matches the
                /// __ctor_b__0_6 method above.
                /// </summary>
                public static unsafe TypeConverter<StyleBackground, VectorImage> __9__0_6
                {
                    get
                    {
                        nint pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__0_6, &pointer);
                        return pointer == 0 ? null : Il2CppObjectPool.Get<TypeConverter<StyleBackground, VectorImage>>(pointer);
                    }
                    set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__0_6, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
        }
    }
}
