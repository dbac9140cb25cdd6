using UnityEngine.Internal;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// The registry's proxies carry only their id in their name and override nothing, so each keeps
    /// the ObjectActivator behaviour.
    /// </summary>
    public sealed class NativeTypeProxy5905 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5906 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5907 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5911 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5949 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5953 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy5978 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy6001 : ObjectActivator
    {
    }

    public sealed class NativeTypeProxy6022 : ObjectActivator
    {
    }
}
