/*
 * Exercises the managed UI Toolkit helpers directly, with no UI tree: UXML attribute scanning,
 * naming and string conversion, applying values from a dictionary-backed attribute bag,
 * ObservableList change and reentrancy reporting, structured-data lookups, component binding paths
 * and a few small value types. Conversion failures are observed through
 * Application.logMessageReceived, which CaptureLog hooks only while one action runs.
 */
using UnityEngine;
using UnityEngine.UIElements;
using UnityEngine.UIElements.Collections;
using UnityEngine.UIElements.UIR;
using Xunit;

namespace Engine.Tests;

/// <summary>The managed UI Toolkit logic: UXML attributes, the observable list, structured data, binding paths.</summary>
public class UIElementsTests
{
    enum Speed { Slow, Fast }

    /// <summary>
    /// Five members have supported types, and the List&lt;int&gt; is one that scanning leaves out;
    /// offset starts at (9, 9) so a failed conversion can be seen to leave it unchanged.
    /// </summary>
    class Target
    {
        [UxmlAttribute] public float maxValue;
        /// <summary>
        /// The explicit name replaces the one derived from the field, and the field is bound even
        /// though it is private.
        /// </summary>
        [UxmlAttribute("label-text")] string m_Label;
        [UxmlAttribute] public Speed mode { get; set; }
        [UxmlAttribute] public Vector2 offset = new Vector2(9, 9);
        [UxmlAttribute] public Color tint;
        [UxmlAttribute] public List<int> items;
        public string label => m_Label;
    }

    class Bag : IUxmlAttributes
    {
        readonly Dictionary<string, string> m_Values;
        public Bag(Dictionary<string, string> values) { m_Values = values; }
        public override bool TryGetAttributeValue(string propertyName, out string value) => m_Values.TryGetValue(propertyName, out value);
    }

    class Item : INotifyBindablePropertyChanged
    {
        public event EventHandler<BindablePropertyChangedEventArgs> propertyChanged;
        public void Change() => propertyChanged?.Invoke(this, default);
    }

    /// <summary>
    /// Collects every log message raised while action runs, as "type: message"; the handler is
    /// removed in finally, so an action that throws leaves no listener behind.
    /// </summary>
    static List<string> CaptureLog(Action action)
    {
        var log = new List<string>();
        Application.LogCallback onLog = (message, _, type) => log.Add($"{type}: {message}");
        Application.logMessageReceived += onLog;
        try { action(); }
        finally { Application.logMessageReceived -= onLog; }
        return log;
    }

    static List<AutoUxmlSerializationHelper.AttributeBinding> Scan()
    {
        var bindings = new List<AutoUxmlSerializationHelper.AttributeBinding>();
        AutoUxmlSerializationHelper.ScanAttributes(typeof(Target), typeof(object), bindings);
        return bindings;
    }

    [Fact]
    public void UxmlNamesAndValuesConvert()
    {
        // Each uppercase letter starts a new hyphenated lowercase word, so maxHPValue becomes
        // max-h-p-value and not max-hp-value.
        Assert.Equal("max-h-p-value", AutoUxmlSerializationHelper.ToUxmlAttributeName("maxHPValue"));
        Assert.Equal(new Vector2(1.5f, 2), AutoUxmlSerializationHelper.ConvertStringValue("(1.5, 2)", typeof(Vector2)));
        // Enum names match case-insensitively: "slow" here, and "FAST" in the bag test.
        Assert.Equal(Speed.Slow, AutoUxmlSerializationHelper.ConvertStringValue("slow", typeof(Speed)));
        var bounds = (Bounds)AutoUxmlSerializationHelper.ConvertStringValue("(1, 2, 3) (4, 5, 6)", typeof(Bounds));
        Assert.Equal((new Vector3(1, 2, 3), new Vector3(4, 5, 6)), (bounds.center, bounds.extents));
        Assert.Equal(typeof(int), AutoUxmlSerializationHelper.ConvertStringValue("System.Int32", typeof(Type)));

        object bad = 0;
        // A two-component string for a Vector3 yields null and exactly one warning instead of an
        // exception.
        var log = CaptureLog(() => bad = AutoUxmlSerializationHelper.ConvertStringValue("(1 2)", typeof(Vector3)));
        Assert.Null(bad);
        Assert.StartsWith("Warning: [UI Toolkit] Failed to convert UXML value '(1 2)' to type 'Vector3'", Assert.Single(log));
    }

    [Fact]
    public void UxmlAttributeMembersAreAppliedFromABag()
    {
        var target = new Target();
        // Keys are UXML names, so maxValue is looked up as max-value; offset accepts "3 4" without
        // parentheses, and tint accepts a colour name.
        var bag = new Bag(new() { ["max-value"] = "2.5", ["label-text"] = "Hi", ["mode"] = "FAST", ["offset"] = "3 4", ["tint"] = "red" });

        AutoUxmlSerializationHelper.ApplyAttributes(Scan(), bag, null, target);

        Assert.Equal((2.5f, "Hi", Speed.Fast, new Vector2(3, 4), new Color(1, 0, 0, 1)), (target.maxValue, target.label, target.mode, target.offset, target.tint));
    }

    [Fact]
    public void UnsupportedMemberTypesAreSkippedAndABadVectorKeepsTheValue()
    {
        var bindings = Scan();
        // items is absent: a List<int> member produces no binding.
        Assert.Equal(new[] { "label-text", "max-value", "mode", "offset", "tint" }, bindings.Select(b => b.attrName).Order());

        var target = new Target();
        // "(3)" has only one component for a Vector2, so the conversion fails, logs once, and the
        // field keeps its initial value.
        var log = CaptureLog(() => AutoUxmlSerializationHelper.ApplyAttributes(bindings, new Bag(new() { ["offset"] = "(3)" }), null, target));
        Assert.Equal(new Vector2(9, 9), target.offset);
        Assert.Single(log);
    }

    [Fact]
    public void ObservableListReportsEachChange()
    {
        var list = new ObservableList<int>();
        var log = new List<string>();
        list.collectionChanged += (_, e) => log.Add($"{e.changeType}({e.index},{e.count})");

        list.Add(3);
        list.Add(1);
        list.Insert(0, 4);
        list.Sort();
        list.Insert(1, 2);
        Assert.Equal(2, list.RemoveAll(i => i % 2 == 1));
        list.Reverse();
        list[0] = 5;
        Assert.Equal(new[] { 5, 2 }, list);
        list.Clear();

        // Nine calls give ten events. Sort reports the whole list as Replaced(0,3). After
        // RemoveAll leaves [2, 4], Removed(2,2) names the two vacated tail slots, then two
        // Replaced(0,2) come before the indexer's Replaced(0,1). Clear reports -1 for both index
        // and count.
        Assert.Equal(new[] { "Added(0,1)", "Added(1,1)", "Inserted(0,1)", "Replaced(0,3)", "Inserted(1,1)", "Removed(2,2)", "Replaced(0,2)", "Replaced(0,2)", "Replaced(0,1)", "Cleared(-1,-1)" }, log);
    }

    [Fact]
    public void ObservableListObservesItemsAndQueuesReentrantNotifications()
    {
        var first = new Item();
        var list = new ObservableList<Item> { first };
        var log = new List<string>();
        var reentered = false;
        list.propertyChanged += (_, e) => log.Add(e.changedItem == first ? "first changed" : "other changed");
        // Listener A adds an item from inside its first notification; that Added(2) is queued and
        // reaches A and B only after B has seen Added(1).
        list.collectionChanged += (_, e) =>
        {
            log.Add($"A {e.changeType}({e.index})");
            if (!reentered)
            {
                reentered = true;
                list.Add(new Item());
            }
        };
        list.collectionChanged += (_, e) => log.Add($"B {e.changeType}({e.index})");

        first.Change();
        list.Add(new Item());
        list.RemoveAt(0);
        // first is no longer in the list, so its change is no longer reported, and the log ends at
        // Removed(0).
        first.Change();

        Assert.Equal(new[] { "first changed", "A Added(1)", "B Added(1)", "A Added(2)", "B Added(2)", "A Removed(0)", "B Removed(0)" }, log);
    }

    [Fact]
    public void ObservableListRethrowsTheFirstListenerExceptionAndLogsTheRest()
    {
        var list = new ObservableList<int>();
        var firstError = new InvalidOperationException("first");
        var reached = false;
        list.collectionChanged += (_, _) => throw firstError;
        list.collectionChanged += (_, _) => throw new ArgumentException("second");
        // Reached even though both earlier listeners threw: every listener runs, the first
        // exception is rethrown afterwards, and later exceptions only go to the log.
        list.collectionChanged += (_, _) => reached = true;

        Exception thrown = null;
        var log = CaptureLog(() => thrown = Record.Exception(() => list.Add(7)));

        Assert.Same(firstError, thrown);
        Assert.True(reached);
        Assert.Equal(new[] { 7 }, list);
        Assert.StartsWith("Exception: System.ArgumentException: second", Assert.Single(log));
    }

    [Fact]
    public void StructuredDataReadsOnlyOverriddenParsableEntries()
    {
        var data = new UxmlStructuredData
        {
            properties = new()
            {
                new UxmlPropertyEntry("opacity", "1e3", (byte)UxmlPropertyFlags.OverriddenInUxml),
                new UxmlPropertyEntry("count", "1,000", (byte)UxmlPropertyFlags.OverriddenInUxml),
                new UxmlPropertyEntry("width", "5", (byte)UxmlPropertyFlags.DefaultValue),
            }
        };

        // Exponent notation parses, so 1e3 reads as 1000.
        Assert.True(data.TryGetFloat("opacity", out var opacity));
        Assert.Equal(1000f, opacity);
        // Thousands separators are rejected, and an entry flagged DefaultValue is not read even
        // though "5" parses.
        Assert.False(data.TryGetInt("count", out _));
        Assert.False(data.TryGetFloat("width", out _));
    }

    [Fact]
    public void ComponentBindingPathsSplit()
    {
        Assert.True(ComponentBindingSelector.TrySplit("${component:Bar}.x", out var identity, out var field));
        Assert.Equal(("Bar", "x"), (identity, field));
        Assert.False(ComponentBindingSelector.TrySplit("${component:Bar}.", out _, out _));
    }

    [Fact]
    public void SmallValueTypesBehave()
    {
        // A negative count prints as 0, and equality compares the float exactly, so 1 and
        // 1.0000001f differ.
        Assert.Equal("0", new AnimationIterationCount(-3).ToString());
        Assert.Equal("infinite", AnimationIterationCount.Infinite().ToString());
        Assert.NotEqual(new AnimationIterationCount(1), new AnimationIterationCount(1.0000001f));

        // The profile falls from 1 at -3, through 0.5 at 0, to 0 at 3.
        Assert.Equal(1f, BoxShadowProfile.Evaluate(-3));
        Assert.Equal(0.5f, BoxShadowProfile.Evaluate(0), 5);
        Assert.Equal(0f, BoxShadowProfile.Evaluate(3));

        // A null reference converts to a null Type, and a Type converts implicitly into a
        // reference that keeps it.
        Type none = (UxmlTypeReference)null;
        UxmlTypeReference reference = typeof(int);
        Assert.Null(none);
        Assert.Equal(typeof(int), reference.type);

        var cleared = BindableCollectionChangedEventArgs.Cleared();
        var inserted = BindableCollectionChangedEventArgs.Inserted(4);
        Assert.Equal((BindableCollectionChangedEventArgs.ChangeType.Cleared, -1, -1), (cleared.changeType, cleared.index, cleared.count));
        Assert.Equal((BindableCollectionChangedEventArgs.ChangeType.Inserted, 4, 1), (inserted.changeType, inserted.index, inserted.count));
    }
}
