namespace UnityEngine.Internal
{
    // The other names the modules' generated code gives the factory and activator root.
    public abstract class ObjectActivator : __n0b3ddcca6940037450863792 { }
    public abstract class NativeTypeBase : __n0b3ddcca6940037450863792 { }
    public abstract class RuntimeTypeBase : __n0b3ddcca6940037450863792 { }
    public abstract class InstanceFactory : __n0b3ddcca6940037450863792 { }
    public abstract class InstanceFactoryBase : __n0b3ddcca6940037450863792 { }
    public abstract class TypeInstanceFactory : __n0b3ddcca6940037450863792 { }
    public abstract class RuntimeTypeInfo : __n0b3ddcca6940037450863792 { }
    public abstract class RuntimeObjectFactory : __n0b3ddcca6940037450863792 { }
    public abstract class RuntimeTypeFactoryBase : __n0b3ddcca6940037450863792 { }
    public abstract class ObjectFactoryBase : __n0b3ddcca6940037450863792 { }
    public abstract class ObjectFactory : __n0b3ddcca6940037450863792 { }
    public abstract class InteropObjectBase : __n0b3ddcca6940037450863792
    {
        // How the host is to instantiate the type this binding stands for.
        protected int instantiationFlags;
    }
    public abstract class __RuntimeMethodHelper : __n0b3ddcca6940037450863792 { }
}
