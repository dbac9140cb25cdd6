/*
 * Interface-only marker taking a Type and an optional usings array, neither of which is stored.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
	[AttributeUsage(AttributeTargets.Interface)]
	sealed class TestingWrapperAttribute : Attribute
	{
		public TestingWrapperAttribute(Type nativeCallbackType, string[] usings = null)
		{
		}
	}
}
