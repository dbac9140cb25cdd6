// Stand-in for the engine's navigation wrappers and value types (UnityEngine.AI): the native object behind a handle.
using System;

namespace UnityEngine.AI
{
    public partial class NavMeshAgent : Behaviour
    {
        internal NavMeshAgent(nuint handle) : base(handle) { }
        internal unsafe NavMeshAgent(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NavMeshObstacle : Behaviour
    {
        internal NavMeshObstacle(nuint handle) : base(handle) { }
        internal unsafe NavMeshObstacle(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class OffMeshLink : Behaviour
    {
        internal OffMeshLink(nuint handle) : base(handle) { }
        internal unsafe OffMeshLink(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NavMeshData : Object
    {
        internal NavMeshData(nuint handle) : base(handle) { }
        internal unsafe NavMeshData(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NavMeshPath
    {
        internal IntPtr m_Ptr;

        /// <summary>
        /// Takes its native pointer from the handle, where Unity's public NavMeshPath constructor
        /// allocates a new native path.
        /// </summary>
        internal NavMeshPath(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NavMeshPath(nuint handle, long* args) : this(handle) { }
    }

    public partial struct NavMeshBuildDebugSettings
    {
    }

    public partial struct NavMeshBuildMarkup
    {
    }

    public partial struct NavMeshBuildSettings
    {
    }

    public partial struct NavMeshBuildSource
    {
    }

    public partial struct NavMeshDataInstance
    {
    }

    public partial struct NavMeshHit
    {
    }

    public partial struct NavMeshLinkData
    {
    }

    public partial struct NavMeshLinkInstance
    {
    }

    public partial struct NavMeshQueryFilter
    {
    }

    public partial struct NavMeshTriangulation
    {
    }

    public partial struct OffMeshLinkData
    {
    }
}
