/*
 * Class-level marker taking a GeneratorTypeSystem and a prefix string, with groupIncludeName
 * defaulting to null; nothing is stored.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
	[AttributeUsage(AttributeTargets.Class)]
	sealed class NativeCallbacksAttribute : Attribute
	{
		public NativeCallbacksAttribute(GeneratorTypeSystem typeSystem, string nativeFunctionPrefix, string groupIncludeName = null)
		{
		}
	}
}
