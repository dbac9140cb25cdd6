namespace UnityEngine.Internal
{
    // The other names the modules' generated code gives the factory and activator root.
    public abstract class ObjectActivator : NativeInstanceFactory { }
    public abstract class NativeTypeBase : NativeInstanceFactory { }
    public abstract class RuntimeTypeBase : NativeInstanceFactory { }
    public abstract class InstanceFactory : NativeInstanceFactory { }
    public abstract class InstanceFactoryBase : NativeInstanceFactory { }
    public abstract class TypeInstanceFactory : NativeInstanceFactory { }
    public abstract class RuntimeTypeInfo : NativeInstanceFactory { }
    public abstract class RuntimeObjectFactory : NativeInstanceFactory { }
    public abstract class RuntimeTypeFactoryBase : NativeInstanceFactory { }
    public abstract class ObjectFactoryBase : NativeInstanceFactory { }
    public abstract class ObjectFactory : NativeInstanceFactory { }
    public abstract class InteropObjectBase : NativeInstanceFactory
    {
        // How the host is to instantiate the type this binding stands for.
        protected int instantiationFlags;
    }
    public abstract class __RuntimeMethodHelper : NativeInstanceFactory { }
}
