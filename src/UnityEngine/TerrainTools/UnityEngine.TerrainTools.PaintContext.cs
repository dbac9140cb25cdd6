/*
 * Exposes a native PaintContext object, and two of its nested types, to managed code through
 * Il2CppInterop. Instance properties add the runtime's field offset to the object's native pointer
 * and read or write at that address. Static properties copy values in and out of the class's
 * static storage. Reference values are wrapped through Il2CppObjectPool on read and turned back
 * into raw pointers on write. ITerrainInfo forwards each member to the override on the object's
 * real class, and both nested types look themselves up inside PaintContext's native class, so that
 * class pointer must be known before their static constructors run.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.TerrainTools
{
    public partial class PaintContext : Il2CppSystem.Object
    {
        /// <summary>
        /// List of tiles kept on the native object. Reading it yields a wrapper over the runtime's
        /// list, so changes made through the returned list change the native object's list, not a
        /// copy.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<PaintContext.TerrainTile> m_TerrainTiles
        {
            get
            {
                // Field address is the object's native base pointer plus the runtime-reported byte
                // offset of the field; for example, a base of 4096 and an offset of 24 read from
                // 4120. Il2CppObjectBaseToPtrNotNull needs this wrapper to still point at a native
                // object.
                var __ptr = (IntPtr)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_TerrainTiles));
                // The field holds only a pointer to the native list, so one pointer-sized read is
                // enough here.
                var ___obj = *(IntPtr*)__ptr;
                // A zero pointer means the native field is unset and maps to null. Otherwise the
                // pool returns a managed wrapper for that native object, so repeated reads may
                // hand back the same wrapper instance.
                return ___obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<PaintContext.TerrainTile>>(___obj);
            }
            set
            {
                // Taking the object as Il2CppObjectBase gives access to Pointer, which the write
                // barrier call below needs as the owning object.
                var __this = (Il2CppObjectBase)this;
                var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(__this);
                // Il2CppObjectBaseToPtr, unlike the NotNull variant used for this, accepts null
                // and passes it on as a zero pointer, which clears the field.
                var __value = IL2CPP.Il2CppObjectBaseToPtr(value);
                // Reference fields go through the garbage collector's write barrier instead of a
                // raw pointer store, so the collector learns that this object now refers to the
                // new list; a plain write could leave that list unseen by the collector.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this.Pointer, (IntPtr)((long)__ptr + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_TerrainTiles)), __value);
            }
        }
        
        /// <summary>
        /// Lower bound of the height range, as a 32-bit float stored inline in the native object.
        /// </summary>
        public unsafe float m_HeightWorldSpaceMin
        {
            get
            {
                // Floats are read straight from the field address; no wrapping is needed because
                // the value is not a managed reference.
                return *(float*)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_HeightWorldSpaceMin));
            }
            // Plain stores are enough for value fields; the write barrier used by m_TerrainTiles
            // is only needed when a reference is written.
            set
            {
                *(float*)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_HeightWorldSpaceMin)) = value;
            }
        }
        
        /// <summary>
        /// Upper bound of the height range, read and written exactly like m_HeightWorldSpaceMin
        /// through its own field handle.
        /// </summary>
        public unsafe float m_HeightWorldSpaceMax
        {
            get
            {
                return *(float*)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_HeightWorldSpaceMax));
            }
            set
            {
                *(float*)((long)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_m_HeightWorldSpaceMax)) = value;
            }
        }

        /// <summary>
        /// Static delegate slot shared by every PaintContext, typed to take an ITerrainInfo, a
        /// ToolAction and a string. Reading and writing it goes through the runtime's static field
        /// storage, not through any instance.
        /// </summary>
        public static unsafe Il2CppSystem.Action<PaintContext.ITerrainInfo, UnityEngine.TerrainTools.PaintContext.ToolAction, string> onTerrainTileBeforePaint
        {
            get
            {
                IntPtr __value;
                // The runtime copies the static field's pointer-sized value into the local through
                // its address.
                IL2CPP.il2cpp_field_static_get_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_onTerrainTileBeforePaint, &__value);
                // An unset delegate comes back as null; any other value is wrapped as the
                // three-argument Action type.
                return __value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<UnityEngine.TerrainTools.PaintContext.ITerrainInfo, UnityEngine.TerrainTools.PaintContext.ToolAction, string>>(__value);
            }
            set
            {
                // Passing null stores a zero pointer, which removes whatever delegate was set.
                IL2CPP.il2cpp_field_static_set_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_onTerrainTileBeforePaint, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Only a getter is exposed, so the value can be read from the native class but not changed
        /// through this wrapper.
        /// </summary>
        public static unsafe int k_MinimumResolution
        {
            get
            {
                int __value;
                // The runtime writes the static int into the local, which is then returned by
                // value.
                IL2CPP.il2cpp_field_static_get_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_k_MinimumResolution, &__value);
                return __value;
            }
        }

        /// <summary>
        /// Read-only like k_MinimumResolution and fetched the same way through its own static field
        /// handle.
        /// </summary>
        public static unsafe int k_MaximumResolution
        {
            get
            {
                int __value;
                IL2CPP.il2cpp_field_static_get_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_k_MaximumResolution, &__value);
                return __value;
            }
        }

        /// <summary>
        /// Static list shared by all PaintContext instances, wrapped the same way as m_TerrainTiles
        /// but held in class-level storage.
        /// </summary>
        public static unsafe Il2CppSystem.Collections.Generic.List<UnityEngine.TerrainTools.PaintContext.PaintedTerrain> s_PaintedTerrain
        {
            get
            {
                IntPtr __value;
                IL2CPP.il2cpp_field_static_get_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_s_PaintedTerrain, &__value);
                return __value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<UnityEngine.TerrainTools.PaintContext.PaintedTerrain>>(__value);
            }
            // Assigning replaces the whole static list reference; assigning null stores a zero
            // pointer.
            set
            {
                IL2CPP.il2cpp_field_static_set_value(UnityEngine.TerrainTools.PaintContext.NativeFieldInfoPtr_s_PaintedTerrain, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Wraps a native object that implements the ITerrainInfo interface. Each member is looked
        /// up on the object's real class when called, so the result comes from whatever type
        /// actually implements it.
        /// </summary>
        public class ITerrainInfo : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
        {
            /// <summary>
            /// Method handles for the interface members, one per getter or setter, filled in once
            /// by the static constructor and read by the property bodies.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_get_terrain_Public_Abstract_Virtual_New_get_Terrain_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_clippedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_clippedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_paddedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_paddedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_gatherEnable_Public_Abstract_Virtual_New_get_Boolean_0;

            private static readonly IntPtr NativeMethodInfoPtr_set_gatherEnable_Public_Abstract_Virtual_New_set_Void_Boolean_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_scatterEnable_Public_Abstract_Virtual_New_get_Boolean_0;

            private static readonly IntPtr NativeMethodInfoPtr_set_scatterEnable_Public_Abstract_Virtual_New_set_Void_Boolean_0;

            private static readonly IntPtr NativeMethodInfoPtr_get_userData_Public_Abstract_Virtual_New_get_Object_0;

            private static readonly IntPtr NativeMethodInfoPtr_set_userData_Public_Abstract_Virtual_New_set_Void_Object_0;

            /// <summary>
            /// Resolves the interface's native class and method handles once, before any member is
            /// used; a property called before this would pass zero handles to the runtime.
            /// </summary>
            static ITerrainInfo()
            {
                // The nested type is found by name inside PaintContext's native class, so that
                // class pointer must already be stored.
                var nestedPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UnityEngine.TerrainTools.PaintContext>.NativeClassPtr, "ITerrainInfo");
                // Recording the class pointer lets Il2CppInterop map native objects of this type
                // back to this wrapper class.
                Il2CppClassPointerStore<ITerrainInfo>.NativeClassPtr = nestedPtr;
                // Each handle is resolved from the class pointer and the fixed number passed to
                // GetIl2CppMethodByToken, so these lines depend on nestedPtr being set first.
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_terrain_Public_Abstract_Virtual_New_get_Terrain_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663990);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_clippedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663991);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_clippedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663992);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_paddedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663993);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_paddedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663994);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_gatherEnable_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663995);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_set_gatherEnable_Public_Abstract_Virtual_New_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663996);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_scatterEnable_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663997);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_set_scatterEnable_Public_Abstract_Virtual_New_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663998);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_userData_Public_Abstract_Virtual_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100663999);
                UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_set_userData_Public_Abstract_Virtual_New_set_Void_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nestedPtr, 100664000);
            }
            
            /// <summary>
            /// Returns the terrain the implementing object reports, or null when it returns none.
            /// </summary>
            public virtual unsafe UnityEngine.Terrain terrain
            {
                [CallerCount(0)]
                get
                {
                    // The wrapper's Pointer is used to find the override of the interface method
                    // on the object's actual class.
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The getter takes no arguments, so an empty argument array is passed to the
                    // runtime call.
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    // il2cpp_object_get_virtual_method turns the interface handle into the
                    // concrete implementation for this object, and il2cpp_runtime_invoke runs it
                    // on the native instance.
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_terrain_Public_Abstract_Virtual_New_get_Terrain_0), __ptr, (void**)__args, out __exceptionPtr);
                    // A native exception raised during the call is turned into a managed exception
                    // here, before the result pointer is used.
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    var ___obj = __result;
                    // Reference results are returned as pointers, so zero maps to null and
                    // anything else is wrapped through the pool.
                    return ___obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityEngine.Terrain>(___obj);
                }
            }
            
            /// <summary>
            /// Returns a RectInt produced by the implementing object; the value crosses the runtime
            /// boundary boxed.
            /// </summary>
            public virtual unsafe RectInt clippedTerrainPixels
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_clippedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    // The runtime returns value types boxed, so the struct is unboxed and copied
                    // out; the caller gets its own RectInt.
                    return *(RectInt*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }
            
            /// <summary>
            /// Same call and unboxing path as clippedTerrainPixels, using the clippedPCPixels
            /// handle.
            /// </summary>
            public virtual unsafe RectInt clippedPCPixels
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_clippedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    return *(RectInt*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }
            
            /// <summary>
            /// Same call and unboxing path as clippedTerrainPixels, using the paddedTerrainPixels
            /// handle.
            /// </summary>
            public virtual unsafe RectInt paddedTerrainPixels
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_paddedTerrainPixels_Public_Abstract_Virtual_New_get_RectInt_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    return *(RectInt*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }
            
            /// <summary>
            /// Same call and unboxing path as clippedTerrainPixels, using the paddedPCPixels
            /// handle.
            /// </summary>
            public virtual unsafe RectInt paddedPCPixels
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_paddedPCPixels_Public_Abstract_Virtual_New_get_RectInt_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    return *(RectInt*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }

            /// <summary>
            /// Reads the implementing object's gatherEnable flag through a virtual call.
            /// </summary>
            public virtual unsafe bool gatherEnable
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_gatherEnable_Public_Abstract_Virtual_New_get_Boolean_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    // The bool result arrives boxed and is read from the unboxed storage.
                    return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }
            
            /// <summary>
            /// Reads the scatterEnable flag the same way as gatherEnable, through its own handle.
            /// </summary>
            public virtual unsafe bool scatterEnable
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_scatterEnable_Public_Abstract_Virtual_New_get_Boolean_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
                }
            }
            
            /// <summary>
            /// Arbitrary object attached to the implementing instance; the getter wraps it and the
            /// setter hands the raw pointer to the native setter.
            /// </summary>
            public virtual unsafe Il2CppSystem.Object userData
            {
                [CallerCount(0)]
                get
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* __args = stackalloc IntPtr[0];
                    IntPtr __exceptionPtr;
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_get_userData_Public_Abstract_Virtual_New_get_Object_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                    var ___obj = __result;
                    // A zero result maps to null; otherwise the value is wrapped as a general
                    // object, whatever its real native type.
                    return ___obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(___obj);
                }
                [CallerCount(0)]
                set
                {
                    var __this = (Il2CppObjectBase)this;
                    var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The setter passes exactly one argument, the new value.
                    IntPtr* __args = stackalloc IntPtr[1];
                    // Null becomes a zero pointer, so clearing userData is passed through as a
                    // null argument.
                    var __arg1 = IL2CPP.Il2CppObjectBaseToPtr(value);
                    __args[0] = __arg1;
                    IntPtr __exceptionPtr;
                    // The setter returns nothing useful; the call is made for its effect, and any
                    // native exception is raised on the next line.
                    var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(__this.Pointer, UnityEngine.TerrainTools.PaintContext.ITerrainInfo.NativeMethodInfoPtr_set_userData_Public_Abstract_Virtual_New_set_Void_Object_0), __ptr, (void**)__args, out __exceptionPtr);
                    Il2CppException.RaiseExceptionIfNecessary(__exceptionPtr);
                }
            }
            
            /// <summary>
            /// Wraps an existing native object at the given pointer; nothing is created on the
            /// native side.
            /// </summary>
            public ITerrainInfo(IntPtr pointer) : base(pointer)
            {
            }
        }
        
        public partial class TerrainTile : Il2CppSystem.Object
        {
            /// <summary>
            /// Field handles for the tile's native fields, resolved by name in the static
            /// constructor.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr_terrain;
            
            private static readonly IntPtr NativeFieldInfoPtr_tileOriginPixels;
            
            private static readonly IntPtr NativeFieldInfoPtr_clippedTerrainPixels;
            
            private static readonly IntPtr NativeFieldInfoPtr_clippedPCPixels;
            
            private static readonly IntPtr NativeFieldInfoPtr_paddedTerrainPixels;
            
            private static readonly IntPtr NativeFieldInfoPtr_paddedPCPixels;
            
            private static readonly IntPtr NativeFieldInfoPtr_userData;
            
            private static readonly IntPtr NativeFieldInfoPtr_gatherEnable;
            
            private static readonly IntPtr NativeFieldInfoPtr_scatterEnable;
            
            /// <summary>
            /// Handles for TerrainTile's explicit implementations of the ITerrainInfo members,
            /// resolved by their fully qualified interface method names.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_terrain_Private_Virtual_Final_New_get_Terrain_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_clippedTerrainPixels_Private_Virtual_Final_New_get_RectInt_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_clippedPCPixels_Private_Virtual_Final_New_get_RectInt_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_paddedTerrainPixels_Private_Virtual_Final_New_get_RectInt_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_paddedPCPixels_Private_Virtual_Final_New_get_RectInt_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_gatherEnable_Private_Virtual_Final_New_get_Boolean_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_gatherEnable_Private_Virtual_Final_New_set_Void_Boolean_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_scatterEnable_Private_Virtual_Final_New_get_Boolean_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_scatterEnable_Private_Virtual_Final_New_set_Void_Boolean_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_userData_Private_Virtual_Final_New_get_Object_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_userData_Private_Virtual_Final_New_set_Void_Object_0;
            
            /// <summary>
            /// Handle for the static Make factory, which takes a Terrain, two ints, a RectInt and
            /// three more ints and returns a TerrainTile.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_Make_Public_Static_TerrainTile_Terrain_Int32_Int32_RectInt_Int32_Int32_Int32_0;
            
            /// <summary>
            /// Handle for the parameterless native constructor.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

            /// <summary>
            /// Resolves TerrainTile's native class, fields and methods once, before any member that
            /// uses these handles.
            /// </summary>
            static TerrainTile()
            {
                // Like ITerrainInfo, the tile type is found by name inside PaintContext's native
                // class.
                var nestedPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UnityEngine.TerrainTools.PaintContext>.NativeClassPtr, "TerrainTile");
                Il2CppClassPointerStore<TerrainTile>.NativeClassPtr = nestedPtr;
                // Fields are looked up by their native names; a name that does not match leaves
                // its handle unusable.
                NativeFieldInfoPtr_terrain = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "terrain");
                NativeFieldInfoPtr_tileOriginPixels = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "tileOriginPixels");
                NativeFieldInfoPtr_clippedTerrainPixels = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "clippedTerrainPixels");
                NativeFieldInfoPtr_clippedPCPixels = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "clippedPCPixels");
                NativeFieldInfoPtr_paddedTerrainPixels = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "paddedTerrainPixels");
                NativeFieldInfoPtr_paddedPCPixels = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "paddedPCPixels");
                NativeFieldInfoPtr_userData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "userData");
                NativeFieldInfoPtr_gatherEnable = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "gatherEnable");
                NativeFieldInfoPtr_scatterEnable = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(nestedPtr, "scatterEnable");
                // Explicit interface implementations are named with the full interface path, so
                // that path and the return type name are both needed to find each one.
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_terrain_Private_Virtual_Final_New_get_Terrain_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_terrain", "UnityEngine.Terrain");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_clippedTerrainPixels_Private_Virtual_Final_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_clippedTerrainPixels", "UnityEngine.RectInt");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_clippedPCPixels_Private_Virtual_Final_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_clippedPCPixels", "UnityEngine.RectInt");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_paddedTerrainPixels_Private_Virtual_Final_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_paddedTerrainPixels", "UnityEngine.RectInt");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_paddedPCPixels_Private_Virtual_Final_New_get_RectInt_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_paddedPCPixels", "UnityEngine.RectInt");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_gatherEnable_Private_Virtual_Final_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_gatherEnable", "System.Boolean");
                // Setters list System.Void as the return type followed by their single parameter
                // type, so the lookup matches the full signature.
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_gatherEnable_Private_Virtual_Final_New_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.set_gatherEnable", "System.Void", "System.Boolean");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_scatterEnable_Private_Virtual_Final_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_scatterEnable", "System.Boolean");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_scatterEnable_Private_Virtual_Final_New_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.set_scatterEnable", "System.Void", "System.Boolean");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_get_userData_Private_Virtual_Final_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.get_userData", "System.Object");
                NativeMethodInfoPtr_UnityEngine_TerrainTools_PaintContext_ITerrainInfo_set_userData_Private_Virtual_Final_New_set_Void_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "UnityEngine.TerrainTools.PaintContext.ITerrainInfo.set_userData", "System.Void", "System.Object");
                // The parameter type names must match Make's native signature in order; a change
                // in order or type would resolve a different overload or none.
                NativeMethodInfoPtr_Make_Public_Static_TerrainTile_Terrain_Int32_Int32_RectInt_Int32_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, "Make", "UnityEngine.TerrainTools.PaintContext/TerrainTile", "UnityEngine.Terrain", "System.Int32", "System.Int32", "UnityEngine.RectInt", "System.Int32", "System.Int32", "System.Int32");
                // The constructor is looked up under the runtime name .ctor with a void return and
                // no parameters.
                NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nestedPtr, false, ".ctor", "System.Void");
            }
        }
    }
}
