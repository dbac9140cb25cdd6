/*
 * Runs code reloads through the native host with a user assembly compiled from source text. Each
 * test compiles one version, reloads, registers an instance from the newest assembly load context
 * as a root, compiles a replacement under the same assembly name, reloads again and inspects the
 * roots. The finally blocks clear the roots, delete the compiled file and reload once more, so
 * later tests start with no user scripts.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Host;
using Unity.Private.Scripting.AssemblyLoader;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// Objects the engine holds survive a code reload: the host registers them as transfer roots
/// before the old code unloads and takes the transferred objects back after the new code loaded.
/// </summary>
public class ReloadTransferTests
{
    /// <summary>
    /// Version1 builds a graph in which a, its self field, the list and the map all reach the same
    /// A, with fields whose types change in Version2.
    /// </summary>
    const string Version1 = """
        using System;
        using System.Collections.Generic;
        [Serializable] public enum Tint { Red, Blue }
        [Serializable] public class A
        {
            public int x = 300; public string s = "hi"; public A self; public Tint tint = Tint.Blue; public int retyped = 5;
            [NonSerialized] public int skipped = 7;
            public A() { self = this; }
        }
        [Serializable] public class Holder
        {
            public A a = new A(); public List<A> list = new(); public Dictionary<string, A> map = new();
            public Holder() { list.Add(a); map["k"] = a; }
        }
        """;

    /// <summary>
    /// x narrows from int to byte, tint turns from an enum into a string, retyped from int into
    /// string, and the containers lose their initializers.
    /// </summary>
    const string Version2 = """
        using System;
        using System.Collections.Generic;
        [Serializable] public class A { public byte x; public string s; public A self; public string tint; public string retyped = "new"; [NonSerialized] public int skipped; }
        [Serializable] public class Holder { public A a; public List<A> list; public Dictionary<string, A> map; }
        """;

    static object Field(object o, string name) => o.GetType().GetField(name).GetValue(o);

    [Fact]
    public void ObjectsSurviveACodeReload()
    {
        Runtime.Start();
        var dll = ReloadFixture.Compile(Runtime.UserAssemblies, "TransferScripts", Version1);
        try
        {
            NativeHost.Reload();
            var oldType = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts[^1].Assemblies.ToArray().Single(a => a.GetName().Name == "TransferScripts").GetType("Holder");
            NativeHost.AddRoot(Activator.CreateInstance(oldType));
            ReloadFixture.Compile(Runtime.UserAssemblies, "TransferScripts", Version2);

            NativeHost.Reload();

            var holder = NativeHost.Root(0);
            Assert.NotSame(oldType, holder.GetType());
            Assert.Equal("Holder", holder.GetType().FullName);
            var a = Field(holder, "a");
            // 300 keeps its low byte, 44, in the byte field; the enum's name Blue lands in the
            // string; retyped keeps Version2's initializer "new" instead of the old 5; skipped is
            // not transferred.
            Assert.Equal((byte)44, Field(a, "x"));
            Assert.Equal("hi", Field(a, "s"));
            Assert.Same(a, Field(a, "self"));
            Assert.Equal("Blue", Field(a, "tint"));
            Assert.Equal("new", Field(a, "retyped"));
            Assert.Equal(0, Field(a, "skipped"));
            // The list and map entries are the same transferred A, so shared references survive as
            // one instance.
            Assert.Same(a, ((System.Collections.IList)Field(holder, "list"))[0]);
            Assert.Same(a, ((System.Collections.IDictionary)Field(holder, "map"))["k"]);
        }
        finally
        {
            NativeHost.Roots.Clear();
            File.Delete(dll);
            NativeHost.Reload();
        }
    }

    [Fact]
    public void ARootOfARemovedTypeComesBackAsNoObjectAndItsContextUnloadsAKeptOneStays()
    {
        Runtime.Start();
        var dll = ReloadFixture.Compile(Runtime.UserAssemblies, "TransferScripts", "[System.Serializable] public class Gone { }");
        try
        {
            NativeHost.Reload();
            var context = HoldRoot("Gone");
            // An object of a framework type does not belong to the user assembly, so the same
            // instance comes back.
            var kept = new Version(1, 2);
            NativeHost.AddRoot(kept);
            ReloadFixture.Compile(Runtime.UserAssemblies, "TransferScripts", "public class Kept { }");

            NativeHost.Reload();

            // Gone no longer exists after the reload, so its root comes back as null.
            Assert.Null(NativeHost.Root(0));
            Assert.Same(kept, NativeHost.Root(1));
            // Collection is repeated up to ten times, stopping as soon as the old context is gone.
            for (var i = 0; i < 10 && context.IsAlive; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Assert.False(context.IsAlive);
        }
        finally
        {
            NativeHost.Roots.Clear();
            File.Delete(dll);
            NativeHost.Reload();
        }
    }

    /// <summary>Holds an object of the user type as the engine does; gives a weak reference to its context.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference HoldRoot(string typeName)
    {
        var assembly = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts[^1].Assemblies.ToArray().Single(a => a.GetName().Name == "TransferScripts");
        NativeHost.AddRoot(Activator.CreateInstance(assembly.GetType(typeName)));
        return new WeakReference(System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(assembly));
    }
}
