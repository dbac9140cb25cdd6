/*
 * Tags parameters, return values or methods with ManagedWrapperOptions, optionally with a type
 * name. Neither constructor stores its arguments, so they are found only through attribute
 * metadata.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Method)]
	sealed class ManagedWrapperOptionsAttribute : Attribute
	{
		public ManagedWrapperOptionsAttribute(ManagedWrapperOptions value)
		{
		}

		public ManagedWrapperOptionsAttribute(ManagedWrapperOptions value, string parameterTypeName)
		{
		}
	}
}
