/*
 * Holds the GUI text-editing options (word and line selection on multi-clicks, cursor color and
 * flash speed, selection color) as serialized fields behind public properties. Four serialization
 * methods write or read the same five fields in one fixed order: a plain stream pair, and a named
 * pair whose entries each pass a pointer into a shared byte table. Nested colors are visited only
 * while depth is below 8. Static entry points take a GC handle and an argument block, resolve the
 * instance, and then get or set a property or run a serialization method.
 */
using System;
using WinRTBridge;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    [Serializable]
    public sealed class GUISettings : UnityEngine.Serialization.IUnitySerializable
    {
        [SerializeField]
        protected internal bool m_DoubleClickSelectsWord = true;
        public bool doubleClickSelectsWord { get { return m_DoubleClickSelectsWord; } set { m_DoubleClickSelectsWord = value; } }
        [SerializeField]
        protected internal bool m_TripleClickSelectsLine = true;
        public bool tripleClickSelectsLine { get { return m_TripleClickSelectsLine; } set { m_TripleClickSelectsLine = value; } }

        [SerializeField]
        protected internal Color m_CursorColor = Color.white;
        public Color cursorColor { get { return m_CursorColor; } set { m_CursorColor = value; } }
        /// <summary>
        /// A negative value means no stored speed. The default of -1 makes the getter fall back to
        /// the native value.
        /// </summary>
        [SerializeField]
        protected internal float m_CursorFlashSpeed = -1f;

        public float cursorFlashSpeed {
            get
            {
                // Zero counts as a stored value: after setting 0 the getter returns 0, while -0.5
                // or the default -1 go to the native call.
                if (m_CursorFlashSpeed >= 0)
                    return m_CursorFlashSpeed;
                return Internal_GetCursorFlashSpeed();
            }
            set
            {
                // No range check is done here, so assigning a negative number hands control back
                // to the native value rather than storing a speed.
                m_CursorFlashSpeed = value;
            }
        }
        [WrapperlessIcall]
        private static float Internal_GetCursorFlashSpeed()
        {
            return UnityEngineProxy.InternalCalls.GUISettings_CUSTOM_Internal_GetCursorFlashSpeed();
        }

        [SerializeField]
        protected internal Color m_SelectionColor = new Color(0.5f, 0.5f, 1f);
        public Color selectionColor { get { return m_SelectionColor; } set { m_SelectionColor = value; } }

        public GUISettings() {}
        /// <summary>
        /// The field order, and the Align calls between fields, must match Unity_Deserialize
        /// exactly, because the reader consumes values by position and not by key.
        /// </summary>
        public void Unity_Serialize (int depth)
        {
                UnityEngine.Serialization.SerializedStateWriter local_Instance = UnityEngine.Serialization.SerializedStateWriter.Instance;
                local_Instance.WriteBoolean(m_DoubleClickSelectsWord);
                local_Instance.Align();
                local_Instance.WriteBoolean(m_TripleClickSelectsLine);
                local_Instance.Align();
                // With depth 7 the color is written at depth 8. With depth 8 or more it is skipped
                // but Align still runs, and the reader skips it at the same depth, so both sides
                // stay in step.
                if (depth < (7 + 1))
                    (this .m_CursorColor).Unity_Serialize(depth + 1);
                local_Instance.Align();
                local_Instance.WriteSingle(m_CursorFlashSpeed);
                if (depth < (7 + 1))
                    (this .m_SelectionColor).Unity_Serialize(depth + 1);
                local_Instance.Align();
        }
        /// <summary>
        /// Reads back in the order written by Unity_Serialize and overwrites the field defaults.
        /// The depth passed here must equal the one used when writing, or a color block will be
        /// misread.
        /// </summary>
        public void Unity_Deserialize (int depth)
        {
                UnityEngine.Serialization.SerializedStateReader local_Instance = UnityEngine.Serialization.SerializedStateReader.Instance;
                m_DoubleClickSelectsWord = local_Instance.ReadBoolean();
                local_Instance.Align();
                m_TripleClickSelectsLine = local_Instance.ReadBoolean();
                local_Instance.Align();
                if (depth < (7 + 1))
                    (this .m_CursorColor).Unity_Deserialize(depth + 1);
                local_Instance.Align();
                m_CursorFlashSpeed = local_Instance.ReadSingle();
                if (depth < (7 + 1))
                    (this .m_SelectionColor).Unity_Deserialize(depth + 1);
                local_Instance.Align();
        }
        public void Unity_RemapPPtrs (int depth)
        {
        }
        /// <summary>
        /// Writes the same sequence as Unity_Serialize, but each value carries a pointer into a
        /// shared byte table at a fixed offset. Unity_NamedDeserialize must use identical offsets
        /// for each field.
        /// </summary>
        public unsafe void Unity_NamedSerialize (int depth)
        {
            unsafe
            {
                var local_Instance = UnityEngine.Serialization.SerializedNamedStateWriter.Instance;
                // The table is pinned for the whole block, so every pointer passed to the writer
                // stays valid until it returns.
                fixed (byte* name = &UnityEngine.Internal.ak.lef[0])
                {
                    local_Instance.WriteBoolean(m_DoubleClickSelectsWord, (IntPtr)(name + 188));
                    local_Instance.Align();
                    local_Instance.WriteBoolean(m_TripleClickSelectsLine, (IntPtr)(name + 213));
                    local_Instance.Align();
                    if (depth < (7 + 1))
                    {
                        ref var cursorColor_0 = ref m_CursorColor;
                        // Each color's nested writes sit between BeginMetaGroup and EndMetaGroup.
                        // The pair is only opened when the depth check passes, so it is never left
                        // unbalanced.
                        local_Instance.BeginMetaGroup((IntPtr)(name + 238));
                        cursorColor_0.Unity_NamedSerialize(depth + 1);
                        local_Instance.EndMetaGroup();
                    }
                    local_Instance.Align();
                    local_Instance.WriteSingle(m_CursorFlashSpeed, (IntPtr)(name + 252));
                    if (depth < (7 + 1))
                    {
                        ref var selectionColor_1 = ref m_SelectionColor;
                        local_Instance.BeginMetaGroup((IntPtr)(name + 271));
                        selectionColor_1.Unity_NamedSerialize(depth + 1);
                        local_Instance.EndMetaGroup();
                    }
                    local_Instance.Align();
                }
            }
        }
        public unsafe void Unity_NamedDeserialize (int depth)
        {
            unsafe
            {
                var local_Instance = UnityEngine.Serialization.SerializedNamedStateReader.Instance;
                // Mirrors Unity_NamedSerialize field by field with the same offsets and depth
                // test.
                fixed (byte* name = &UnityEngine.Internal.ak.lef[0])
                {
                    m_DoubleClickSelectsWord = local_Instance.ReadBoolean((IntPtr)(name + 188));
                    local_Instance.Align();
                    m_TripleClickSelectsLine = local_Instance.ReadBoolean((IntPtr)(name + 213));
                    local_Instance.Align();
                    if (depth < (7 + 1))
                    {
                        ref var cursorColor_0 = ref m_CursorColor;
                        local_Instance.BeginMetaGroup((IntPtr)(name + 238));
                        cursorColor_0.Unity_NamedDeserialize(depth + 1);
                        local_Instance.EndMetaGroup();
                    }
                    local_Instance.Align();
                    m_CursorFlashSpeed = local_Instance.ReadSingle((IntPtr)(name + 252));
                    if (depth < (7 + 1))
                    {
                        ref var selectionColor_1 = ref m_SelectionColor;
                        local_Instance.BeginMetaGroup((IntPtr)(name + 271));
                        selectionColor_1.Unity_NamedDeserialize(depth + 1);
                        local_Instance.EndMetaGroup();
                    }
                    local_Instance.Align();
                }
            }
        }

        /// <summary>
        /// Field initializers still run for this constructor, so an instance built here starts with
        /// the same defaults as one built with the public constructor.
        /// </summary>
        internal GUISettings(nuint dummy)
        {
        }
        /// <summary>
        /// The getter entry points all work the same way: turn the instance handle back into a
        /// GUISettings, read one property, and return a new GC handle for the boxed result. The
        /// args block is ignored.
        /// </summary>
        public static unsafe long iuc(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((GUISettings)GCHandledObjects.GCHandleToObject(instance)).cursorColor);
        }
        public static unsafe long iud(long instance, long* args)
        {
            // This goes through the property getter, so the handle holds the native speed whenever
            // the stored value is negative.
            return GCHandledObjects.ObjectToGCHandle(((GUISettings)GCHandledObjects.GCHandleToObject(instance)).cursorFlashSpeed);
        }
        public static unsafe long iue(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((GUISettings)GCHandledObjects.GCHandleToObject(instance)).doubleClickSelectsWord);
        }
        public static unsafe long iuf(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((GUISettings)GCHandledObjects.GCHandleToObject(instance)).selectionColor);
        }
        public static unsafe long iug(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((GUISettings)GCHandledObjects.GCHandleToObject(instance)).tripleClickSelectsLine);
        }
        /// <summary>
        /// This reads the native speed directly. It ignores both the instance and the stored field.
        /// </summary>
        public static unsafe long iuh(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(Internal_GetCursorFlashSpeed());
        }
        /// <summary>
        /// For colors, the first argument slot holds a pointer to a Color, which is copied in.
        /// </summary>
        public static unsafe long iui(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).cursorColor = *(Color*)(*(nint*)args);
            // Each setter and serialization entry point returns -1, since it has no value to
            // return.
            return -1;
        }
        /// <summary>
        /// A float is read straight from the first argument slot, with no extra pointer step.
        /// </summary>
        public static unsafe long iuj(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).cursorFlashSpeed = *(float*)args;
            return -1;
        }
        /// <summary>
        /// Only the first byte of the slot is read, and any nonzero byte becomes true.
        /// </summary>
        public static unsafe long iuk(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).doubleClickSelectsWord = *(sbyte*)args != 0;
            return -1;
        }
        public static unsafe long iul(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).selectionColor = *(Color*)(*(nint*)args);
            return -1;
        }
        public static unsafe long ium(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).tripleClickSelectsLine = *(sbyte*)args != 0;
            return -1;
        }
        /// <summary>
        /// The depth is read as an int from the first argument slot and passed on unchanged. The
        /// entry points from here to the end each forward to the serialization method of the same
        /// kind.
        /// </summary>
        public static unsafe long iun(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
            return -1;
        }
        public static unsafe long iuo(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).Unity_NamedDeserialize(*(int*)args);
            return -1;
        }
        public static unsafe long iup(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).Unity_NamedSerialize(*(int*)args);
            return -1;
        }
        public static unsafe long iuq(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
            return -1;
        }
        public static unsafe long iur(long instance, long* args)
        {
            ((GUISettings)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
            return -1;
        }
    }
}
