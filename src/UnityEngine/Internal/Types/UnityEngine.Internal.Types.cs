/*
 * Maps UnityEngine.AI types to sealed ObjectFactoryBase subclasses whose two overrides turn a
 * pointer-sized value into an object; the second override also takes an Int64 pointer. The class
 * types NavMeshAgent, NavMeshData, NavMeshObstacle, NavMeshPath and OffMeshLink are built with
 * new, and the factory hands its arguments straight to their constructors. The struct types come
 * back as their boxed default value, and their arguments are ignored. The numbered parameterless
 * factories override nothing, so any call on them runs what ObjectFactoryBase itself defines. No
 * factory here holds fields, so one instance can serve any number of calls.
 */
namespace UnityEngine.Internal.Types {

/// <summary>
/// The two overrides differ only in passing on the extra Int64 pointer, so the caller picks which
/// NavMeshAgent constructor runs by which method it calls. No constructor is written, so C#
/// supplies an implicit public parameterless one, the same as the empty constructors declared
/// elsewhere.
/// </summary>
public sealed class NavMeshAgentFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// The pointer-sized value is passed through unread and unchecked, so a zero value reaches
		// the NavMeshAgent constructor as is.
		return new global::UnityEngine.AI.NavMeshAgent(argument0);
	}

	/// <summary>
	/// The method is marked unsafe only because its signature carries an Int64 pointer. It never
	/// dereferences that pointer, so a null pointer is not rejected here and is handed on
	/// unchanged.
	/// </summary>
	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshAgent(argument0, argument1);
	}
}

public sealed class NavMeshParameterlessFactory01 : ObjectFactoryBase {
	/// <summary>
	/// Only an empty constructor is declared, so both creation methods fall to ObjectFactoryBase.
	/// To give this factory its own behavior, add overrides like those on the typed factories.
	/// </summary>
	public NavMeshParameterlessFactory01() {}
}

public sealed class NavMeshParameterlessFactory02 : ObjectFactoryBase {
	public NavMeshParameterlessFactory02() {}
}

public sealed class NavMeshBuildDebugSettingsFactory : ObjectFactoryBase {
	public NavMeshBuildDebugSettingsFactory() {}
	/// <summary>
	/// The default NavMeshBuildDebugSettings value is boxed into object. Each call boxes a fresh
	/// copy, so a caller that changes its unboxed result affects no other caller.
	/// </summary>
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshBuildDebugSettings);
	}

	/// <summary>
	/// This returns the same result as CreateInstance because both pointer arguments are ignored.
	/// For the struct factories the two creation paths are therefore interchangeable.
	/// </summary>
	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshBuildDebugSettings);
	}
}

public sealed class NavMeshParameterlessFactory03 : ObjectFactoryBase {
	public NavMeshParameterlessFactory03() {}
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

public sealed class NavMeshParameterlessFactory04 : ObjectFactoryBase {
	public NavMeshParameterlessFactory04() {}
}

/// <summary>
/// No constructor is written, but the implicit public parameterless one behaves like the explicit
/// empty ones nearby. The returned settings have every field at its zero value, so callers that
/// need other values must set them on their unboxed copy.
/// </summary>
public sealed class NavMeshBuildSettingsFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshBuildSettings);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshBuildSettings);
	}
}

public sealed class NavMeshParameterlessFactory05 : ObjectFactoryBase {
	public NavMeshParameterlessFactory05() {}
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

public sealed class NavMeshParameterlessFactory06 : ObjectFactoryBase {
	public NavMeshParameterlessFactory06() {}
}

public sealed class NavMeshParameterlessFactory07 : ObjectFactoryBase {
	public NavMeshParameterlessFactory07() {}
}

public sealed class NavMeshParameterlessFactory08 : ObjectFactoryBase {
	public NavMeshParameterlessFactory08() {}
}

public sealed class NavMeshParameterlessFactory09 : ObjectFactoryBase {
	public NavMeshParameterlessFactory09() {}
}

public sealed class NavMeshParameterlessFactory10 : ObjectFactoryBase {
	public NavMeshParameterlessFactory10() {}
}

public sealed class NavMeshDataFactory : ObjectFactoryBase {
	/// <summary>
	/// NavMeshData is built with new, so each call returns a distinct object. Two calls with the
	/// same pointer-sized value still yield two separate instances.
	/// </summary>
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return new global::UnityEngine.AI.NavMeshData(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		// Both arguments go to the two-argument NavMeshData constructor, and this factory neither
		// reads nor checks the Int64 pointer.
		return new global::UnityEngine.AI.NavMeshData(argument0, argument1);
	}
}

public sealed class NavMeshDataInstanceFactory : ObjectFactoryBase {
	public NavMeshDataInstanceFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A default NavMeshDataInstance is returned whatever the arguments, so nothing of the
		// pointer-sized value carries into the result.
		return default(global::UnityEngine.AI.NavMeshDataInstance);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshDataInstance);
	}
}

public sealed class NavMeshParameterlessFactory11 : ObjectFactoryBase {
	public NavMeshParameterlessFactory11() {}
}

public sealed class NavMeshHitFactory : ObjectFactoryBase {
	public NavMeshHitFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// The result is a zeroed NavMeshHit boxed as object. Casting it back to NavMeshHit copies
		// the value out of the box.
		return default(global::UnityEngine.AI.NavMeshHit);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshHit);
	}
}

/// <summary>
/// This factory has no overrides, so creation requests made through it fall to ObjectFactoryBase.
/// </summary>
public sealed class NavMeshParameterlessFactory12 : ObjectFactoryBase {
	public NavMeshParameterlessFactory12() {}
}

public sealed class NavMeshLinkDataFactory : ObjectFactoryBase {
	public NavMeshLinkDataFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		return default(global::UnityEngine.AI.NavMeshLinkData);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshLinkData);
	}
}

public sealed class NavMeshParameterlessFactory13 : ObjectFactoryBase {
	public NavMeshParameterlessFactory13() {}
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

public sealed class NavMeshParameterlessFactory14 : ObjectFactoryBase {
	public NavMeshParameterlessFactory14() {}
}

public sealed class NavMeshObstacleFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A new NavMeshObstacle is built from the pointer-sized value on each call. Nothing is
		// cached, so repeated calls never return the same instance.
		return new global::UnityEngine.AI.NavMeshObstacle(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		// As with the other class-backed factories, the Int64 pointer is forwarded untouched to
		// the two-argument constructor.
		return new global::UnityEngine.AI.NavMeshObstacle(argument0, argument1);
	}
}

public sealed class NavMeshParameterlessFactory15 : ObjectFactoryBase {
	public NavMeshParameterlessFactory15() {}
}

public sealed class NavMeshParameterlessFactory16 : ObjectFactoryBase {
	public NavMeshParameterlessFactory16() {}
}

public sealed class NavMeshPathFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Each call builds a new NavMeshPath, so every caller gets its own object rather than one
		// shared path.
		return new global::UnityEngine.AI.NavMeshPath(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.NavMeshPath(argument0, argument1);
	}
}

public sealed class NavMeshParameterlessFactory17 : ObjectFactoryBase {
	public NavMeshParameterlessFactory17() {}
}

public sealed class NavMeshParameterlessFactory18 : ObjectFactoryBase {
	public NavMeshParameterlessFactory18() {}
}

public sealed class NavMeshQueryFilterFactory : ObjectFactoryBase {
	public NavMeshQueryFilterFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// A default NavMeshQueryFilter is returned with all fields at their zero value, and the
		// arguments are ignored.
		return default(global::UnityEngine.AI.NavMeshQueryFilter);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshQueryFilter);
	}
}

public sealed class NavMeshTriangulationFactory : ObjectFactoryBase {
	public NavMeshTriangulationFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// The default NavMeshTriangulation is boxed fresh on each call, so results from separate
		// calls never share one box.
		return default(global::UnityEngine.AI.NavMeshTriangulation);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.NavMeshTriangulation);
	}
}

public sealed class NavMeshParameterlessFactory19 : ObjectFactoryBase {
	public NavMeshParameterlessFactory19() {}
}

public sealed class NavMeshParameterlessFactory20 : ObjectFactoryBase {
	public NavMeshParameterlessFactory20() {}
}

public sealed class OffMeshLinkFactory : ObjectFactoryBase {
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Each call builds a new OffMeshLink from the pointer-sized value, following the same
		// pattern as the other class-backed factories.
		return new global::UnityEngine.AI.OffMeshLink(argument0);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return new global::UnityEngine.AI.OffMeshLink(argument0, argument1);
	}
}

public sealed class OffMeshLinkDataFactory : ObjectFactoryBase {
	public OffMeshLinkDataFactory() {}
	public override global::System.Object CreateInstance(global::System.UIntPtr argument0) {
		// Both creation methods return a boxed default OffMeshLinkData, so the Int64 pointer plays
		// no part in the result.
		return default(global::UnityEngine.AI.OffMeshLinkData);
	}

	public override unsafe global::System.Object CreateInstanceAndInvokeDefaultConstructor(global::System.UIntPtr argument0, global::System.Int64* argument1) {
		return default(global::UnityEngine.AI.OffMeshLinkData);
	}
}

public sealed class NavMeshParameterlessFactory21 : ObjectFactoryBase {
	public NavMeshParameterlessFactory21() {}
}

public sealed class NavMeshParameterlessFactory22 : ObjectFactoryBase {
	public NavMeshParameterlessFactory22() {}
}

/// <summary>
/// Like every numbered factory, this class declares only an empty constructor and inherits both
/// creation methods from ObjectFactoryBase unchanged.
/// </summary>
public sealed class NavMeshParameterlessFactory23 : ObjectFactoryBase {
	public NavMeshParameterlessFactory23() {}
}

}
