// Stand-in for the engine's entities package: Unity.Entities.UntypedUnityObjectRef.
using System;

namespace Unity.Entities
{
    [Serializable]
    public struct UntypedUnityObjectRef
    {
        public UnityEngine.EntityId entityId;
    }
}
