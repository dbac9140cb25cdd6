/*
 * Attaches a string to a parameter or return value; the constructor keeps nothing.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	sealed class NativeCallbackTypeAttribute : Attribute
	{
		public NativeCallbackTypeAttribute(string value)
		{
		}
	}
}
