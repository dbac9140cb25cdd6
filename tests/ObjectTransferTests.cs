/*
 * Checks the rules object transfer follows: how primitives and enums are converted, which instance
 * strategy the resolver picks for a value, how a collection is rebuilt, and how cycles and shared
 * references come through. Every test that needs a TransferContext builds a fresh one through
 * NewContext, so nothing one test leaves in a context reaches another. Values enter wrapped as
 * SourceValue, results are written through TargetValue references, and TransferRoots leaves each
 * root's updated object in its Instance.
 */
using System.Collections.Immutable;
using System.Runtime.Loader;
using Unity.Private.Scripting.ObjectTransfer;
using Unity.Scripting.ObjectTransfer;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// The rules object transfer rests on. The test types are not collectible, so the type map
/// service maps each of them to itself.
/// </summary>
public class ObjectTransferTests
{
    enum Color { Red, Green, Blue }
    /// <summary>
    /// Byte-backed with no members, so a value written into it can only be read back as its
    /// underlying byte.
    /// </summary>
    enum ByteEnum : byte { }
    /// <summary>
    /// Long-backed with no members, used to see whether a 32-bit source is sign- or zero-extended
    /// on the way in.
    /// </summary>
    enum LongEnum : long { }

    [Serializable]
    class Plain { public int x; public string s; }

    [Serializable]
    class Node
    {
        public int x;
        public string s;
        public Node self;
        public Node other;
        /// <summary>
        /// Set on the source in the cycle test so that test can show the field arrives as zero on
        /// the new instance.
        /// </summary>
        [NonSerialized] public int notTransferred;
    }

    /// <summary>
    /// The object-typed fields let a delegate and a back reference sit in one class.
    /// </summary>
    [Serializable]
    class Link { public object next; public object callback; }

    /// <summary>
    /// Its list holds nullable copies of its own type, so finding the delegate means looking inside
    /// a self-referencing item type.
    /// </summary>
    [Serializable]
    struct SelfList { public List<SelfList?> items; public object value; }

    static TransferContext NewContext()
    {
        // One mapper fills both mapper arguments and all three assembly load context sets are
        // empty.
        var mapper = new UnityObjectMapper();
        var none = ImmutableHashSet<AssemblyLoadContext>.Empty;
        return new TransferContext(new TypeMapService(mapper, mapper, none, none, none), new TypeSpecificServiceProvider());
    }

    static InstanceTransferStrategy StrategyFor(object value)
    {
        // A context per call keeps any state one resolution stores from reaching the next.
        var context = NewContext();
        return context.TransferStrategyResolver.ResolveStrategyFor(SourceValue.FromReferenceTypeOrBoxedValue(value), context);
    }

    [Fact]
    public void PrimitivesNarrowByKeepingTheLowBytesAndBoolIsRejected()
    {
        // 300 is 0x12C; only the low byte 0x2C, which is 44, survives.
        Assert.Equal((byte)44, TransferContext.ConvertPrimitivesWithOverflow(300, typeof(byte)));
        // 0x1_0000_0005 loses its upper 32 bits, leaving 5.
        Assert.Equal(5, TransferContext.ConvertPrimitivesWithOverflow(0x1_0000_0005L, typeof(int)));
        Assert.Equal(0, TransferContext.ConvertPrimitivesWithOverflow(3.7, typeof(int)));
        // 1e40 is beyond float's largest finite value, so the result is positive infinity rather
        // than an exception.
        Assert.Equal(float.PositiveInfinity, TransferContext.ConvertPrimitivesWithOverflow(1e40, typeof(float)));
        // A bool source is refused even though every numeric narrowing above goes through.
        Assert.Throws<InvalidCastException>(() => TransferContext.ConvertPrimitivesWithOverflow(true, typeof(int)));
    }

    [Fact]
    public void EnumsConvertToAndFromStringsAndIntegers()
    {
        var blue = Color.Blue;
        string name = null;
        // An enum written to a string target becomes its member name.
        EnumTransfer.TransferFields(SourceValue.FromValueReference(ref blue), TargetValue.FromObjectReference(ref name), typeof(string));
        Assert.Equal("Blue", name);

        var parsed = Color.Blue;
        // Lower-case "red" still parses to Red, so the name match ignores case.
        EnumTransfer.TransferFields(SourceValue.FromReferenceTypeOrBoxedValue("red"), TargetValue.FromValueReference(ref parsed), typeof(Color));
        Assert.Equal(Color.Red, parsed);

        var wide = 0x12345678;
        var narrow = default(ByteEnum);
        // 0x12345678 written into a byte-backed enum keeps only its low byte 0x78.
        EnumTransfer.TransferFields(SourceValue.FromValueReference(ref wide), TargetValue.FromValueReference(ref narrow), typeof(ByteEnum));
        Assert.Equal(0x78, (byte)narrow);

        var minusOne = -1;
        var widened = default(LongEnum);
        // -1 is 0xFFFFFFFF as an int and arrives as 4294967295, so the value is zero-extended, not
        // sign-extended, into the long.
        EnumTransfer.TransferFields(SourceValue.FromValueReference(ref minusOne), TargetValue.FromValueReference(ref widened), typeof(LongEnum));
        Assert.Equal(4294967295L, (long)widened);
    }

    [Fact]
    public void ResolverReusesCreatesOrSkips()
    {
        var counter = 0;
        // The lambda captures counter, so the delegate carries a target object.
        Action withTarget = () => counter++;

        Assert.Equal(InstanceTransferStrategy.ReuseInstance, StrategyFor(42));
        Assert.Equal(InstanceTransferStrategy.ReuseInstance, StrategyFor(new Plain { x = 1, s = "a" }));
        // An empty Node is recreated while Plain is reused, so the choice follows Node's field
        // types, not the null values they hold.
        Assert.Equal(InstanceTransferStrategy.CreateInstanceAndTransferMembers, StrategyFor(new Node()));
        // A delegate with a target is not carried across at all.
        Assert.Equal(InstanceTransferStrategy.NoTransfer, StrategyFor(withTarget));
        // An item of a struct's list of its own nullable type is still walked for its delegate.
        var nested = new SelfList { items = new List<SelfList?> { new SelfList { value = (Action)(() => { }) }, null } };
        Assert.Equal(InstanceTransferStrategy.CreateInstanceAndTransferMembers, StrategyFor(nested));
    }

    [Fact]
    public void AReusedCollectionKeepsEveryItemAndANullClearsASlot()
    {
        var context = NewContext();
        var source = new List<object> { "a", 1, new Plain { x = 2 } };
        object rebuilt = null;
        new CollectionTransfer<object>(typeof(List<object>), context).TransferFields(
            SourceValue.FromReferenceTypeOrBoxedValue(source), TargetValue.FromObjectReference(ref rebuilt), context, reuseSourceInstance: true);
        // Assert.Equal compares the lists item by item, so the string, the int and the Plain must
        // all be present in their order.
        Assert.Equal(source, (List<object>)rebuilt);

        var slot = new Plain();
        // Set(null) through the reference clears the caller's own variable.
        TargetValue.FromObjectReference(ref slot).Set(null);
        Assert.Null(slot);
    }

    [Fact]
    public void ArraysArePolymorphicThroughTheirElementType()
    {
        Action withTarget = () => { };

        // string[] and object[] differ only in element type, so an array is judged by its element;
        // List<int> counts as polymorphic even though int does not.
        Assert.False(TransferStrategyResolver.IsTypePolymorphic(typeof(string[])));
        Assert.True(TransferStrategyResolver.IsTypePolymorphic(typeof(object[])));
        Assert.False(TransferStrategyResolver.IsTypePolymorphic(typeof(int)));
        Assert.True(TransferStrategyResolver.IsTypePolymorphic(typeof(List<int>)));
        Assert.Equal(InstanceTransferStrategy.ReuseInstance, StrategyFor(new object[] { "a", 1 }));
        // The same array type switches to recreation once an item is a delegate, so the resolver
        // looks at the items themselves.
        Assert.Equal(InstanceTransferStrategy.CreateInstanceAndTransferMembers, StrategyFor(new object[] { "a", withTarget }));
    }

    [Fact]
    public void CyclesAndSharedReferencesKeepOneUpdatedInstance()
    {
        var first = new Node { x = 300, s = "hi", notTransferred = 5 };
        var second = new Node { other = first };
        first.self = first;
        first.other = second;
        var root = new SourceTransferRoot(1, first);

        // first points at itself and at second, which points back, so the walk meets first again
        // before it finishes.
        NewContext().TransferRoots(new List<ITransferRoot> { root });

        var updated = (Node)root.Instance;
        Assert.NotSame(first, updated);
        Assert.Equal(300, updated.x);
        Assert.Equal("hi", updated.s);
        Assert.Equal(0, updated.notTransferred);
        // The self reference now leads to the new instance, not to first.
        Assert.Same(updated, updated.self);
        Assert.NotSame(second, updated.other);
        // second was recreated too, and its back reference leads to the same new instance, so each
        // source object maps to one copy.
        Assert.Same(updated, updated.other.other);

        // The delegate makes the first link be recreated; the second link, met inside the cycle,
        // must not keep its reference to the original.
        var firstLink = new Link { callback = (Action)(() => { }) };
        firstLink.next = new Link { next = firstLink };
        var linkRoot = new SourceTransferRoot(2, firstLink);

        NewContext().TransferRoots(new List<ITransferRoot> { linkRoot });

        var updatedLink = (Link)linkRoot.Instance;
        Assert.NotSame(firstLink, updatedLink);
        // The delegate field is dropped, leaving null.
        Assert.Null(updatedLink.callback);
        // The inner link, reached through the cycle, points back at the new outer link rather than
        // at firstLink.
        Assert.Same(updatedLink, ((Link)updatedLink.next).next);
    }
}
