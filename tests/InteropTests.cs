/*
 * Tests that drive the runtime's interop tables as the native host does. Each test fetches tables
 * by area name and calls their function pointers with type and method handles taken from
 * reflection. It reads answers back through NativeHost's vector, attribute-argument and
 * core-string callbacks. The small types at the top give each query a fixed, known answer: a base
 * and derived pair with an interface, a struct implementing it, an attribute applied twice, and a
 * generic class with every kind of field. The helpers below make core strings, copy host vectors
 * into arrays and find an address inside a method's compiled code.
 */
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Host;
using Unity.Private.Scripting;
using Unity.Private.Scripting.Interop;
using Xunit;

namespace Engine.Tests;

public class InteropBase { public virtual int M() => 1; }
public interface IInteropThing { int N(); }
/// <summary>
/// Overrides M and implements N, so a virtual lookup through either the base class or the interface
/// should land on this type's own methods.
/// </summary>
public class InteropDerived : InteropBase, IInteropThing { public override int M() => 2; public int N() => 3; }
/// <summary>
/// Used boxed, to check that an interface method on a value type resolves to the struct itself.
/// </summary>
public struct InteropStruct : IInteropThing { public int N() => 4; }
/// <summary>
/// The tests read and write its one field at offset IntPtr.Size from the object reference.
/// </summary>
public class InteropIntBox { public int Value; }

/// <summary>
/// AllowMultiple lets InteropTagged carry two instances, so class_get_attribute_args has to return
/// one header per applied attribute.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class InteropTagAttribute(int number, Type type) : Attribute;

[InteropTag(1, typeof(string)), InteropTag(2, typeof(int))]
public class InteropTagged;

public class InteropFieldsBase { public int BaseField; }
/// <summary>
/// Holds a constant, a static field, an instance field, an inherited field, an interface and a
/// nested class. The class queries' expected answers show which kinds each query lists.
/// </summary>
public class InteropFields<T> : InteropFieldsBase, IDisposable
{
    public const int Literal = 1;
    public static int Static;
    public int Instance;
    public void Dispose() { }
    public class Nested;
}

/// <summary>
/// Each job the host's way: the _native pointers of the tables the start filled, called with
/// handles made as the runtime makes them, and answers read back through the host's callbacks.
/// </summary>
public unsafe class InteropTests
{
    /// <summary>
    /// Static because an UnmanagedCallersOnly method cannot capture locals; ReadPinnedString writes
    /// it during the runtime's callback and the test reads it afterwards.
    /// </summary>
    static string s_Pinned;

    /// <summary>
    /// Builds a string from the pinned UTF-16 characters and appends the argument: "héllo" with 7
    /// gives "héllo7".
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void ReadPinnedString(ushort* chars, int length, IntPtr arg) => s_Pinned = new string((char*)chars, 0, length) + arg;

    /// <summary>
    /// Each lookup calls Runtime.Start first, so no test depends on another having started the
    /// runtime and filled the tables.
    /// </summary>
    static T* Table<T>(string area) where T : unmanaged
    {
        Runtime.Start();
        return (T*)NativeHost.Table(area).Table;
    }

    /// <summary>A fresh core string of the host's; its text is in NativeHost.CoreStrings once assigned.</summary>
    static IntPtr CoreString() => (IntPtr)NativeMemory.AllocZeroed(8);

    /// <summary>
    /// Copies Count items out of host memory. T must match what the runtime wrote there: IntPtr,
    /// ScriptingFieldPtr or ScriptingMethodPtr.
    /// </summary>
    static T[] Items<T>(NativeHost.Vector v) where T : unmanaged => new ReadOnlySpan<T>(v.Items, v.Count).ToArray();

    /// <summary>
    /// The runtime's class handles are the CLR type handle values, which lets the tests compare
    /// them directly.
    /// </summary>
    static IntPtr Handle(Type type) => type.TypeHandle.Value;

    static IntPtr Handle(MethodBase method) => method.MethodHandle.Value;

    /// <summary>
    /// A takes ref int and B takes out int; they differ only in that modifier.
    /// </summary>
    static int A(string s, ref int i) => i;

    static int B(string s, out int i) => i = 0;

    /// <summary>
    /// One throwing method serves three tests: the failing invoke, the stack frame lookup and the
    /// exception trace.
    /// </summary>
    static void Throws() => throw new InvalidOperationException("boom");

    /// <summary>
    /// An address inside the method's compiled code, as the engine's native IPs are: the entry
    /// point is an x64 stub that jumps through a pointer (jmp [rip+disp32]) to it.
    /// </summary>
    static IntPtr CodeAddress(MethodInfo method)
    {
        // Compiles the method before its pointer is taken, so the jumps followed below lead to its
        // code.
        RuntimeHelpers.PrepareMethod(method.MethodHandle);
        var ip = method.MethodHandle.GetFunctionPointer();
        // For each jmp [rip+disp32], the 32-bit displacement at ip+2 is relative to ip+6, the end
        // of the 6-byte instruction. The pointer stored at that address is the next target. The
        // loop stops at the first byte pair that is not such a jump.
        while (((byte*)ip)[0] == 0xFF && ((byte*)ip)[1] == 0x25)
            ip = *(IntPtr*)(ip + 6 + *(int*)(ip + 2));
        // One byte past the start lies inside the body, as an IP taken from a running frame does,
        // rather than at the entry.
        return ip + 1;
    }

    [Fact]
    public void MetadataQueriesThroughTheFilledTables()
    {
        var image = Table<ImageInteropCallbackStruct>("ImageInterop");
        var klass = Table<ClassInteropCallbackStruct>("ClassInterop");
        var assembly = Table<AssemblyInteropCallbackStruct>("AssemblyInterop");
        var method = Table<MethodInteropCallbackStruct>("MethodInterop");

        var corlib = image->get_corlib();
        IntPtr stringClass;
        // The lengths are byte counts: "System" and "String" are 6 bytes each.
        fixed (byte* ns = "System"u8, name = "String"u8)
            stringClass = klass->class_from_name(corlib, (sbyte*)ns, 6, (sbyte*)name, 6, 0);
        Assert.Equal(Handle(typeof(string)), stringClass);
        // The runtime writes the name into this core string, and the host records its text under
        // the same address.
        var fullName = CoreString();
        klass->class_get_full_name(stringClass, fullName);
        Assert.Equal("System.String", NativeHost.CoreStrings[fullName]);

        Assert.Equal(1, klass->class_get_attribute_usage(Handle(typeof(ObsoleteAttribute))));
        // The call returns 1 and fills these 8 bytes with the token.
        var token = stackalloc byte[8];
        Assert.Equal(1, assembly->assembly_get_pubkeytoken(corlib, (IntPtr)token));
        Assert.Equal("7CEC85D7BEA7798E", Convert.ToHexString(new ReadOnlySpan<byte>(token, 8)));
        NativeHost.Vector loaded;
        // The runtime sizes the vector through AllocateVector and then fills its items with
        // assembly handles.
        assembly->assembly_get_all_loaded((IntPtr)(&loaded), NativeHost.AllocateVector);
        Assert.Contains(corlib, Items<IntPtr>(loaded));

        var self = Handle(typeof(InteropTests));
        var a = typeof(InteropTests).GetMethod(nameof(A), BindingFlags.NonPublic | BindingFlags.Static);
        var b = typeof(InteropTests).GetMethod(nameof(B), BindingFlags.NonPublic | BindingFlags.Static);
        // A and B differ only in ref versus out, and the comparison reports them equal.
        Assert.Equal(1, method->method_signature_is_equal(Handle(a), self, Handle(b), self));
    }

    [Fact]
    public void ObjectsArraysStringsAndHandlesThroughTheFilledTables()
    {
        var obj = Table<ObjectInteropCallbackStruct>("ObjectInterop");
        var array = Table<ArrayInteropCallbackStruct>("ArrayInterop");
        var str = Table<StringInteropCallbackStruct>("StringInterop");
        var gcHandle = Table<GCHandleInteropCallbackStruct>("GCHandleInterop");
        var exception = Table<ExceptionInteropCallbackStruct>("ExceptionInterop");
        var utility = Table<ScriptingUtilityInteropCallbackStruct>("ScriptingUtilityInterop");

        var derived = obj->object_new(Handle(typeof(InteropDerived)));
        // isinst hands back the same object when it is an instance of the class, and not a copy.
        Assert.Equal(derived, obj->object_isinst(derived, Handle(typeof(InteropBase))));
        Assert.Equal(Handle(typeof(InteropDerived)), obj->object_get_class(derived));
        IntPtr declaring;
        Assert.Equal(Handle(typeof(InteropDerived).GetMethod("M")), obj->object_get_virtual_method(derived, Handle(typeof(InteropBase).GetMethod("M")), Handle(typeof(InteropBase)), (IntPtr)(&declaring)));
        // Resolving through the interface also writes the implementing class into declaring.
        Assert.Equal(Handle(typeof(InteropDerived).GetMethod("N")), obj->object_get_virtual_method(derived, Handle(typeof(IInteropThing).GetMethod("N")), Handle(typeof(IInteropThing)), (IntPtr)(&declaring)));
        Assert.Equal(Handle(typeof(InteropDerived)), declaring);

        Assert.Equal(Handle(typeof(int[,])), array->array_class_get(Handle(typeof(int)), 2));
        Assert.Equal(3, array->array_length(array->array_new(Handle(typeof(int)), 3)));

        IntPtr text;
        // "héllo" is 6 UTF-8 bytes because é takes two, and string_new_len is given that byte
        // length.
        fixed (byte* utf8 = "héllo"u8)
            text = str->string_new_len((sbyte*)utf8, 6);
        Assert.Equal("héllo", text.ToManagedRepresentation());
        // The runtime pins the string and calls back with its characters, their count and the
        // extra argument 7.
        utility->PinAndCallbackString(text, (IntPtr)(delegate* unmanaged[Cdecl]<ushort*, int, IntPtr, void>)&ReadPinnedString, 7);
        Assert.Equal("héllo7", s_Pinned);

        var box = new InteropIntBox().ToNativeRepresentation();
        // SetValueAtOffsetInt returns 1 here. The write goes into the live object, as the managed
        // read below shows.
        Assert.Equal(1, utility->SetValueAtOffsetInt(box, IntPtr.Size, 42));
        Assert.Equal(42, utility->GetValueAtOffsetInt(box, IntPtr.Size));
        Assert.Equal(42, box.ToManagedRepresentation<InteropIntBox>().Value);
        Assert.Equal(42, utility->UnboxPrimitiveInt(((object)42).ToNativeRepresentation()));

        var strong = gcHandle->gchandle_new_v2(text, 0);
        Assert.Equal("héllo", gcHandle->gchandle_get_target_v2(strong).ToManagedRepresentation());
        gcHandle->gchandle_free_v2(strong);

        IntPtr boom;
        fixed (byte* ns = "System"u8, name = "InvalidOperationException"u8, msg = "boom"u8)
            boom = exception->exception_from_name_msg(Table<ImageInteropCallbackStruct>("ImageInterop")->get_corlib(), (sbyte*)ns, 6, (sbyte*)name, 25, (sbyte*)msg, 4);
        Assert.Equal("boom", Assert.IsType<InvalidOperationException>(boom.ToManagedRepresentation()).Message);
    }

    [Fact]
    public void InvocationThroughTheFilledTables()
    {
        var runtime = Table<RuntimeInteropCallbackStruct>("RuntimeInterop");
        var utility = Table<ScriptingUtilityInteropCallbackStruct>("ScriptingUtilityInterop");

        var max = typeof(Math).GetMethod(nameof(Math.Max), new[] { typeof(int), typeof(int) });
        int three = 3, five = 5;
        // runtime_invoke takes an array of pointers, one to each argument's value; here they point
        // to the locals three and five.
        var slots = stackalloc IntPtr[] { (IntPtr)(&three), (IntPtr)(&five) };
        IntPtr exc = 0;
        Assert.Equal(5, runtime->runtime_invoke(Handle(max), Handle(typeof(Math)), 0, (IntPtr)slots, (IntPtr)(&exc)).ToManagedRepresentation());

        var throws = typeof(InteropTests).GetMethod(nameof(Throws), BindingFlags.NonPublic | BindingFlags.Static);
        // A throwing method yields zero, and the exception object is written into the exc slot.
        Assert.Equal(IntPtr.Zero, runtime->runtime_invoke(Handle(throws), Handle(typeof(InteropTests)), 0, 0, (IntPtr)(&exc)));
        Assert.Equal("boom", Assert.IsType<InvalidOperationException>(exc.ToManagedRepresentation()).Message);
        // A constructor gets no wrapper; that failure is handed back in the slot as well.
        Assert.Equal(IntPtr.Zero, runtime->runtime_invoke(Handle(typeof(InteropTests).GetConstructor(Type.EmptyTypes)), Handle(typeof(InteropTests)), 0, 0, (IntPtr)(&exc)));
        Assert.IsType<InvalidCastException>(exc.ToManagedRepresentation());

        // The slot still holds the previous failure, so it is cleared to show that a success
        // leaves it zero.
        exc = 0;
        // Invoke takes its arguments as a handle to a managed object array of boxed values, not as
        // pointers.
        var args = new object[] { 3, 5 }.ToNativeRepresentation();
        Assert.Equal(5, utility->Invoke(Handle(max), Handle(typeof(Math)), 0, args, &exc).ToManagedRepresentation());
        Assert.Equal(IntPtr.Zero, exc);
    }

    [Fact]
    public void ClassVectorsListFieldsMethodsAndRelatedTypes()
    {
        var klass = Table<ClassInteropCallbackStruct>("ClassInterop");
        var type = typeof(InteropFields<int>);
        var alloc = NativeHost.AllocateVector;
        NativeHost.Vector v;

        // AllocateVector gives two pointer-sized slots per item, which is room for one
        // ScriptingFieldPtr, a field handle with its declaring type.
        klass->class_get_fields(Handle(type), (IntPtr)(&v), 0, (delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*>)alloc);
        // Only the declared Instance and Static come back: the constant Literal and the inherited
        // BaseField are not listed.
        Assert.Equal(new[] { "Instance", "Static" }, Items<ScriptingFieldPtr>(v).Select(f => f.FieldHandle.FieldInfoFromHandleIntPtr(f.DeclaringTypeHandle).Name).Order());
        klass->class_get_instance_fields(Handle(type), (IntPtr)(&v), 1, (delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingFieldPtr*>)alloc);
        // Two instance fields come back, the type's own field first and then the base's, each
        // paired with its declaring type.
        Assert.Equal(new[] { Handle(type), Handle(typeof(InteropFieldsBase)) }, Items<ScriptingFieldPtr>(v).Select(f => f.DeclaringTypeHandle));

        klass->class_get_methods(Handle(type), (IntPtr)(&v), 0, (delegate* unmanaged[Cdecl]<IntPtr, int, ScriptingMethodPtr*>)alloc);
        // Only the two declared methods are listed, and nothing inherited from object.
        Assert.Equal(new[] { ".ctor", "Dispose" }, Items<ScriptingMethodPtr>(v).Select(m => m.MethodHandle.MethodInfoFromHandleIntPtr(m.DeclaringTypeHandle).Name).Order());

        // With these callbacks, the runtime resizes the vector and then writes each name as a core
        // string at an item's address, so the names are looked up by item address. This list
        // includes BaseField but still leaves out Literal.
        klass->class_get_field_names(Handle(type), (IntPtr)(&v), NativeHost.ResizeVector, NativeHost.VectorElement);
        var names = v.Items;
        Assert.Equal(new[] { "BaseField", "Instance", "Static" }, Enumerable.Range(0, v.Count).Select(i => NativeHost.CoreStrings[(IntPtr)(names + i)]).Order());

        klass->class_get_generic_arguments(Handle(type), (IntPtr)(&v), alloc);
        Assert.Equal(Handle(typeof(int)), v.Items[0]);
        klass->class_get_interfaces(Handle(type), (IntPtr)(&v), alloc);
        Assert.Equal(Handle(typeof(IDisposable)), v.Items[0]);
        // The open generic definition is used here, and its nested type comes back as an open type
        // too.
        klass->class_get_nested_types(Handle(typeof(InteropFields<>)), (IntPtr)(&v), alloc);
        Assert.Equal(Handle(typeof(InteropFields<>.Nested)), v.Items[0]);
    }

    [Fact]
    public void TypeCodesAreTheEcmaElementTypes()
    {
        var type = Table<TypeInteropCallbackStruct>("TypeInterop");
        int Code(Type t) => type->type_get_type(Handle(t));

        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_I4, Code(typeof(int)));
        // An enum reports VALUETYPE, not the code of its underlying int.
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_VALUETYPE, Code(typeof(DayOfWeek)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_SZARRAY, Code(typeof(int[])));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_ARRAY, Code(typeof(int[,])));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_GENERICINST, Code(typeof(List<int>)));
        // The generic parameter of an open definition reports VAR.
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_VAR, Code(typeof(List<>).GetGenericArguments()[0]));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_PTR, Code(typeof(int*)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_BYREF, Code(typeof(int).MakeByRefType()));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_STRING, Code(typeof(string)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_OBJECT, Code(typeof(object)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_I, Code(typeof(IntPtr)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_CLASS, Code(typeof(InteropTests)));
        Assert.Equal((int)ScriptingTypeEnum.SCRIPTING_TYPE_VALUETYPE, Code(typeof(InteropStruct)));
    }

    [Fact]
    public void TokensResolveMembersOfGenericTypes()
    {
        var image = Table<ImageInteropCallbackStruct>("ImageInterop");
        var corlib = image->get_corlib();
        var add = typeof(List<>).GetMethod("Add");
        IntPtr declaring, fieldType;

        // A token from the open List<> resolves to that method's handle and writes List<> as its
        // declaring type.
        Assert.Equal(Handle(add), image->image_get_method_from_token_checked(corlib, (uint)add.MetadataToken, (IntPtr)(&declaring)));
        Assert.Equal(Handle(typeof(List<>)), declaring);
        var items = typeof(List<>).GetField("_items", BindingFlags.NonPublic | BindingFlags.Instance);
        // The field query also writes the field's type, here the open T[] of _items.
        Assert.Equal(items.FieldHandle.Value, image->image_get_field_from_token_checked(corlib, (uint)items.MetadataToken, (IntPtr)(&declaring), (IntPtr)(&fieldType)));
        Assert.Equal(Handle(typeof(List<>)), declaring);
        Assert.Equal(Handle(items.FieldType), fieldType);
    }

    [Fact]
    public void AttributeArgumentsComeBackOnePerAppliedAttribute()
    {
        var klass = Table<ClassInteropCallbackStruct>("ClassInterop");
        // One slot for each of the two InteropTag attributes applied to InteropTagged.
        var headers = stackalloc AttributeArgs.Header*[2];

        klass->class_get_attribute_args(Handle(typeof(InteropTagged)), Handle(typeof(InteropTagAttribute)), (IntPtr)headers, NativeHost.AllocateArgs);
        // The test does not depend on the order of the headers, so it tells them apart by their
        // first argument.
        var one = headers[0]->Args[0].I == 1 ? headers[0] : headers[1];
        var two = one == headers[0] ? headers[1] : headers[0];
        Assert.Equal(2, one->ArgCount);
        Assert.Equal(Handle(typeof(InteropTagAttribute)), one->Class);
        // A Type argument comes back as a class handle in P, and an int argument in I.
        Assert.Equal(Handle(typeof(string)), one->Args[1].P);
        Assert.Equal(2, two->Args[0].I);
        Assert.Equal(Handle(typeof(int)), two->Args[1].P);

        // The slot is reset so the next call can be checked for writing nothing: a type without
        // the attribute gets no header.
        headers[0] = null;
        klass->class_get_attribute_args(Handle(typeof(InteropTests)), Handle(typeof(InteropTagAttribute)), (IntPtr)headers, NativeHost.AllocateArgs);
        Assert.True(headers[0] == null);
    }

    [Fact]
    public void StackFramesAndTracesForTheHost()
    {
        var frames = Table<StackFrameInteropCallbackStruct>("StackFrameInterop");
        var traces = Table<StackTraceInteropCallbackStruct>("StackTraceInterop");
        var name = CoreString();
        uint line;

        var ip = CodeAddress(typeof(InteropTests).GetMethod(nameof(Throws), BindingFlags.NonPublic | BindingFlags.Static));
        // An address inside Throws resolves to it: the call returns 1 and writes the method name.
        Assert.Equal(1, frames->stackframe_from_ip(ip, name, CoreString(), CoreString(), CoreString(), &line));
        Assert.Equal(nameof(Throws), NativeHost.CoreStrings[name]);
        // Address 1 is in no method, so the lookup returns 0.
        Assert.Equal(0, frames->stackframe_from_ip(1, name, CoreString(), CoreString(), CoreString(), &line));

        Exception thrown = null;
        try { Throws(); } catch (Exception e) { thrown = e; }
        IntPtr message = CoreString(), trace = CoreString(), exc = 0;
        traces->stack_trace_get_message_and_trace(thrown.ToNativeRepresentation(), message, trace, &exc);
        Assert.Equal(IntPtr.Zero, exc);
        // The message is the exception's full type name, a colon, then its message.
        Assert.Equal("System.InvalidOperationException: boom", NativeHost.CoreStrings[message]);
        // Frames are written as Namespace.Class:Method ().
        Assert.Contains("Engine.Tests.InteropTests:Throws ()", NativeHost.CoreStrings[trace]);
    }

    [Fact]
    public void NullAndCollectedHandles()
    {
        var gcHandle = Table<GCHandleInteropCallbackStruct>("GCHandleInterop");
        // A handle to no object: is_null reports 1 and clone gives zero.
        var toNull = gcHandle->gchandle_new_v2(0, 0);
        Assert.Equal(1, gcHandle->gchandle_is_null_v2(toNull));
        Assert.Equal(IntPtr.Zero, gcHandle->gchandle_clone_v2(toNull));
        // Called directly rather than through the table, array_length on a null target throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => ArrayInterop.array_length(toNull));
        gcHandle->gchandle_free_v2(toNull);

        var weak = WeakHandleToGarbage(gcHandle);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.Equal(1, gcHandle->gchandle_is_null_v2(weak));
        Assert.Equal(IntPtr.Zero, gcHandle->gchandle_get_target_v2(weak));
        gcHandle->gchandle_free_v2(weak);

        // Zero input gives zero back from these table entries rather than an exception.
        Assert.Equal(IntPtr.Zero, Table<ClassInteropCallbackStruct>("ClassInterop")->class_get_parent(0));
        Assert.Equal(IntPtr.Zero, Table<ImageInteropCallbackStruct>("ImageInterop")->image_get_filename_from_assembly(0));
    }

    /// <summary>A type whose attribute's class is in an assembly that cannot be found.</summary>
    static Type TypeWithAttributeFromAMissingAssembly()
    {
        // The attribute class is defined in InteropMissing, which is never saved or loaded.
        var missing = new PersistedAssemblyBuilder(new AssemblyName("InteropMissing"), typeof(object).Assembly);
        var attribute = missing.DefineDynamicModule("Missing").DefineType("Missing.Attribute", TypeAttributes.Public, typeof(Attribute));
        var constructor = attribute.DefineDefaultConstructor(MethodAttributes.Public);
        attribute.CreateType();
        var broken = new PersistedAssemblyBuilder(new AssemblyName("InteropBroken"), typeof(object).Assembly);
        var marked = broken.DefineDynamicModule("Broken").DefineType("Broken.Marked", TypeAttributes.Public);
        // The attribute is applied to Broken.Marked, so reading the attributes of Marked has to
        // resolve InteropMissing and fails with FileNotFoundException.
        marked.SetCustomAttribute(new CustomAttributeBuilder(constructor, []));
        marked.CreateType();
        var stream = new MemoryStream();
        broken.Save(stream);
        stream.Position = 0;
        // The saved InteropBroken is loaded into its own collectible context.
        return new AssemblyLoadContext("InteropBroken", true).LoadFromStream(stream).GetType("Broken.Marked", true);
    }

    [Fact]
    public void InvalidAssemblyExceptionsAreSilencedWhereMarked()
    {
        var klass = Table<ClassInteropCallbackStruct>("ClassInterop");
        var marked = Handle(TypeWithAttributeFromAMissingAssembly());

        // The direct call lets the load failure escape, while the table entry below returns 0
        // instead.
        Assert.Throws<FileNotFoundException>(() => ClassInterop.class_get_attribute_usage(marked));
        Assert.Equal(0, klass->class_get_attribute_usage(marked));
        var headers = stackalloc AttributeArgs.Header*[1];
        headers[0] = null;
        // The failed attribute read allocates nothing, so the slot stays null.
        klass->class_get_attribute_args(marked, Handle(typeof(ObsoleteAttribute)), (IntPtr)headers, NativeHost.AllocateArgs);
        Assert.True(headers[0] == null);
    }

    /// <summary>
    /// NoInlining keeps the object and its strong handle in a separate frame, so after the call
    /// only the weak handle refers to the object and the collection can clear it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static IntPtr WeakHandleToGarbage(GCHandleInteropCallbackStruct* gcHandle)
    {
        var strong = new object().ToNativeRepresentation();
        var weak = gcHandle->gchandle_new_weakref_v2(strong, 0);
        gcHandle->gchandle_free_v2(strong);
        return weak;
    }

    [Fact]
    public void InterfaceMethodOnAStructResolvesToTheStruct()
    {
        var obj = Table<ObjectInteropCallbackStruct>("ObjectInterop");
        IntPtr declaring = 0;
        var boxed = ((object)new InteropStruct()).ToNativeRepresentation();
        // Boxing gives the runtime an object handle for the struct; the interface method then
        // resolves to the struct's N, and the struct is written as the declaring type.
        var method = obj->object_get_virtual_method(boxed, Handle(typeof(IInteropThing).GetMethod("N")), Handle(typeof(IInteropThing)), (IntPtr)(&declaring));
        Assert.Equal(Handle(typeof(InteropStruct).GetMethod("N")), method);
        Assert.Equal(Handle(typeof(InteropStruct)), declaring);
    }
}
