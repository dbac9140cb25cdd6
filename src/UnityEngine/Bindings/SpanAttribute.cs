/*
 * Defines a memberless attribute; with no AttributeUsage declared, it applies to any target.
 */
using System;

namespace UnityEngine.Bindings
{
    public class SpanAttribute : Attribute
    {
    }
}
