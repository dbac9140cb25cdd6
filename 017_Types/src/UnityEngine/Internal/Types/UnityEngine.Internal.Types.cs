namespace UnityEngine.Internal.Types {

public sealed class NavMeshAgentFactory : ObjectFactoryBase {
	/// <summary>
	/// Wraps an existing native handle without running the managed default constructor; the handle
	/// is passed through unchanged, so its validity is the caller's responsibility.
	/// </summary>
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return new global::UnityEngine.AI.NavMeshAgent(argument0);
	}

	/// <summary>
	/// Same as CreateInstance, but the extra pointer makes the wrapper run its default constructor;
	/// both arguments go straight to the two-argument constructor, so only that constructor decides
	/// how the pointer is read.
	/// </summary>
	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshAgent(argument0, argument1);
	}
}

/// <summary>
/// Overrides nothing, so every creation call falls through to whatever ObjectFactoryBase does by
/// default.
/// </summary>
public sealed class ParameterlessFactory01 : ObjectFactoryBase {
	public ParameterlessFactory01() {}
}

public sealed class ParameterlessFactory02 : ObjectFactoryBase {
	public ParameterlessFactory02() {}
}

public sealed class NavMeshBuildDebugSettingsFactory : ObjectFactoryBase {
	public NavMeshBuildDebugSettingsFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// NavMeshBuildDebugSettings is a value type, so there is no native object to attach to:
		// the handle is ignored and a zeroed struct is returned boxed as object.
		return default(global::UnityEngine.AI.NavMeshBuildDebugSettings);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		// The pointer is ignored as well, so both creation paths return the same zeroed value and
		// no user-written constructor runs.
		return default(global::UnityEngine.AI.NavMeshBuildDebugSettings);
	}
}

public sealed class ParameterlessFactory03 : ObjectFactoryBase {
	public ParameterlessFactory03() {}
}

public sealed class NavMeshBuildMarkupFactory : ObjectFactoryBase {
	public NavMeshBuildMarkupFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshBuildMarkup);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshBuildMarkup);
	}
}

public sealed class ParameterlessFactory04 : ObjectFactoryBase {
	public ParameterlessFactory04() {}
}

/// <summary>
/// Unlike most struct factories here, this class declares no constructor, so it gets the compiler's
/// implicit public parameterless one; both forms construct the same way.
/// </summary>
public sealed class NavMeshBuildSettingsFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Every field of the returned settings is zero or null, which is not necessarily a usable
		// build configuration; callers that need the engine's defaults must fill them in
		// afterward.
		return default(global::UnityEngine.AI.NavMeshBuildSettings);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshBuildSettings);
	}
}

public sealed class ParameterlessFactory05 : ObjectFactoryBase {
	public ParameterlessFactory05() {}
}

public sealed class NavMeshBuildSourceFactory : ObjectFactoryBase {
	public NavMeshBuildSourceFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshBuildSource);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshBuildSource);
	}
}

public sealed class ParameterlessFactory06 : ObjectFactoryBase {
	public ParameterlessFactory06() {}
}

public sealed class ParameterlessFactory07 : ObjectFactoryBase {
	public ParameterlessFactory07() {}
}

public sealed class ParameterlessFactory08 : ObjectFactoryBase {
	public ParameterlessFactory08() {}
}

public sealed class ParameterlessFactory09 : ObjectFactoryBase {
	public ParameterlessFactory09() {}
}

public sealed class ParameterlessFactory10 : ObjectFactoryBase {
	public ParameterlessFactory10() {}
}

/// <summary>
/// Declares no constructor, like the other class-backed factories here, and relies on the implicit
/// public parameterless one.
/// </summary>
public sealed class NavMeshDataFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return new global::UnityEngine.AI.NavMeshData(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshData(argument0, argument1);
	}
}

public sealed class NavMeshDataInstanceFactory : ObjectFactoryBase {
	public NavMeshDataInstanceFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A zeroed instance handle, which does not refer to any loaded navigation data.
		return default(global::UnityEngine.AI.NavMeshDataInstance);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshDataInstance);
	}
}

public sealed class ParameterlessFactory11 : ObjectFactoryBase {
	public ParameterlessFactory11() {}
}

public sealed class NavMeshHitFactory : ObjectFactoryBase {
	public NavMeshHitFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A zeroed hit, the same as the struct a query writes into before it reports a result.
		return default(global::UnityEngine.AI.NavMeshHit);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshHit);
	}
}

public sealed class ParameterlessFactory12 : ObjectFactoryBase {
	public ParameterlessFactory12() {}
}

public sealed class NavMeshLinkDataFactory : ObjectFactoryBase {
	public NavMeshLinkDataFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Only the handle-free default is produced; any link geometry has to be assigned after
		// creation.
		return default(global::UnityEngine.AI.NavMeshLinkData);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshLinkData);
	}
}

public sealed class ParameterlessFactory13 : ObjectFactoryBase {
	public ParameterlessFactory13() {}
}

public sealed class NavMeshLinkInstanceFactory : ObjectFactoryBase {
	public NavMeshLinkInstanceFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshLinkInstance);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshLinkInstance);
	}
}

public sealed class ParameterlessFactory14 : ObjectFactoryBase {
	public ParameterlessFactory14() {}
}

public sealed class NavMeshObstacleFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Uses the same handle-wrapping pattern as NavMeshAgentFactory; the one-argument and
		// two-argument obstacle constructors must stay in step with these calls.
		return new global::UnityEngine.AI.NavMeshObstacle(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshObstacle(argument0, argument1);
	}
}

public sealed class ParameterlessFactory15 : ObjectFactoryBase {
	public ParameterlessFactory15() {}
}

public sealed class ParameterlessFactory16 : ObjectFactoryBase {
	public ParameterlessFactory16() {}
}

public sealed class NavMeshPathFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// The path object wraps the native handle it is given; nothing here allocates or frees
		// native memory.
		return new global::UnityEngine.AI.NavMeshPath(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshPath(argument0, argument1);
	}
}

public sealed class ParameterlessFactory17 : ObjectFactoryBase {
	public ParameterlessFactory17() {}
}

public sealed class ParameterlessFactory18 : ObjectFactoryBase {
	public ParameterlessFactory18() {}
}

public sealed class NavMeshQueryFilterFactory : ObjectFactoryBase {
	public NavMeshQueryFilterFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A zeroed filter is returned, so any area costs or agent type have to be set afterward.
		return default(global::UnityEngine.AI.NavMeshQueryFilter);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshQueryFilter);
	}
}

public sealed class NavMeshTriangulationFactory : ObjectFactoryBase {
	public NavMeshTriangulationFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A zeroed triangulation, so its array fields are null rather than empty.
		return default(global::UnityEngine.AI.NavMeshTriangulation);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshTriangulation);
	}
}

public sealed class ParameterlessFactory19 : ObjectFactoryBase {
	public ParameterlessFactory19() {}
}

public sealed class ParameterlessFactory20 : ObjectFactoryBase {
	public ParameterlessFactory20() {}
}

public sealed class OffMeshLinkFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Wraps the given handle; the behaviour must match
		// CreateInstanceAndInvokeDefaultConstructor below except that it skips the default
		// constructor.
		return new global::UnityEngine.AI.OffMeshLink(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.OffMeshLink(argument0, argument1);
	}
}

public sealed class OffMeshLinkDataFactory : ObjectFactoryBase {
	public OffMeshLinkDataFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// OffMeshLinkData is a struct, so a zeroed value is returned and the handle is ignored.
		return default(global::UnityEngine.AI.OffMeshLinkData);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.OffMeshLinkData);
	}
}

public sealed class ParameterlessFactory21 : ObjectFactoryBase {
	public ParameterlessFactory21() {}
}

public sealed class ParameterlessFactory22 : ObjectFactoryBase {
	public ParameterlessFactory22() {}
}

public sealed class ParameterlessFactory23 : ObjectFactoryBase {
	public ParameterlessFactory23() {}
}

}
