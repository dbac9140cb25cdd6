/*
 * Sequentially laid out struct holding instantiation settings as plain fields: a parent EntityId,
 * a Scene, and two bool flags, in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.SceneManagement;

namespace Unity.Bindings.Generated
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct UnityEngine_CoreModule_UnityEngine_InstantiateParameters_BLITTABLE
    {
        public EntityId parent;
        public Scene scene;
        public bool worldSpace;
        public bool originalImmutable;
    }
}
