/*
 * Drives the generated IL2CPP proxy classes against the interop runtime. One test checks that
 * starting the runtime leaves every static method handle, field handle and class pointer of the
 * proxy assembly non-zero. The others build proxies, set and read their fields, and call methods
 * through them. Objects are either made by the proxy constructors or allocated natively with
 * il2cpp_object_new and wrapped, and the expected values are the runtime's own answers, such as
 * null strings and zero numbers.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Unity.Properties;
using UnityEngine;
using UnityEngine.Purchasing.Security;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// Job 16: callers use the IL2CPP proxies of both generator generations over the plain interop
/// runtime; the proxies' own look-ups, argument packing and result conversion run, and the answers
/// are the runtime's plain ones.
/// </summary>
public class Il2CppProxyTests
{
    /// <summary>
    /// Looks up the mscorlib class by namespace and name, takes its native type and wraps it as an
    /// Il2CppSystem.Type, so tests compare against the runtime's own type objects.
    /// </summary>
    static Il2CppSystem.Type TypeOf(string namespaze, string name) =>
        Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("mscorlib.dll", namespaze, name)));

    [Fact]
    public void EveryProxyClassIsBoundAfterStart()
    {
        Runtime.Start();
        var unbound = new List<string>();
        // Open generic types are skipped because their static fields can't be read without type
        // arguments.
        foreach (var type in typeof(ConverterKey).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
        {
            var handles = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => f.Name.StartsWith("NativeMethodInfoPtr_") || f.Name.StartsWith("NativeFieldInfoPtr_")).ToList();
            if (handles.Count == 0)
                continue;
            // The handles are filled in static constructors, so the constructor is run before they
            // are read; a zero left after it means a look-up failed.
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            unbound.AddRange(handles.Where(f => (IntPtr)f.GetValue(null) == IntPtr.Zero).Select(f => type + "." + f.Name));
            // A static class has no class-pointer store in C#; its handles show that its class was found.
            if (!(type.IsAbstract && type.IsSealed) && (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr").GetValue(null) == IntPtr.Zero)
                unbound.Add(type.FullName);
        }
        Assert.Empty(unbound);
    }

    [Fact]
    public void InteropGeneration_ConverterKeyIsConstructedComparedAndHashed()
    {
        var source = TypeOf("System", "Int32");
        var key = new ConverterKey(source, TypeOf("System", "String"));

        // The constructor's arguments do not show in SourceType here; only the value set through
        // the property reads back, compared by its native type handle.
        Assert.Null(key.SourceType);
        key.SourceType = source;
        Assert.Equal(source.TypeHandle.value, key.SourceType.TypeHandle.value);
        Assert.False(key == new ConverterKey(source, source));
        Assert.Equal(0, key.GetHashCode());

        var comparer = new ConverterKeyComparer();
        ConverterKeyComparer.Instance = comparer;
        // The static Instance round trip is compared by native Pointer rather than by wrapper
        // identity.
        Assert.Equal(comparer.Pointer, ConverterKeyComparer.Instance.Pointer);
        Assert.Throws<NullReferenceException>(() => comparer.Equals(null, key));
    }

    [Fact]
    public void UnhollowerGeneration_AndroidJavaObjectCallsThroughNameAndGenericHandles()
    {
        var builder = new AndroidJavaObject("java.lang.StringBuilder", null);

        Assert.Equal(0, builder.Call<int>("length", null));
        Assert.Null(builder.Call<string>("toString", null));
        Assert.NotNull(AndroidJavaObject.Il2CppType);
    }

    [Fact]
    public void GooglePlayReceipt_FieldsLiveInTheNativeObject()
    {
        // The receipt is allocated natively from the stub assembly's class and then wrapped, so
        // its fields start as the native object's zeroed memory and every value set below must
        // read back from there.
        var receipt = new GooglePlayReceipt(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.SecurityStub.dll", "UnityEngine.Purchasing.Security", "GooglePlayReceipt")));

        Assert.Null(receipt.productID);
        receipt._orderID_k__BackingField = "GPA.1234";
        receipt._purchaseDate_k__BackingField = new Il2CppSystem.DateTime { _dateData = 42 };
        Assert.Equal("GPA.1234", receipt._orderID_k__BackingField);
        Assert.Equal(42ul, receipt._purchaseDate_k__BackingField._dateData);
        Assert.Null(receipt._productID_k__BackingField);
    }

    [Fact]
    public void CrossPlatformValidator_FindsNoValidPurchaseInAMadeUpReceipt()
    {
        var validator = new CrossPlatformValidator(null, null, "com.example.game");

        Assert.Null(validator.Validate("{\"Store\":\"GooglePlay\",\"TransactionID\":\"GPA.0000\",\"Payload\":\"made-up\"}"));
    }
}
