using System;
using System.Reflection;
using System.Text;
using Unity.Scripting.GeneratorApi;
#if !NET_DOTS
using System.Linq.Expressions;
using System.Runtime.Loader;
#endif

#if !NET_DOTS
using StringBuilder = System.Text.StringBuilder;
#endif
using System.Diagnostics.CodeAnalysis;

namespace Unity.Private.Scripting.Interop
{
    [NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
    internal static partial class ClassInterop
    {
        [Flags]
        public enum MethodSearchFilter
        {
            None = 0,
            InstanceOnly = 1 << 0,
            StaticOnly = 1 << 1,
            WithoutArguments = 1 << 2,
            DontSearchBaseTypes = 1 << 3,
            Constructor = 1 << 4,
        }

        [return: NativeType("ScriptingCoreImage*")]
        public static IntPtr class_get_image([NativeType("ScriptingCoreClass*")]IntPtr typePtr)
        {
            if (typePtr == IntPtr.Zero)
                return IntPtr.Zero;
            var assembly =  typePtr.TypeFromHandleIntPtr().Assembly;
            return AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(assembly);
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        [UnconditionalSuppressMessage("ILLinker", "IL2096", Justification = "This method is already untracked so the fact that ignoreCase isn't handled is irrelevant")]
        [return: NativeType("ScriptingCoreClass*")]
        public static unsafe IntPtr class_from_assembly_qualified_name([NativeType("const char*")] sbyte* raw_name, int nameLength, bool ignoreCase)
        {
            var type = Type.GetType(new string(raw_name, 0, nameLength, Encoding.UTF8), false, ignoreCase);
            return type.TypeHandleIntPtr();
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        [return: NativeType("ScriptingCoreClass*")]
        public static unsafe IntPtr class_from_name(
            [NativeType("ScriptingCoreImage*")] IntPtr image,
            [NativeType("const char*")] sbyte* name_space, int namespaceLength,
            [NativeType("const char*")] sbyte* name, int nameLength,
            bool ignoreCase)
        {
            var assembly = image.AssemblyFromGCHandleIntPtr();
            var ns = name_space == default ? string.Empty : new string(name_space, 0, namespaceLength, Encoding.UTF8);
            var n = new string(name, 0, nameLength, Encoding.UTF8);

            var fullName = ns + "." + n;
            fullName = fullName.Replace('/', '+');

            return assembly.GetType(fullName, false, ignoreCase).TypeHandleIntPtr();
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        [NativeFunction(NativeFunctionOptions.EditorOnly)]
        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        [return: NativeType("ScriptingCoreClass*")]
        public static unsafe IntPtr class_find_first_from_name(
            [NativeType("ScriptingCoreImage*")] IntPtr image,
            [NativeType("const char*")] sbyte* name,
            int nameLength,
            bool ignoreCase)
        {
            var assembly = image.AssemblyFromGCHandleIntPtr();
            var n = new string(name, 0, nameLength, Encoding.UTF8);

            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }

            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (var t in types)
            {
                if (t != null && string.Compare(t.Name, n, comparison) == 0)
                    return t.TypeHandleIntPtr();
            }

            return IntPtr.Zero;
        }

        [return: NativeType("int")]
        public static int class_get_rank([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            if (type.IsArray)
                return type.GetArrayRank();

            return 0;
        }


        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_parent([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            if (klass == IntPtr.Zero)
                return IntPtr.Zero;
            var type = klass.TypeFromHandleIntPtr();
            var baseType = type.BaseType;
            return baseType != null ? baseType.TypeHandleIntPtr() : IntPtr.Zero;
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_declaring_type([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            if (klass == IntPtr.Zero)
                return IntPtr.Zero;

            var type = klass.TypeFromHandleIntPtr();
            var declaringType = type.DeclaringType;
            return declaringType == null ? IntPtr.Zero : declaringType.TypeHandleIntPtr();
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_element_class([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            if (klass == IntPtr.Zero)
                return IntPtr.Zero;

            var type = klass.TypeFromHandleIntPtr();
            var elementType = type.GetElementType();
            return elementType == null ? IntPtr.Zero : elementType.TypeHandleIntPtr();
        }


        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        [return: NativeType("ScriptingCoreClassField*")]
        public static unsafe IntPtr class_get_field_from_name(
            [NativeType("ScriptingCoreClass*")] IntPtr klass,
            [NativeType("const char*")] sbyte* name, int nameLength, [NativeType("ScriptingCoreClass**")] IntPtr outDeclaringType)
        {
            if (klass != IntPtr.Zero)
            {
                var n = new string(name, 0, nameLength, Encoding.UTF8);
                var type = klass.TypeFromHandleIntPtr();
                var fields = type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                foreach (var field in fields)
                {
                    if (field.Name == n)
                    {
                        // Literal fields have no storage, so they are not reported.
                        if (field.IsLiteral)
                        {
                            *(IntPtr *)outDeclaringType = IntPtr.Zero;
                            return IntPtr.Zero;
                        }

                        *(IntPtr *)outDeclaringType = field.DeclaringType.TypeHandleIntPtr();
                        return field.FieldHandle.FieldHandleIntPtr();
                    }
                }
            }

            *(IntPtr *)outDeclaringType = IntPtr.Zero;
            return IntPtr.Zero;
        }

        public static bool class_is_subclass_of([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("ScriptingCoreClass*")] IntPtr parent_class, bool check_interfaces)
        {
            var lhsType = klass.TypeFromHandleIntPtr();
            var rhsType = parent_class.TypeFromHandleIntPtr();
            if (lhsType == rhsType)
                return true;

            // special case arrays.  Like Mono, An SzArray of T is not derived from another SzArray of U even if T is derived from U.
            if (lhsType.IsArray && rhsType.IsArray)
            {
                return lhsType.GetArrayRank() == rhsType.GetArrayRank() && lhsType.GetElementType() == rhsType.GetElementType(); // array must be same shape, and same underlying array type to be equal
            }
            var isType = false;
            if (check_interfaces)
                isType = rhsType.IsAssignableFrom(lhsType);

            return isType || lhsType.IsSubclassOf(rhsType);
        }

        public static bool class_is_generic([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return type.IsGenericTypeDefinition;
        }

        // Return whether the type is a constructed generic type rather than a generic type definition
        public static bool class_is_inflated([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return !type.IsGenericTypeDefinition && type.IsGenericType;
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_generic_type_definition([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            Type gtd = type.IsGenericType ? type.GetGenericTypeDefinition() : null;
            return gtd != null ? gtd.TypeHandleIntPtr() : IntPtr.Zero;
        }

        public static bool class_is_enum([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return type.IsEnum;
        }

        public static bool class_is_valuetype([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return type.IsValueType;
        }

        public static bool class_is_open_constructed_type([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            // Not exactly the same, but this is the best equivalent.
            return type.ContainsGenericParameters;
        }

        public static bool class_is_interface([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return type.IsInterface;
        }

        public static bool class_is_abstract([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return type.IsAbstract;
        }

        public static bool class_is_serializable([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return (type.Attributes & TypeAttributes.Serializable) != 0;
        }

        public static bool class_is_comimport([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return ((type.Attributes & TypeAttributes.Import) != 0);
        }

        public static bool class_is_auto_layout([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return (type.Attributes & TypeAttributes.LayoutMask) == TypeAttributes.AutoLayout;
        }

        public static int class_get_flags([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            return (int)type.Attributes;
        }

        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        public static unsafe void class_get_attribute_args([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("ScriptingCoreClass*")]IntPtr attributeKlass, [NativeType("void*") ] IntPtr context, delegate* unmanaged[Cdecl]<IntPtr, int, int, AttributeArgs.Header*> allocateFunc )
        {
            var type = klass.TypeFromHandleIntPtr();

            // avoid a potential exception later on, when we call Attribute.GetCustomAttributes (Type) in Write(...)
            if (!AttributeArgs.IsDefined(type, attributeKlass))
                return;

            AttributeArgs.Write(type.GetCustomAttributesData(), attributeKlass, context, allocateFunc);
        }

        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        public static int class_get_attribute_usage([NativeType("ScriptingCoreClass*")] IntPtr attributeKlass)
        {
            // mimic Attribute.GetCustomAttribute(Type, Type) here, but get the raw AttributeUsageAttribute data for inspection
            var type = attributeKlass.TypeFromHandleIntPtr();
            while (type != null)
            {
                var attributes = type.GetCustomAttributesData();
                foreach (var attributeData in attributes)
                {
                    // looking for this specific AttributeUsageAttribute type
                    if (attributeData.AttributeType != typeof(AttributeUsageAttribute))
                        continue;

                    // defaults (AttributeUsageAttribute.Inherited = true, AttributeUsageAttribute.AllowMultiple = false)
                    var isInherit = true;
                    var isMultiple = false;

                    foreach (var namedArg in attributeData.NamedArguments)
                    {
                        var value = namedArg.TypedValue.Value;
                        if (!(value is bool))
                            continue;

                        var val = (bool)value;
                        if (namedArg.MemberName == nameof(AttributeUsageAttribute.Inherited))
                            isInherit = val;
                        else if (namedArg.MemberName == nameof(AttributeUsageAttribute.AllowMultiple))
                            isMultiple = val;
                    }

                    int flags_inherit = (!isInherit) ? 1 : 0;
                    int flags_multiple = isMultiple ? 2 : 0;
                    return flags_inherit | flags_multiple;
                }

                type = type.BaseType;
            }

            // default: inherited, single use
            return 0;
        }

        [ExceptionHandling(ExceptionHandlingOptions.SilenceInvalidAssemblyExceptionsOtherwiseFatalLog)]
        public static bool class_is_unmanaged([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            var type = klass.TypeFromHandleIntPtr();

            return IsUnmanagedType(type);
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2070", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        private static bool IsUnmanagedType(Type type)
        {
            if (type.IsPointer || type.IsEnum || type.IsPrimitive)
                return true;

            if (type.IsFunctionPointer)
                return true;

            if (!type.IsValueType)
                return false;

            bool isUnmanaged = true;
            // A struct is unmanaged only if all of its instance fields are

            foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsUnmanagedType(field.FieldType))
                {
                    isUnmanaged = false;
                    break;
                }
            }
            return isUnmanaged;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static bool class_has_default_constructor([NativeType("ScriptingCoreClass*")] IntPtr klass, bool publicOnly)
        {
            var type = klass.TypeFromHandleIntPtr();
            var bindingFlags = BindingFlags.Instance | BindingFlags.Public;
            if (!publicOnly)
                bindingFlags |= BindingFlags.NonPublic;
            return type.GetConstructor(bindingFlags, null, Type.EmptyTypes, Array.Empty<ParameterModifier>()) != null;
        }


        [return: NativeType("ScriptingCoreObject*")]
        public static IntPtr class_get_attribute([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("ScriptingCoreClass*")] IntPtr attr_klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            var attr_type = attr_klass.TypeFromHandleIntPtr();

            var attributes = Attribute.GetCustomAttributes(type, attr_type);

            if (attributes.Length == 0)
                return IntPtr.Zero;

            return attributes[0].ToNativeRepresentation();
        }

        [return: NativeType("ScriptingCoreArray*")]
        public static unsafe IntPtr class_get_attributes([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("ScriptingCoreException**")] IntPtr* out_exception_handle)
        {
            var type = klass.TypeFromHandleIntPtr();
            try
            {
                return Attribute.GetCustomAttributes(type).ToNativeRepresentation();
            }
            catch (Exception e)
            {
                *out_exception_handle = e.ToNativeRepresentation();
                return IntPtr.Zero;
            }
        }

        public static bool class_has_attribute([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("ScriptingCoreClass*")] IntPtr attr_klass)
        {
            var type = klass.TypeFromHandleIntPtr();
            var attr_type = attr_klass.TypeFromHandleIntPtr();

            return type.IsDefined(attr_type, false);
        }

        public static void class_get_assembly_qualified_name([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("CoreStringPtr")] IntPtr dstAsCoreStringPtr)
        {
            var type = klass.TypeFromHandleIntPtr();
            var aqname = type.IsGenericTypeParameter ? type.Name : type.AssemblyQualifiedName;
            if (aqname == null)
                throw new ArgumentException("name should never be null");
            NativeSupport.AssignStringToCoreStringAsPtr(aqname, dstAsCoreStringPtr);
        }

        public static void class_to_string([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("CoreStringPtr")] IntPtr dstAsCoreStringPtr)
        {
            var type = klass.TypeFromHandleIntPtr();
            NativeSupport.AssignStringToCoreStringAsPtr(type.ToString(), dstAsCoreStringPtr);
        }

        public static void class_get_full_name([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("CoreStringPtr")] IntPtr dstAsCoreStringPtr)
        {
            var type = klass.TypeFromHandleIntPtr();
            NativeSupport.AssignStringToCoreStringAsPtr(type.FullName ?? type.Name, dstAsCoreStringPtr);
        }

        public static void class_get_assembly_full_name([NativeType("ScriptingCoreClass*")] IntPtr klass, [NativeType("CoreStringPtr")] IntPtr dstAsCoreStringPtr)
        {
            var type = klass.TypeFromHandleIntPtr();
            NativeSupport.AssignStringToCoreStringAsPtr(type.Assembly.FullName ?? string.Empty, dstAsCoreStringPtr);
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_underlying_type_from_enum([NativeType("ScriptingCoreClass*")] IntPtr typePtr)
        {
            if (typePtr == IntPtr.Zero)
                return IntPtr.Zero;

            var type = typePtr.TypeFromHandleIntPtr();
            if (!type.IsEnum)
                return IntPtr.Zero;

            return Enum.GetUnderlyingType(type).TypeHandleIntPtr();
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_get_enum()
        {
            return typeof(Enum).TypeHandleIntPtr();
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.")]
        [return: NativeType("ScriptingCoreMethod*")]
        public static unsafe IntPtr class_get_method_from_name_filter(
            [NativeType("ScriptingCoreClass*")] IntPtr klass,
            [NativeType("const char*")] sbyte* name,
            int nameLength,
            int argsCount,
            MethodSearchFilter searchFilter,
            [NativeType("ScriptingCoreClass**")] IntPtr outDeclaringType)
        {
            if (name == default || nameLength <= 0)
            {
                *(IntPtr *)outDeclaringType = IntPtr.Zero;
                return IntPtr.Zero;
            }

            var type = klass.TypeFromHandleIntPtr();
            var methodName = new string(name, 0, nameLength, Encoding.UTF8);

            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            if (searchFilter.HasFlag(MethodSearchFilter.InstanceOnly) && !searchFilter.HasFlag(MethodSearchFilter.StaticOnly))
                flags = flags & ~BindingFlags.Static;
            else if (searchFilter.HasFlag(MethodSearchFilter.StaticOnly) && !searchFilter.HasFlag(MethodSearchFilter.InstanceOnly))
                flags = flags & ~BindingFlags.Instance;
            if (searchFilter.HasFlag(MethodSearchFilter.DontSearchBaseTypes))
                flags |= BindingFlags.DeclaredOnly;

            if (searchFilter.HasFlag(MethodSearchFilter.Constructor))
            {
                ConstructorInfo[] constructors;
                try
                {
                    constructors = type.GetConstructors(flags);
                }
                catch (Exception ex) // Would be nice to cast it to an InvalidAssemblyException or InvalidAssemblyTypeException
                {
                    throw new ArgumentException($"Encountered an exception getting the constructors on {type}", ex);
                }

                for (var i = 0; i != constructors.Length; i++)
                {
                    var constructor = constructors[i];
                    if (constructor.Name != methodName)
                        continue;

                    if (constructor.ContainsGenericParameters)
                        continue;

                    if (argsCount >= 0 || searchFilter.HasFlag(MethodSearchFilter.WithoutArguments))
                    {
                        var methodParamsCount = constructor.GetParameters().Length;
                        if ((searchFilter.HasFlag(MethodSearchFilter.WithoutArguments) && methodParamsCount != 0) || (argsCount >= 0 && argsCount != methodParamsCount))
                            continue;
                    }

                    *(IntPtr*)outDeclaringType = constructor.DeclaringType.TypeHandleIntPtr();
                    return constructor.MethodHandle.MethodHandleIntPtr();
                }
            }

            MethodInfo[] members;
            try
            {
                members = type.GetMethods(flags);
            }
            catch (Exception ex) // Would be nice to cast it to an InvalidAssemblyException or InvalidAssemblyTypeException
            {
                throw new ArgumentException($"Encountered an exception getting the methods on {type}", ex);
            }

            for (var i = 0; i != members.Length; i++)
            {
                var method = members[i];
                if (method.Name != methodName)
                    continue;

                if (method.ContainsGenericParameters)
                    continue;

                if (argsCount >= 0 || searchFilter.HasFlag(MethodSearchFilter.WithoutArguments))
                {
                    var methodParamsCount = method.GetParameters().Length;
                    if ((searchFilter.HasFlag(MethodSearchFilter.WithoutArguments) && methodParamsCount != 0) || (argsCount >= 0 && argsCount != methodParamsCount))
                        continue;
                }

                *(IntPtr*)outDeclaringType = method.DeclaringType.TypeHandleIntPtr();
                return method.MethodHandle.MethodHandleIntPtr();
            }

            *(IntPtr*)outDeclaringType = IntPtr.Zero;
            return IntPtr.Zero;
        }

        const BindingFlags DeclaredMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        [UnconditionalSuppressMessage("ILLinker", "IL2070", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        static unsafe void WriteFields(IntPtr klass, bool includeBaseTypes, BindingFlags flags, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*> initializeVectorFunc)
        {
            // Literal fields have no storage, so they are not reported, as in class_get_field_from_name.
            var fields = new List<FieldInfo>();
            for (var type = klass.TypeFromHandleIntPtr(); type != null; type = includeBaseTypes ? type.BaseType : null)
                foreach (var field in type.GetFields(flags))
                    if (!field.IsLiteral)
                        fields.Add(field);

            var items = initializeVectorFunc(vectorPtr, fields.Count);
            for (var i = 0; i < fields.Count; i++)
            {
                items[i].FieldHandle = fields[i].FieldHandle.FieldHandleIntPtr();
                items[i].DeclaringTypeHandle = fields[i].DeclaringType.TypeHandleIntPtr();
            }
        }

        static unsafe void WriteTypeHandles(Type[] types, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            var items = initializeVectorFunc(vectorPtr, types.Length);
            for (var i = 0; i < types.Length; i++)
                items[i] = types[i].TypeHandleIntPtr();
        }

        public static unsafe void class_get_fields([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, bool includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*> initializeVectorFunc)
        {
            WriteFields(klass, includeBaseTypes, DeclaredMembers, vectorPtr, initializeVectorFunc);
        }

        public static unsafe void class_get_instance_fields([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, bool includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*> initializeVectorFunc)
        {
            WriteFields(klass, includeBaseTypes, DeclaredMembers & ~BindingFlags.Static, vectorPtr, initializeVectorFunc);
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static unsafe void class_get_methods([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, bool includeBaseTypes, delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingMethodPtr*> initializeVectorFunc)
        {
            // Constructors are methods to native code, as in class_get_method_from_name_filter.
            var methods = new List<MethodBase>();
            for (var type = klass.TypeFromHandleIntPtr(); type != null; type = includeBaseTypes ? type.BaseType : null)
            {
                methods.AddRange(type.GetConstructors(DeclaredMembers));
                methods.AddRange(type.GetMethods(DeclaredMembers));
            }

            var items = initializeVectorFunc(vectorPtr, methods.Count);
            for (var i = 0; i < methods.Count; i++)
            {
                items[i].MethodHandle = methods[i].MethodHandle.MethodHandleIntPtr();
                items[i].DeclaringTypeHandle = methods[i].DeclaringType.TypeHandleIntPtr();
            }
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2075", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static unsafe void class_get_field_names([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, void> resizeVectorFunc, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr> getElementFunc)
        {
            // The names that class_get_field_from_name finds: each goes into the core string the
            // native vector holds at that index.
            var fields = klass.TypeFromHandleIntPtr().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            var names = new List<string>();
            foreach (var field in fields)
                if (!field.IsLiteral)
                    names.Add(field.Name);

            resizeVectorFunc(vectorPtr, names.Count);
            for (var i = 0; i < names.Count; i++)
                NativeSupport.AssignStringToCoreStringAsPtr(names[i], getElementFunc(vectorPtr, i));
        }

        public static unsafe void class_get_generic_arguments([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            WriteTypeHandles(klass.TypeFromHandleIntPtr().GetGenericArguments(), vectorPtr, initializeVectorFunc);
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2070", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static unsafe void class_get_interfaces([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            WriteTypeHandles(klass.TypeFromHandleIntPtr().GetInterfaces(), vectorPtr, initializeVectorFunc);
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2070", Justification = "This method is called by native code.  It's accepted that we can't track this properly")]
        public static unsafe void class_get_nested_types([NativeType("ScriptingCoreClass*")] IntPtr klass, IntPtr vectorPtr, delegate* unmanaged[Cdecl]<IntPtr, int, IntPtr*> initializeVectorFunc)
        {
            WriteTypeHandles(klass.TypeFromHandleIntPtr().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic), vectorPtr, initializeVectorFunc);
        }

        public static int class_array_element_size([NativeType("ScriptingCoreClass*")] IntPtr klass)
        {
            return NativeSupport.SizeOfType(klass.TypeFromHandleIntPtr());
        }

        [return: NativeType("ScriptingCoreClass*")]
        public static IntPtr class_from_systemtypeinstance(
            [ManagedWrapperOptions(ManagedWrapperOptions.Custom, "Type")][NativeType("ScriptingCoreObject*")]
            IntPtr systemTypeInstance)
        {
            return ((Type)systemTypeInstance.ToManagedRepresentation()).TypeHandleIntPtr();
        }
    }
}
