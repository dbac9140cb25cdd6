// Stand-in for the engine's UnityEngine.Internal.ExcludeFromDocsAttribute: a documentation marker.
using System;

namespace UnityEngine.Internal
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ExcludeFromDocsAttribute : Attribute
    {
    }
}
