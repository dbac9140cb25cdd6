/*
 * Wraps a native event-record object from the UI toolkit's event debugger so managed code can read
 * what the record holds: ids, timestamp, targets, propagation state, and mouse, key, command and
 * navigation data. The static constructor runs first. It resolves the native class, one field
 * handle per backing field, and one method handle for each native getter and setter plus Init, the
 * constructor and TimestampString, and stores them all in static readonly pointers. The named
 * properties (eventBaseName through navigationDirection), Init and TimestampString pass those
 * handles and this object's native pointer to il2cpp_runtime_invoke. Each then rethrows any native
 * exception as a managed one and turns the returned pointer into a string, a pooled wrapper or an
 * unboxed value. The _..._k__BackingField properties skip the native accessors and read or write
 * field memory directly at the offset the runtime reports.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements.Experimental {
    /// <summary>
    /// Each instance holds a pointer to one native EventDebuggerEventRecord object and keeps no
    /// managed copy of its data. Every read therefore goes to native memory and reflects the native
    /// object at that moment. Most values are read-only at this level because only getters are
    /// exposed for them, even though handles for the native setters are resolved too.
    /// </summary>
    [Serializable]
    public class EventDebuggerEventRecord : Il2CppSystem.Object {
        /// <summary>
        /// Native field handles, one per backing field, assigned once by the static constructor.
        /// The _..._k__BackingField properties at the end pass them to il2cpp_field_get_offset to
        /// locate each field inside the object. The explicit static constructor is guaranteed by
        /// the language to run before any member here is used, so these are never read while still
        /// zero.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__eventBaseName_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__eventTypeId_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__eventId_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__triggerEventId_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__timestamp_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__target_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__hasUnderlyingPhysicalEvent_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__isPropagationStopped_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__isImmediatePropagationStopped_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__propagationPhase_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__currentTarget_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__dispatch_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__originalMousePosition_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__modifiers_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__mousePosition_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__clickCount_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__button_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__pressedButtons_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__delta_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__character_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__keyCode_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__commandName_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__deviceType_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__navigationDirection_k__BackingField;
        /// <summary>
        /// Native method handles for the getter and setter behind each property, plus Init, the
        /// EventBase constructor and TimestampString. Each is passed as the first argument of
        /// il2cpp_runtime_invoke and decides which native method runs. Setter handles exist for
        /// every property, but the wrappers call only those for eventBaseName, target,
        /// currentTarget and commandName.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_eventBaseName_Public_get_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_eventBaseName_Private_set_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_eventTypeId_Public_get_Int64_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_eventTypeId_Private_set_Void_Int64_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_eventId_Public_get_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_eventId_Private_set_Void_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_triggerEventId_Private_get_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_triggerEventId_Private_set_Void_UInt64_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_timestamp_Internal_get_Int64_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_timestamp_Private_set_Void_Int64_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_target_Public_get_IEventHandler_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_target_Public_set_Void_IEventHandler_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_hasUnderlyingPhysicalEvent_Public_get_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_hasUnderlyingPhysicalEvent_Private_set_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_isPropagationStopped_Private_get_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_isPropagationStopped_Private_set_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_isImmediatePropagationStopped_Private_get_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_isImmediatePropagationStopped_Private_set_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_propagationPhase_Public_get_PropagationPhase_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_propagationPhase_Private_set_Void_PropagationPhase_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_currentTarget_Private_get_IEventHandler_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_currentTarget_Private_set_Void_IEventHandler_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_dispatch_Private_get_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_dispatch_Private_set_Void_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_originalMousePosition_Private_get_Vector2_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_originalMousePosition_Private_set_Void_Vector2_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_modifiers_Public_get_EventModifiers_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_modifiers_Private_set_Void_EventModifiers_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_mousePosition_Public_get_Vector2_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_mousePosition_Private_set_Void_Vector2_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_clickCount_Public_get_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_clickCount_Private_set_Void_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_button_Public_get_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_button_Private_set_Void_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_pressedButtons_Public_get_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_pressedButtons_Private_set_Void_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_delta_Public_get_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_delta_Private_set_Void_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_character_Public_get_Char_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_character_Private_set_Void_Char_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_keyCode_Public_get_KeyCode_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_keyCode_Private_set_Void_KeyCode_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_commandName_Public_get_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_commandName_Private_set_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_deviceType_Public_get_NavigationDeviceType_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_deviceType_Private_set_Void_NavigationDeviceType_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_navigationDirection_Public_get_Direction_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_navigationDirection_Private_set_Void_Direction_0;
        private static readonly IntPtr NativeMethodInfoPtr_Init_Private_Void_EventBase_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_EventBase_0;
        private static readonly IntPtr NativeMethodInfoPtr_TimestampString_Public_String_0;
        /// <summary>
        /// Event name held by the record, read and written through the native accessor pair rather
        /// than the field. Any logic the native accessors contain therefore runs as well. The
        /// getter copies the returned native string into a managed string; the setter builds a
        /// native string from the managed value before the call.
        /// </summary>
        public unsafe string eventBaseName {
            [CallerCount(17)]
            [CachedScanResults(RefRangeStart = 53435, RefRangeEnd = 53452, XrefRangeStart = 53435, XrefRangeEnd = 53452, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                // Converts this to its native pointer once before any argument is prepared, so a
                // failure to obtain the pointer surfaces here. The pointer is fetched again inside
                // the invoke call below.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                // A getter takes no arguments, so args stays a null pointer. il2cpp_runtime_invoke
                // runs the native getter on this object and reports any native exception through
                // the out parameter instead of unwinding into managed code.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_eventBaseName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                // A non-zero exception pointer becomes a managed exception thrown here, so the
                // result below is only used when the native call completed normally.
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The result of a string getter is a native string object, which is copied into a
                // new managed string rather than unboxed.
                return IL2CPP.Il2CppStringToManaged(result);
            }
            [CallerCount(6)]
            [CachedScanResults(RefRangeStart = 53453, RefRangeEnd = 53459, XrefRangeStart = 53453, XrefRangeEnd = 53459, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // The native setter takes one argument, passed as a one-slot array of pointers on
                // the stack. A string argument goes in as the pointer to the native string built
                // from value.
                void** args = stackalloc void*[1]
                {
                    (void*)IL2CPP.ManagedStringToIl2Cpp(value)
                };
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_eventBaseName_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Event type id stored in the record, a signed 64-bit value that the native getter returns
        /// boxed.
        /// </summary>
        public unsafe long eventTypeId {
            [CallerCount(17)]
            [CachedScanResults(RefRangeStart = 23224, RefRangeEnd = 23241, XrefRangeStart = 23224, XrefRangeEnd = 23241, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_eventTypeId_Public_get_Int64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Value-type results come back boxed. il2cpp_object_unbox gives a pointer to the
                // payload inside the box, and dereferencing it as long copies the eight bytes out.
                // Later changes to the native record therefore do not alter the number already
                // returned.
                return *(long*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Id of the recorded event as an unsigned 64-bit value, fetched through the native getter
        /// and unboxed the same way as eventTypeId.
        /// </summary>
        public unsafe ulong eventId {
            [CallerCount(13)]
            [CachedScanResults(RefRangeStart = 62832, RefRangeEnd = 62845, XrefRangeStart = 62832, XrefRangeEnd = 62845, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_eventId_Public_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Id the record keeps as its trigger event, read through a getter that is private on the
        /// native side. il2cpp_runtime_invoke calls it regardless of native accessibility, which
        /// lets this property be public here.
        /// </summary>
        public unsafe ulong triggerEventId {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 62849, RefRangeEnd = 62852, XrefRangeStart = 62849, XrefRangeEnd = 62852, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_triggerEventId_Private_get_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(ulong*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Raw timestamp of the record as a signed 64-bit value from a native getter marked
        /// internal. Its units are set by native code and cannot be seen from this class.
        /// </summary>
        public unsafe long timestamp {
            [CallerCount(14)]
            [CachedScanResults(RefRangeStart = 64238, RefRangeEnd = 64252, XrefRangeStart = 64238, XrefRangeEnd = 64252, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_timestamp_Internal_get_Int64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(long*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Handler recorded as the event's target. The getter maps a zero pointer to null and
        /// otherwise asks Il2CppObjectPool for a managed IEventHandler wrapper for the native
        /// object, so callers must allow for a null target.
        /// </summary>
        public unsafe IEventHandler target {
            [CallerCount(45)]
            [CachedScanResults(RefRangeStart = 63431, RefRangeEnd = 63476, XrefRangeStart = 63431, XrefRangeEnd = 63476, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_target_Public_get_IEventHandler_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Il2CppObjectPool.Get is reached only with a non-zero pointer. A zero result
                // means the native side holds no handler for this record.
                return (result != IntPtr.Zero) ? (Il2CppObjectPool.Get<IEventHandler>(result)) : null;
            }
            // Forwards to the native public setter. The value is converted with
            // Il2CppObjectBaseToPtr rather than the NotNull form used for this, so a null value is
            // allowed to reach the native setter.
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void** args = stackalloc void*[1]
                {
                    (void*)IL2CPP.Il2CppObjectBaseToPtr(value)
                };
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_target_Public_set_Void_IEventHandler_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Flag from the record marking an underlying physical event. The boxed native bool is
        /// unboxed and copied out.
        /// </summary>
        public unsafe bool hasUnderlyingPhysicalEvent {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_hasUnderlyingPhysicalEvent_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Propagation-stopped flag held by the record, read through a native getter that is
        /// private on the native side and unboxed as a bool.
        /// </summary>
        public unsafe bool isPropagationStopped {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isPropagationStopped_Private_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Immediate-propagation-stopped flag, kept in its own backing field separate from
        /// isPropagationStopped and read through its own private native getter.
        /// </summary>
        public unsafe bool isImmediatePropagationStopped {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isImmediatePropagationStopped_Private_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Propagation phase held by the record. The boxed native enum is reinterpreted as the
        /// managed PropagationPhase by a pointer cast, which relies on both sharing the same
        /// underlying size and values.
        /// </summary>
        public unsafe PropagationPhase propagationPhase {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_propagationPhase_Public_get_PropagationPhase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(PropagationPhase*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Handler that was current for the recorded event. As with target, a zero pointer reads
        /// back as null; unlike target, both of its accessors are private on the native side.
        /// </summary>
        public unsafe IEventHandler currentTarget {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 61122, RefRangeEnd = 61123, XrefRangeStart = 61122, XrefRangeEnd = 61123, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_currentTarget_Private_get_IEventHandler_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return (result != IntPtr.Zero) ? (Il2CppObjectPool.Get<IEventHandler>(result)) : null;
            }
            // Writes go through the native setter, so they change the native record itself. The
            // value is converted the same way as in the target setter, so null is passed on as a
            // zero pointer.
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 119133, RefRangeEnd = 119136, XrefRangeStart = 119133, XrefRangeEnd = 119136, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void** args = stackalloc void*[1]
                {
                    (void*)IL2CPP.Il2CppObjectBaseToPtr(value)
                };
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_currentTarget_Private_set_Void_IEventHandler_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Dispatch flag held by the record, read through a private native getter and unboxed as a
        /// bool.
        /// </summary>
        public unsafe bool dispatch {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_dispatch_Private_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Vector2 is copied out of the box byte for byte, so its managed and native layouts must
        /// match. Changing the returned struct changes only the copy, not the record.
        /// </summary>
        public unsafe Vector2 originalMousePosition {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_originalMousePosition_Private_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(Vector2*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Modifier keys held by the record, unboxed as the managed EventModifiers enum. The bits
        /// are passed through exactly as stored natively.
        /// </summary>
        public unsafe EventModifiers modifiers {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 164253, RefRangeEnd = 164254, XrefRangeStart = 164253, XrefRangeEnd = 164254, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_modifiers_Public_get_EventModifiers_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(EventModifiers*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Mouse position held by the record. It comes from its own backing field and getter,
        /// separate from originalMousePosition, so the two can differ.
        /// </summary>
        public unsafe Vector2 mousePosition {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_mousePosition_Public_get_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(Vector2*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Click count held by the record, copied out as a 32-bit int.
        /// </summary>
        public unsafe int clickCount {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_clickCount_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Button value held by the record, copied out as a 32-bit int with no mapping applied.
        /// </summary>
        public unsafe int button {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_button_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Pressed-buttons value held by the record, returned as the raw int stored natively.
        /// </summary>
        public unsafe int pressedButtons {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 79891, RefRangeEnd = 79894, XrefRangeStart = 79891, XrefRangeEnd = 79894, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_pressedButtons_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Delta held by the record, copied out as a whole Vector3.
        /// </summary>
        public unsafe Vector3 delta {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_delta_Public_get_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(Vector3*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Character held by the record as one 16-bit char. A zero char is returned as is, with no
        /// conversion.
        /// </summary>
        public unsafe char character {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_character_Public_get_Char_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(char*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Key code held by the record, reinterpreted as the managed KeyCode enum by the same
        /// unbox-and-cast used for the other enums.
        /// </summary>
        public unsafe KeyCode keyCode {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_keyCode_Public_get_KeyCode_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(KeyCode*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Command name held by the record, with both accessors forwarded to native code. The
        /// getter copies the native string into a managed one.
        /// </summary>
        public unsafe string commandName {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_commandName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return IL2CPP.Il2CppStringToManaged(result);
            }
            // Forwards to a setter that is private on the native side. il2cpp_runtime_invoke
            // ignores that restriction, so this public setter changes the native record's command
            // name.
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void** args = stackalloc void*[1]
                {
                    (void*)IL2CPP.ManagedStringToIl2Cpp(value)
                };
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_commandName_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Navigation device type held by the record, unboxed as the managed NavigationDeviceType
        /// enum.
        /// </summary>
        public unsafe NavigationDeviceType deviceType {
            [CallerCount(12)]
            [CachedScanResults(RefRangeStart = 113782, RefRangeEnd = 113794, XrefRangeStart = 113782, XrefRangeEnd = 113794, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_deviceType_Public_get_NavigationDeviceType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(NavigationDeviceType*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Navigation direction held by the record, typed as the enum nested in NavigationMoveEvent
        /// and unboxed like the other enums.
        /// </summary>
        public unsafe NavigationMoveEvent.Direction navigationDirection {
            [CallerCount(0)]
            get {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                void* args = default(void*);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_navigationDirection_Public_get_Direction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(NavigationMoveEvent.Direction*)(void*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Forwards evt to the native Init method, which is private on the native side; what it
        /// copies from the event into this record is decided there. evt is converted without the
        /// NotNull check, so a null event reaches native code as a zero pointer. Any native
        /// exception that results is rethrown here.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 1825094, RefRangeEnd = 1825096, XrefRangeStart = 1825022, XrefRangeEnd = 1825094, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Init(EventBase evt) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            void** args = stackalloc void*[1]
            {
                (void*)IL2CPP.Il2CppObjectBaseToPtr(evt)
            };
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Init_Private_Void_EventBase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Creates a new native record in two steps. The chained this(IntPtr) call first allocates
        /// a native object of the class resolved by the static constructor and wraps it. The body
        /// then runs the native constructor with evt on that object. Without the second step the
        /// native fields would keep the zeroed values of a fresh allocation.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1825096, XrefRangeEnd = 1825098, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe EventDebuggerEventRecord(EventBase evt)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr)) {
            // No early NotNull call is made here, unlike the other members, because the chained
            // constructor has just set the native pointer.
            IntPtr exception;
            void** args = stackalloc void*[1]
            {
                (void*)IL2CPP.Il2CppObjectBaseToPtr(evt)
            };
            // If the native constructor throws, the exception propagates out of this constructor,
            // and the new expression returns no object to the caller.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_EventBase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Returns the string produced by the native TimestampString method, copied into a managed
        /// string. Nothing is cached, so each call runs native code again.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1825098, XrefRangeEnd = 1825105, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe string TimestampString() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            void* args = default(void*);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TimestampString_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Runs once before the first use of this type and resolves everything the members need.
        /// Order matters: the class pointer is stored first because every field and method lookup
        /// after it takes that pointer as its first argument.
        /// </summary>
        static EventDebuggerEventRecord() {
            // Looks up the native class by assembly file name, namespace and class name. The
            // result goes into the per-type pointer store, which the allocating constructor also
            // reads.
            Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Experimental", "EventDebuggerEventRecord");
            // Runs the native class's static initialisation now, so native static state is ready
            // before any native method here is invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr);
            // Field handles are looked up by exact native field name, including the angle brackets
            // and the k__BackingField suffix. Each name must match the native field for the
            // offsets used below to be correct.
            NativeFieldInfoPtr__eventBaseName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<eventBaseName>k__BackingField");
            NativeFieldInfoPtr__eventTypeId_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<eventTypeId>k__BackingField");
            NativeFieldInfoPtr__eventId_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<eventId>k__BackingField");
            NativeFieldInfoPtr__triggerEventId_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<triggerEventId>k__BackingField");
            NativeFieldInfoPtr__timestamp_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<timestamp>k__BackingField");
            NativeFieldInfoPtr__target_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<target>k__BackingField");
            NativeFieldInfoPtr__hasUnderlyingPhysicalEvent_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<hasUnderlyingPhysicalEvent>k__BackingField");
            NativeFieldInfoPtr__isPropagationStopped_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<isPropagationStopped>k__BackingField");
            NativeFieldInfoPtr__isImmediatePropagationStopped_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<isImmediatePropagationStopped>k__BackingField");
            NativeFieldInfoPtr__propagationPhase_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<propagationPhase>k__BackingField");
            NativeFieldInfoPtr__currentTarget_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<currentTarget>k__BackingField");
            NativeFieldInfoPtr__dispatch_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<dispatch>k__BackingField");
            NativeFieldInfoPtr__originalMousePosition_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<originalMousePosition>k__BackingField");
            NativeFieldInfoPtr__modifiers_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<modifiers>k__BackingField");
            NativeFieldInfoPtr__mousePosition_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<mousePosition>k__BackingField");
            NativeFieldInfoPtr__clickCount_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<clickCount>k__BackingField");
            NativeFieldInfoPtr__button_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<button>k__BackingField");
            NativeFieldInfoPtr__pressedButtons_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<pressedButtons>k__BackingField");
            NativeFieldInfoPtr__delta_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<delta>k__BackingField");
            NativeFieldInfoPtr__character_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<character>k__BackingField");
            NativeFieldInfoPtr__keyCode_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<keyCode>k__BackingField");
            NativeFieldInfoPtr__commandName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<commandName>k__BackingField");
            NativeFieldInfoPtr__deviceType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<deviceType>k__BackingField");
            NativeFieldInfoPtr__navigationDirection_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, "<navigationDirection>k__BackingField");
            // Method handles are resolved by metadata token rather than by name. Each token must
            // belong to the matching native method, because the handle alone decides what
            // il2cpp_runtime_invoke runs for the property that uses it.
            NativeMethodInfoPtr_get_eventBaseName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676567);
            NativeMethodInfoPtr_set_eventBaseName_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676568);
            NativeMethodInfoPtr_get_eventTypeId_Public_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676569);
            NativeMethodInfoPtr_set_eventTypeId_Private_set_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676570);
            NativeMethodInfoPtr_get_eventId_Public_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676571);
            NativeMethodInfoPtr_set_eventId_Private_set_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676572);
            NativeMethodInfoPtr_get_triggerEventId_Private_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676573);
            NativeMethodInfoPtr_set_triggerEventId_Private_set_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676574);
            NativeMethodInfoPtr_get_timestamp_Internal_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676575);
            NativeMethodInfoPtr_set_timestamp_Private_set_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676576);
            NativeMethodInfoPtr_get_target_Public_get_IEventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676577);
            NativeMethodInfoPtr_set_target_Public_set_Void_IEventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676578);
            NativeMethodInfoPtr_get_hasUnderlyingPhysicalEvent_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676579);
            NativeMethodInfoPtr_set_hasUnderlyingPhysicalEvent_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676580);
            NativeMethodInfoPtr_get_isPropagationStopped_Private_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676581);
            NativeMethodInfoPtr_set_isPropagationStopped_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676582);
            NativeMethodInfoPtr_get_isImmediatePropagationStopped_Private_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676583);
            NativeMethodInfoPtr_set_isImmediatePropagationStopped_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676584);
            NativeMethodInfoPtr_get_propagationPhase_Public_get_PropagationPhase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676585);
            NativeMethodInfoPtr_set_propagationPhase_Private_set_Void_PropagationPhase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676586);
            NativeMethodInfoPtr_get_currentTarget_Private_get_IEventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676587);
            NativeMethodInfoPtr_set_currentTarget_Private_set_Void_IEventHandler_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676588);
            NativeMethodInfoPtr_get_dispatch_Private_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676589);
            NativeMethodInfoPtr_set_dispatch_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676590);
            NativeMethodInfoPtr_get_originalMousePosition_Private_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676591);
            NativeMethodInfoPtr_set_originalMousePosition_Private_set_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676592);
            NativeMethodInfoPtr_get_modifiers_Public_get_EventModifiers_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676593);
            NativeMethodInfoPtr_set_modifiers_Private_set_Void_EventModifiers_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676594);
            NativeMethodInfoPtr_get_mousePosition_Public_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676595);
            NativeMethodInfoPtr_set_mousePosition_Private_set_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676596);
            NativeMethodInfoPtr_get_clickCount_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676597);
            NativeMethodInfoPtr_set_clickCount_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676598);
            NativeMethodInfoPtr_get_button_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676599);
            NativeMethodInfoPtr_set_button_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676600);
            NativeMethodInfoPtr_get_pressedButtons_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676601);
            NativeMethodInfoPtr_set_pressedButtons_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676602);
            NativeMethodInfoPtr_get_delta_Public_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676603);
            NativeMethodInfoPtr_set_delta_Private_set_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676604);
            NativeMethodInfoPtr_get_character_Public_get_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676605);
            NativeMethodInfoPtr_set_character_Private_set_Void_Char_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676606);
            NativeMethodInfoPtr_get_keyCode_Public_get_KeyCode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676607);
            NativeMethodInfoPtr_set_keyCode_Private_set_Void_KeyCode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676608);
            NativeMethodInfoPtr_get_commandName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676609);
            NativeMethodInfoPtr_set_commandName_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676610);
            NativeMethodInfoPtr_get_deviceType_Public_get_NavigationDeviceType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676611);
            NativeMethodInfoPtr_set_deviceType_Private_set_Void_NavigationDeviceType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676612);
            NativeMethodInfoPtr_get_navigationDirection_Public_get_Direction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676613);
            NativeMethodInfoPtr_set_navigationDirection_Private_set_Void_Direction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676614);
            // The last three handles serve Init, the EventBase constructor and TimestampString,
            // the only non-property methods forwarded by this class.
            NativeMethodInfoPtr_Init_Private_Void_EventBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676615);
            NativeMethodInfoPtr__ctor_Public_Void_EventBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676616);
            NativeMethodInfoPtr_TimestampString_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerEventRecord>.NativeClassPtr, 100676617);
        }

        /// <summary>
        /// Wraps an existing native object pointer without running any native constructor or Init.
        /// The EventBase constructor chains here with a freshly allocated pointer.
        /// </summary>
        public EventDebuggerEventRecord(IntPtr pointer)
            : base(pointer) {
        }

        /// <summary>
        /// Direct access to the native eventBaseName backing field, bypassing the native getter and
        /// setter. The getter reads the string pointer at the field's offset and copies it into a
        /// managed string. The setter stores a new native string through
        /// il2cpp_gc_wbarrier_set_field.
        /// </summary>
        public unsafe string _eventBaseName_k__BackingField {
            get {
                // The field address is the object's native address plus the offset reported for
                // the field handle. For example, with the object at 0x1000 and an offset of 0x10,
                // the string pointer is read from 0x1010.
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventBaseName_k__BackingField));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)fieldPtr);
            }
            set {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields are written through the GC write-barrier call instead of a
                // plain store, so the collector is told about the new reference. The plain stores
                // used for value-type fields below do not need this because those fields hold no
                // references.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)(void*)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventBaseName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Value-type backing fields are read and written with a raw pointer at the field offset.
        /// No boxing, native method call or exception check is involved, and any logic in the
        /// native accessors is skipped.
        /// </summary>
        public unsafe long _eventTypeId_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventTypeId_k__BackingField));
                return *(long*)(void*)fieldPtr;
            }
            // Writes the eight bytes in place. Any long is stored exactly as given, and no native
            // code runs to react to the change.
            set {
                *(long*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventTypeId_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw eventId field as an unsigned 64-bit value. A write here changes what the eventId
        /// property later returns, since both read the same native memory.
        /// </summary>
        public unsafe ulong _eventId_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventId_k__BackingField));
                return *(ulong*)(void*)fieldPtr;
            }
            set {
                *(ulong*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__eventId_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw triggerEventId field. Writing it changes the native record without any native setter
        /// running.
        /// </summary>
        public unsafe ulong _triggerEventId_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerEventId_k__BackingField));
                return *(ulong*)(void*)fieldPtr;
            }
            set {
                *(ulong*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__triggerEventId_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw timestamp field, read and written as eight bytes at its offset.
        /// </summary>
        public unsafe long _timestamp_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__timestamp_k__BackingField));
                return *(long*)(void*)fieldPtr;
            }
            set {
                *(long*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__timestamp_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw target field. A zero pointer reads as null; otherwise a pooled IEventHandler wrapper
        /// is returned.
        /// </summary>
        public unsafe IEventHandler _target_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__target_k__BackingField));
                IntPtr valuePtr = *(IntPtr*)(void*)fieldPtr;
                return (valuePtr != IntPtr.Zero) ? (Il2CppObjectPool.Get<IEventHandler>(valuePtr)) : null;
            }
            set {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores value's native pointer through the write barrier, as for the string
                // fields. A null value is converted with the nullable-argument form and so stores
                // a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)(void*)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__target_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The bool pointer cast reads and writes a single byte at the field offset, matching the
        /// one-byte native bool field.
        /// </summary>
        public unsafe bool _hasUnderlyingPhysicalEvent_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasUnderlyingPhysicalEvent_k__BackingField));
                return *(bool*)(void*)fieldPtr;
            }
            set {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hasUnderlyingPhysicalEvent_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw propagation-stopped flag, read and written as one byte in place.
        /// </summary>
        public unsafe bool _isPropagationStopped_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isPropagationStopped_k__BackingField));
                return *(bool*)(void*)fieldPtr;
            }
            set {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isPropagationStopped_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw immediate-propagation-stopped flag. It is stored apart from the propagation-stopped
        /// flag, so setting one does not change the other.
        /// </summary>
        public unsafe bool _isImmediatePropagationStopped_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isImmediatePropagationStopped_k__BackingField));
                return *(bool*)(void*)fieldPtr;
            }
            set {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isImmediatePropagationStopped_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// The enum is read and written as its underlying integer. A value outside the defined
        /// members is stored unchanged.
        /// </summary>
        public unsafe PropagationPhase _propagationPhase_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propagationPhase_k__BackingField));
                return *(PropagationPhase*)(void*)fieldPtr;
            }
            set {
                *(PropagationPhase*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__propagationPhase_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw currentTarget field, handled like the target backing field: zero reads as null, and
        /// writes go through the write barrier.
        /// </summary>
        public unsafe IEventHandler _currentTarget_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentTarget_k__BackingField));
                IntPtr valuePtr = *(IntPtr*)(void*)fieldPtr;
                return (valuePtr != IntPtr.Zero) ? (Il2CppObjectPool.Get<IEventHandler>(valuePtr)) : null;
            }
            set {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)(void*)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentTarget_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Raw dispatch flag, one byte at its offset.
        /// </summary>
        public unsafe bool _dispatch_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dispatch_k__BackingField));
                return *(bool*)(void*)fieldPtr;
            }
            set {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dispatch_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// The whole Vector2 is copied in or out in one assignment, so a reader never receives a
        /// partly updated managed copy from this accessor.
        /// </summary>
        public unsafe Vector2 _originalMousePosition_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__originalMousePosition_k__BackingField));
                return *(Vector2*)(void*)fieldPtr;
            }
            set {
                *(Vector2*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__originalMousePosition_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw modifiers field. The enum bits are stored exactly as given, with no masking.
        /// </summary>
        public unsafe EventModifiers _modifiers_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__modifiers_k__BackingField));
                return *(EventModifiers*)(void*)fieldPtr;
            }
            set {
                *(EventModifiers*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__modifiers_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw mousePosition field, kept separate from originalMousePosition in native memory.
        /// </summary>
        public unsafe Vector2 _mousePosition_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mousePosition_k__BackingField));
                return *(Vector2*)(void*)fieldPtr;
            }
            set {
                *(Vector2*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mousePosition_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw click count as a 32-bit int. Negative values are stored as given.
        /// </summary>
        public unsafe int _clickCount_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clickCount_k__BackingField));
                return *(int*)(void*)fieldPtr;
            }
            set {
                *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clickCount_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw button field as a 32-bit int.
        /// </summary>
        public unsafe int _button_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__button_k__BackingField));
                return *(int*)(void*)fieldPtr;
            }
            set {
                *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__button_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw pressedButtons field as a 32-bit int, stored without interpretation.
        /// </summary>
        public unsafe int _pressedButtons_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pressedButtons_k__BackingField));
                return *(int*)(void*)fieldPtr;
            }
            set {
                *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pressedButtons_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw delta field. The Vector3's twelve bytes (three floats) are copied in one assignment.
        /// </summary>
        public unsafe Vector3 _delta_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delta_k__BackingField));
                return *(Vector3*)(void*)fieldPtr;
            }
            set {
                *(Vector3*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delta_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw character field as a single two-byte UTF-16 code unit.
        /// </summary>
        public unsafe char _character_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__character_k__BackingField));
                return *(char*)(void*)fieldPtr;
            }
            set {
                *(char*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__character_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw keyCode field, read and written as the enum's underlying integer.
        /// </summary>
        public unsafe KeyCode _keyCode_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__keyCode_k__BackingField));
                return *(KeyCode*)(void*)fieldPtr;
            }
            set {
                *(KeyCode*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__keyCode_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw commandName field, handled like eventBaseName: the string is copied out on read, and
        /// a new native string is stored through the write barrier on write.
        /// </summary>
        public unsafe string _commandName_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__commandName_k__BackingField));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)fieldPtr);
            }
            set {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)(void*)((byte*)objectPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__commandName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Raw deviceType field, read and written as the enum's underlying integer.
        /// </summary>
        public unsafe NavigationDeviceType _deviceType_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__deviceType_k__BackingField));
                return *(NavigationDeviceType*)(void*)fieldPtr;
            }
            set {
                *(NavigationDeviceType*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__deviceType_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Raw navigationDirection field, typed as the enum nested in NavigationMoveEvent and
        /// written in place without any native accessor.
        /// </summary>
        public unsafe NavigationMoveEvent.Direction _navigationDirection_k__BackingField {
            get {
                IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__navigationDirection_k__BackingField));
                return *(NavigationMoveEvent.Direction*)(void*)fieldPtr;
            }
            set {
                *(NavigationMoveEvent.Direction*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__navigationDirection_k__BackingField)) = value;
            }
        }
    }
}
