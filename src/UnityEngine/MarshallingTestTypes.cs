using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // An element of the lists NonBlittableListOfTTests marshals: its string makes it non-blittable.
    internal struct StructWithStringIntAndFloat
    {
        public string s;
        public int i;
        public float f;
    }

    internal struct StructWithNonBlittableListField
    {
        public List<StructWithStringIntAndFloat> list;
    }

    // The target of an instance callback: it keeps a running total.
    internal class ProxyInstanceTarget
    {
        public int total;

        int InvokeInstanceAdd(int amount) => total += amount;

        internal static int UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers(ProxyInstanceTarget self, int amount) => self.InvokeInstanceAdd(amount);
    }

    // A ScriptableObject whose value native code sets.
    internal class DerivedScriptableObject : ScriptableObject
    {
        public string value;

        void InvokeSetValueFromNative(string newValue) => value = newValue;

        internal static void UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers(DerivedScriptableObject self, string newValue) => self.InvokeSetValueFromNative(newValue);
    }

    internal class MyManagedObject
    {
        public int value;
    }

    // Native code changes a managed object through a callback.
    internal static class ManagedObjectTests
    {
        // Adds the modification to the object's value; false when there is no object.
        static bool ApplyModificationToManagedObject(MyManagedObject obj, int modification)
        {
            if (obj == null)
                return false;
            obj.value += modification;
            return true;
        }

        internal static bool UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers(MyManagedObject obj, int modification) => ApplyModificationToManagedObject(obj, modification);
    }

    // A callback whose non-blittable parameter reaches managed code as the native address only.
    internal static class NonBlittableProxyParameterTests
    {
        internal static IntPtr s_LastNodeData;

        static void GetAccessibilityNodeData(IntPtr nodeData) => s_LastNodeData = nodeData;

        internal static void UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers(IntPtr nodeData) => GetAccessibilityNodeData(nodeData);
    }
}
