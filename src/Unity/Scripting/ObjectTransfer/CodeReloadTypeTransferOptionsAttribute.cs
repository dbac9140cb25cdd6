/*
 * Declares two attributes that attach code-reload transfer options, one to classes and structs and
 * one to fields. Each may be applied several times to the same target, and neither is inherited by
 * derived types.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
    internal sealed class CodeReloadTypeTransferOptionsAttribute : Attribute
    {
        public CodeReloadTypeTransferOptions Options { get; }

        public CodeReloadTypeTransferOptionsAttribute(CodeReloadTypeTransferOptions options)
        {
            Options = options;
        }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    internal sealed class CodeReloadFieldTranferOptionsAttribute : Attribute
    {
        public CodeReloadFieldTranferOptions Options { get; }

        public CodeReloadFieldTranferOptionsAttribute(CodeReloadFieldTranferOptions options)
        {
            Options = options;
        }
    }
}
