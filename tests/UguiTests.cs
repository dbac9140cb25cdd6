/*
 * Exercises a forked UI layer: startup helpers and pools, the managers that queue dirty elements
 * and refresh them, culling by reason, token substitution in text, click and checkbox handling,
 * input-field undo, right-to-left label layout and low-level memory and job helpers. The dirty
 * managers mark a queued element with one bit of its registerFlag, so a second mark adds nothing,
 * and their passes (Layout, Mask, Refresh, Cull) clear that bit and call the element. Queues,
 * Input, Screen and the token map are static, so several tests reset what they set, such as
 * tokens, held keys, profiling hooks and the graphic-update flag. Child, At and Set build parented
 * objects, place RectTransforms and write non-public fields.
 */
using System.Reflection;
using Telbevio.Silksong.Ui;
using Telbevio.Unity.Runtime;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.UI.Renrevex;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// unsafe because one test works on a fixed byte buffer through pointers.
/// </summary>
public unsafe class UguiTests
{
    /// <summary>A graphic that counts the refreshes the managers ask of it.</summary>
    class CountingGraphic : MaskableGraphic
    {
        public int masking;
        /// <summary>
        /// Replaces the base refresh entirely, so a call only raises the count.
        /// </summary>
        public override void RecalculateMasking() => masking++;
    }

    // Marks its own object's mask dirty the first time it is told that the mask changed.
    class RemaskingGraphic : MaskableGraphic
    {
        public int masking;
        public override void RecalculateMasking()
        {
            // The test compares the old count, so only the first call marks the mask again; later
            // calls just count, and a second pass then ends with nothing queued.
            if (masking++ == 0)
                MaskMgr.SetDirty(this);
        }
    }

    /// <summary>
    /// Counts pointer clicks that reach the label it is attached to.
    /// </summary>
    class ClickCounter : MonoBehaviour, IPointerClickHandler
    {
        public int clicks;
        public void OnPointerClick(PointerEventData eventData) => clicks++;
    }

    static GameObject Child(string name, Transform parent)
    {
        var go = new GameObject(name);
        // Parenting happens at creation, so paths and managers see the object inside its
        // hierarchy.
        go.transform.parent = parent;
        return go;
    }

    static T At<T>(Transform parent, string name, Vector2 position, Vector2 size) where T : Component
    {
        var component = Child(name, parent).AddComponent<T>();
        // The cast throws InvalidCastException unless the component's transform is already a
        // RectTransform.
        var rect = (RectTransform)component.transform;
        rect.sizeDelta = size;
        rect.anchoredPosition = position;
        return component;
    }

    /// <summary>
    /// GetField only finds a non-public instance field on the runtime type; if it returns null,
    /// SetValue throws NullReferenceException.
    /// </summary>
    static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

    [Fact]
    public void UguiForkStartsWithLowMemoryPoolCapsAndNamesTransformPaths()
    {
        UGUIStartup.Initialize(true, false);
        Assert.False(UGUIStartup.s_IsAssetBunlde);

        var canvas = new GameObject("Canvas");
        var button = Child("Button", Child("Panel", canvas.transform).transform);
        // Transform paths use '/' while FullName joins the same names with '|'; a null object
        // gives an empty path.
        Assert.Equal("Canvas/Panel/Button", UGUIStartup.GetTransformPath(button));
        Assert.Equal("Canvas|Panel|Button", button.transform.FullName());
        Assert.Equal(string.Empty, UGUIStartup.GetTransformPath(null));

        // 257 meshes go back to a pool capped at 256: one is dropped, so one of the next 257 is new.
        var first = Enumerable.Range(0, 257).Select(_ => MeshPool.Get()).ToList();
        // All 257 go back before any is taken again, so the pool's cap is hit once.
        first.ForEach(MeshPool.Release);
        var second = Enumerable.Range(0, 257).Select(_ => MeshPool.Get()).ToList();
        Assert.Equal(256, second.Count(first.Contains));
        // Releasing the second batch leaves the pool filled again for later tests.
        second.ForEach(MeshPool.Release);
    }

    [Fact]
    public void ManagersQueueAnElementOnceAndTheRefreshClearsItsBitAndCallsIt()
    {
        var root = new GameObject("Root");
        root.AddComponent<RectTransform>();
        var graphic = At<CountingGraphic>(root.transform, "Graphic", Vector2.zero, new Vector2(10, 10));

        LayoutMgr.SetDirty(graphic);
        LayoutMgr.SetDirty(graphic);
        // Two marks of one graphic leave a single queued marker.
        Assert.Single(LayoutMgr.dirtyMarkers);
        Assert.Equal(1 << (int)RegisterType.markLayout, graphic.registerFlag);
        // Emptying the rebuild queue first means the check below sees only what Layout adds.
        CanvasUpdateRegistry.s_LayoutRebuildQueue.Clear();
        // The pass clears the graphic's bit and its marker and hands its RectTransform on to the
        // layout rebuild queue.
        LayoutMgr.Layout();
        Assert.Equal(0, graphic.registerFlag);
        Assert.Empty(LayoutMgr.dirtyMarkers);
        Assert.Equal(new[] { graphic.rectTransform }, CanvasUpdateRegistry.s_LayoutRebuildQueue);

        // Marks made while graphics rebuild are dropped.
        CanvasUpdateRegistry.s_PerformingGraphicUpdate = true;
        LayoutMgr.SetDirty(graphic);
        // Resetting the flag lets later marks in this test count again.
        CanvasUpdateRegistry.s_PerformingGraphicUpdate = false;
        Assert.Empty(LayoutMgr.dirtyMarkers);

        var mask = root.AddComponent<Mask>();
        MaskMgr.SetDirty(mask);
        MaskMgr.SetDirty(mask);
        Assert.Equal(1 << (int)RegisterType.mask, mask.registerFlag);
        // The mask sits on Root above the graphic, so its pass reaches the graphic once despite
        // two marks.
        MaskMgr.Mask();
        Assert.Equal(0, mask.registerFlag);
        Assert.Equal(1, graphic.masking);

        // Marked again while its graphics are told, the mask is told again on the next pass.
        var remasking = root.AddComponent<RemaskingGraphic>();
        MaskMgr.SetDirty(mask);
        MaskMgr.Mask();
        // The second pass handles the mark made during the first, after which RemaskingGraphic
        // marks nothing more.
        MaskMgr.Mask();
        Assert.Equal(2, remasking.masking);
        // Released while queued, it is queued afresh when it is used again.
        MaskMgr.SetDirty(mask);
        // OnDestroy releases the mask while it is queued; the following mark must still queue it.
        MaskMgr.OnDestroy(mask);
        MaskMgr.SetDirty(mask);
        MaskMgr.Mask();
        Assert.Equal(4, remasking.masking);

        var group = root.AddComponent<CanvasGroup>();
        group.interactable = false;
        var selectable = Child("Toggle", root.transform).AddComponent<Selectable>();
        SelectableMgr.SetDirtyForCanvasGroup(selectable);
        SelectableMgr.SetDirtyForCanvasGroup(selectable);
        Assert.Equal(1 << (int)RegisterType.canvasGroup, selectable.registerFlag);
        // The group turned off interactivity, but the selectable does not see it until the
        // manager's refresh runs.
        Assert.True(selectable.IsInteractable());
        SelectableMgr.Refresh();
        // Refresh clears the canvasGroup bit and applies the group's state.
        Assert.Equal(0, selectable.registerFlag);
        Assert.False(selectable.IsInteractable());
    }

    [Fact]
    public void RectMask2DCullsTheGraphicsOutsideItInRootCanvasSpace()
    {
        var canvas = new GameObject("Canvas");
        canvas.AddComponent<RectTransform>();
        canvas.AddComponent<Canvas>();
        canvas.transform.localPosition = new Vector3(100, 0, 0);
        canvas.transform.localScale = new Vector3(2, 2, 1);
        var mask = At<RectMask2D>(canvas.transform, "Mask", Vector2.zero, new Vector2(100, 100));
        var inside = At<CountingGraphic>(mask.transform, "Inside", new Vector2(10, 0), new Vector2(20, 10));
        var outside = At<CountingGraphic>(mask.transform, "Outside", new Vector2(300, 0), new Vector2(20, 10));

        // Inside is centred at (10, 0) with size 20 by 10, so it runs from x 0 to 20 and y -5 to
        // 5; the canvas's offset of 100 and scale of 2 do not enter, as the rect is in the root
        // canvas's own space.
        Assert.Equal(new Rect(0, -5, 20, 10), RectMask2DMgr.GetRootCanvasRect(inside));

        var log = new List<string>();
        // The first hook gets a sample name when a pass starts and the second is called when it
        // ends.
        UGUIProfilings.SetProfileFun(log.Add, () => log.Add("end"));
        RectMask2DMgr.SetDirty(inside);
        RectMask2DMgr.SetDirty(inside);
        // Both graphics are queued, but the flag check below only needs one of them.
        RectMask2DMgr.SetDirty(outside);
        Assert.Equal(1 << (int)RegisterType.rectMask2D, inside.registerFlag);
        RectMask2DMgr.SetDirty(mask);
        RectMask2DMgr.Cull();
        // Clearing the hooks stops later passes from writing to this log.
        UGUIProfilings.SetProfileFun(null, null);

        // One Cull pass produces exactly one named sample and one end.
        Assert.Equal(new[] { "RectMask2DMgr_Cull", "end" }, log);
        Assert.Equal(0, inside.registerFlag);
        Assert.False(CanvasRendererVisibles.IsCull(inside.canvasRenderer, CanvasRendererVisibles.RenderingReason.Maskable));
        // Outside sits at x 300, beyond the mask's half-width of 50, so it is culled.
        Assert.True(outside.canvasRenderer.cull);

        // Released while queued, a mask or graphic is queued afresh when it is used again.
        RectMask2DMgr.SetDirty(mask);
        RectMask2DMgr.SetDirty(inside);
        RectMask2DMgr.OnDestroy(mask);
        RectMask2DMgr.OnDestroy(inside);
        RectMask2DMgr.SetDirty(mask);
        RectMask2DMgr.SetDirty(inside);
        // Lifting the Maskable cull on outside lets the next pass show that the re-queued mask
        // culls it again.
        CanvasRendererVisibles.SetCull(outside.canvasRenderer, false, CanvasRendererVisibles.RenderingReason.Maskable);
        RectMask2DMgr.Cull();
        Assert.True(outside.canvasRenderer.cull);
        Assert.Equal(0, inside.registerFlag);
    }

    [Fact]
    public void ARendererStaysCulledWhileAnyReasonHoldsIt()
    {
        var renderer = new GameObject("R").AddComponent<CanvasRenderer>();
        CanvasRendererVisibles.SetCull(renderer, true, CanvasRendererVisibles.RenderingReason.Disable);
        CanvasRendererVisibles.SetCull(renderer, true, CanvasRendererVisibles.RenderingReason.Maskable);
        CanvasRendererVisibles.SetCull(renderer, false, CanvasRendererVisibles.RenderingReason.Disable);
        // Lifting Disable alone leaves the renderer culled, because Maskable still holds it.
        Assert.True(renderer.cull);
        Assert.True(CanvasRendererVisibles.IsCull(renderer, CanvasRendererVisibles.RenderingReason.Maskable));
        Assert.False(CanvasRendererVisibles.IsCull(renderer, CanvasRendererVisibles.RenderingReason.Disable));
        CanvasRendererVisibles.SetCull(renderer, false, CanvasRendererVisibles.RenderingReason.Maskable);
        // With no reason left, the renderer shows again.
        Assert.False(renderer.cull);

        // Once unregistered, the renderer's own flag answers for every reason.
        renderer.cull = true;
        CanvasRendererVisibles.UnRegister(renderer);
        // The renderer was set to cull directly and no reason is tracked after UnRegister, so
        // Disable reads as culled.
        Assert.True(CanvasRendererVisibles.IsCull(renderer, CanvasRendererVisibles.RenderingReason.Disable));
    }

    [Fact]
    public void PooledSetsComeBackEmptyAndPresized()
    {
        var set = HashSetPool<int>.Get();
        set.Add(1);
        HashSetPool<int>.Release(set);
        // The pool hands back the same set it was given, cleared of the 1 added before release.
        Assert.Same(set, HashSetPool<int>.Get());
        Assert.Empty(set);

        // EnsureCapacity(0) only reports the current capacity, so these read the size each set was
        // made with.
        Assert.True(HashUtility.CreateHash<int>(239).EnsureCapacity(0) >= 239);
        Assert.True(BigHashSetPool<string>.Get().EnsureCapacity(0) >= 12143);
    }

    [Fact]
    public void TheKeyboardShiftMovesTheTargetAboveTheKeyboard()
    {
        Screen.height = 2000;
        var keyboard = new GameObject("Keyboard").AddComponent<KeyboardHeight>();
        var heights = new List<int>();
        keyboard.OnChanged += heights.Add;
        var corrector = new GameObject("Corrector").AddComponent<LayoutCorrector>();
        Set(corrector, "keyboardHeightHolder", keyboard);
        Set(corrector, "keyboardBackground", new GameObject("Background").AddComponent<RectTransform>());
        // Awake runs by hand after the private fields are set, so it sees the keyboard holder and
        // background.
        typeof(LayoutCorrector).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(corrector, null);
        corrector.DpiScale = 2;

        keyboard.SetHeight(400);
        keyboard.SetHeight(400);
        // A second call with the same height raises no event.
        Assert.Equal(new[] { 400 }, heights);

        var target = new GameObject("Field").AddComponent<RectTransform>();
        corrector.Correct(target, 900);
        // With a 400 keyboard, DPI scale 2 and a field at 900, the target's y becomes 250.
        Assert.Equal(250, corrector.AnchoredPosition.y);
        // A taller keyboard for the same field and anchor moves the target again.
        keyboard.SetHeight(600);
        corrector.Correct(target, 900);
        Assert.Equal(600, corrector.AnchoredPosition.y);

        // With no touch or mouse held, a zero height hides the keyboard at once.
        keyboard.SetHeight(0);
        // The change to zero is reported like any other height.
        Assert.Equal(new[] { 400, 600, 0 }, heights);
    }

    [Fact]
    public void TokensResolveInsideTextAndKeepUnknownOrUnclosedOnes()
    {
        // The token map is static, so the test starts and ends by clearing it.
        StringTokenMapping.ClearTokens();
        StringTokenMapping.UpdateToken("{HDR}", "currentArea1");
        StringTokenMapping.UpdateToken("{Name}", "Hornet");
        Assert.Equal("AcurrentArea1B Hornet!", StringTokenMapping.ResolveString("A{HDR}B {Name}!"));
        // An unknown token and an unclosed brace are left as written.
        Assert.Equal("{X} {HDR", StringTokenMapping.ResolveString("{X} {HDR"));
        // A key without braces is refused.
        Assert.False(StringTokenMapping.UpdateToken("HDR", "x"));

        // Even-length keys place each character in its own bits of the ulong, so anagrams differ.
        Assert.Equal((28UL << 51) | (2UL << 42) | (3UL << 33) | (30UL << 24) | 4, StringTokenMapping.StringToKey("{ab}"));
        StringTokenMapping.UpdateToken("{ab}", "first");
        // Only "{ab}" was set, so its anagram stays unresolved.
        Assert.Equal("{ba}", StringTokenMapping.ResolveString("{ba}"));
        Assert.NotEqual(StringTokenMapping.StringToKey("{Name}"), StringTokenMapping.StringToKey("{eman}"));
        // Tokens of one length that differ in a letter, in order or past a 32-bit product keep
        // their own values.
        foreach (var (one, other) in new[] { ("{CurrentAr1}", "{CurrentAr2}"), ("{abc}", "{cba}"), ("{aoouvvv}", "{bwwwxxy}") })
        {
            StringTokenMapping.UpdateToken(one, "one");
            StringTokenMapping.UpdateToken(other, "other");
            Assert.Equal("one other", StringTokenMapping.ResolveString(one + " " + other));
        }

        // A listener told of a removal no longer finds the token.
        string seen = null;
        System.Action<string> listener = token => seen = StringTokenMapping.GetTokenValue(token);
        StringTokenMapping.OnTokenChange += listener;
        Assert.True(StringTokenMapping.RemoveToken("{Name}"));
        StringTokenMapping.OnTokenChange -= listener;
        // The listener ran after the token was gone and got an empty string, the same value an
        // unknown token returns.
        Assert.Equal(string.Empty, seen);
        Assert.Equal(string.Empty, StringTokenMapping.GetTokenValue("{Name}"));
        StringTokenMapping.ClearTokens();
    }

    [Fact]
    public void HoldingAPressOnAnIconSendsOneClick()
    {
        var canvas = new GameObject("Canvas").AddComponent<Canvas>();
        canvas.worldCamera = new Camera();
        var trigger = Child("Trigger", canvas.transform).AddComponent<TextEventTrigger>();
        trigger.text = At<Text>(trigger.transform, "Label", Vector2.zero, new Vector2(100, 40));
        var counter = trigger.text.gameObject.AddComponent<ClickCounter>();
        trigger.enableIconHover = true;
        // The icon's bounds span -5 to 5 on both axes around the origin, where the mouse is
        // placed.
        trigger.triggers.Add(new TextTriggerBounds { type = TextTriggerBounds.ICON_TYPE, minX = -5, maxX = 5, minY = -5, maxY = 5 });
        Input.mousePosition = Vector3.zero;

        trigger.OnPointerEnter(null);
        trigger.OnPointerDown(null);
        trigger.Update();
        // Two frames with the press held still give one click, so a held press does not repeat.
        trigger.Update();
        Assert.Equal(1, counter.clicks);
    }

    [Fact]
    public void ACheckboxClickRewritesTheRawText()
    {
        // Text without the markers only gets three tags appended.
        Assert.Equal("plain{InitTextHierarchy}{InitRecruitColor}{Align=true}", TextEventTrigger.GetStringForClickCheckBox("plain", 0));
        Assert.Equal("{Align=false}{InitRecruitColor}{Text}{InitTextHierarchy}{/Text}{ScriptCheck}{InitTextHierarchy}{InitRecruitColor}{Align=true}",
            TextEventTrigger.GetStringForClickCheckBox("/$c{}{ScriptCheck}Raw=0abc/$c", 0));
        Assert.Equal("{Align=false}{InitRecruitColor}{Text}{InitTextHierarchy}{/Text}/$c{A",
            TextEventTrigger.GetStringForClickCheckBox("/$c{/$c{A}$c{ScriptCheck}tail", 0));

        var a = new TextTriggerBounds { type = TextTriggerBounds.LINK_TYPE, linkId = 5, minX = 1, maxX = 2 };
        var b = a;
        b.index = 3;
        b.minX = 1.0000001f;
        // b differs in index and in minX by one float step yet equals a, so == ignores index and
        // allows that gap in minX.
        Assert.True(a == b);
        // ToString reports a's own index of 0.
        Assert.Equal("index=0, type=1, linkId=5, minX=1, maxX=2, minY=0, maxY=0", a.ToString());
    }

    [Fact]
    public void UndoRestoresTheTextAndCaretFromBeforeTheEdit()
    {
        var go = new GameObject("Input");
        var field = go.AddComponent<InputField>();
        var undo = go.AddComponent<InputFieldUndoController>();
        // Awake and OnEnable are called by hand before any edit is recorded.
        undo.Awake();
        undo.OnEnable();

        field.text = "ab";
        field.caretPosition = 2;
        // OnEdit runs before the change, so the snapshot holds "ab" with the caret at 2.
        undo.OnEdit(InputFieldUndoController.EOpType.InsertLatin);
        field.text = "abc";
        field.caretPosition = 3;
        // A colour set at position 2 exists only after the edit and must not survive the undo.
        field.richTextHelper.SpriteCharColorsRef[2] = 7;

        Assert.True(undo.canUndo);
        Input.keys.Add(KeyCode.LeftControl);
        Input.keysDown.Add(KeyCode.Z);
        undo.Update();
        // The held keys are static, so they are cleared before anything else reads Input.
        Input.keys.Clear();
        Input.keysDown.Clear();
        Assert.Equal("ab", field.text);
        Assert.Equal(2, field.caretPosition);
        // The colours go back to the snapshot's two entries of -1, matching the two characters of
        // "ab".
        Assert.Equal(new short[] { -1, -1 }, field.richTextHelper.SpriteCharColorsRef);
        Assert.True(undo.canRedo);
        undo.Redo();
        Assert.Equal("abc", field.text);
        Assert.False(undo.canRedo);

        // A checkbox click is committed by the next focused frame's Update.
        field.isFocused = true;
        undo.OnEditCheckBox(true, 3);
        // The state is cleared so the next Update is seen to set it again.
        field.momentaryCheckBoxState = false;
        undo.Update();
        Assert.True(field.momentaryCheckBoxState);

        // Ending the edit interrupts the merge run.
        undo.TryMerge(InputFieldUndoController.EOpType.BackSpace, 0);
        field.onEndEdit.Invoke(field.text);
        Assert.Equal(InputFieldUndoController.EOpType.None, undo.mergeState.mergeType);
    }

    [Fact]
    public void UndoPastTheRingsCapacityRestoresThePreviousText()
    {
        var go = new GameObject("Input");
        var field = go.AddComponent<InputField>();
        var undo = go.AddComponent<InputFieldUndoController>();
        // The capacity is set before Awake, so the ring is made with three slots.
        undo.maxSnapshotCount = 3;
        undo.Awake();
        undo.OnEnable();
        foreach (var text in new[] { "a", "ab", "abc", "abcd", "abcde" })
        {
            field.text = text;
            undo.OnEdit(InputFieldUndoController.EOpType.InsertLatin);
        }
        // The last text is not snapshotted; undo keeps it so redo can return to it.
        field.text = "abcdef";

        undo.Undo();
        Assert.Equal("abcde", field.text);
        undo.Undo();
        Assert.Equal("abcd", field.text);
        undo.Redo();
        undo.Redo();
        Assert.Equal("abcdef", field.text);
        Assert.False(undo.canRedo);
        // The fifth snapshot lands in slot 1, as 4 mod 3 is 1.
        Assert.Equal(1, undo.PhysicalIndex(4));
        undo.ApplySnapshots(0); // overwritten by the 4th push: refused
        Assert.Equal("abcdef", field.text);
    }

    [Fact]
    public void SmallUiHelpersKeepTheirData()
    {
        var data = new GameObject("D").AddComponent<GoData>();
        data.Add("a", "1");
        data.Add("b", "2");
        // A second Add for "a" replaces its value instead of adding a pair.
        data.Add("a", "3");
        Assert.Equal("3", data.Get("a"));
        // GetData flattens key and value pairs in the order the keys were first added.
        Assert.Equal(new[] { "a", "3", "b", "2" }, data.GetData());
        // Get looks up keys only, so a stored value finds nothing.
        Assert.Null(data.Get("3"));

        var owner = new GameObject("Owner").AddComponent<SelectableExternalTarget>();
        var target = new GameObject("Target").transform;
        owner.AddSelectableExternalTarget(target);
        // The target resolves back to its owner until the owner removes it.
        Assert.Equal(new[] { owner.transform }, SelectableExternalTarget.TryGetSelectableExternalTarget(target.gameObject));
        owner.RemoveSelectableExternalTarget(target);
        Assert.Null(SelectableExternalTarget.TryGetSelectableExternalTarget(target.gameObject));

        var material = new Material();
        var source = new GameObject("Source").AddComponent<CountingGraphic>();
        source.material = material;
        var mirror = SrpGraphic.CreateGraphic();
        mirror.SourceGraphic = source;
        // The mirror reads its material from the source graphic.
        Assert.Same(material, mirror.material);
        Assert.Same(source, ComponentUtility.GetComponent<Graphic>(source.gameObject));
        SrpGraphic.ReleaseGraphic(mirror);
        Assert.Null(mirror.SourceGraphic);
        // CreateGraphic hands back the mirror just released.
        Assert.Same(mirror, SrpGraphic.CreateGraphic());
    }

    static Text ArabicLabel(string name, string text)
    {
        var label = new GameObject(name).AddComponent<Text>();
        ((RectTransform)label.transform).sizeDelta = new Vector2(100, 40);
        label.font = new Font();
        label.fontSize = 30;
        label.text = text;
        return label;
    }

    [Fact]
    public void AnArabicLabelShrinksToFitItsFrameAndIsRestoredAfterwards()
    {
        var label = ArabicLabel("Description", "ابدأ اللعبة");
        UiArabic.Prepare(label);

        // At 20 the two wrapped lines are 40 high; every larger size is too high.
        Assert.Equal(20, label.fontSize);
        // The text comes back wrapped into two lines.
        Assert.Equal(" أدبا\nةبعللا", label.text);
        Assert.Equal(TextAnchor.UpperRight, label.alignment);
        Assert.Equal(HorizontalWrapMode.Overflow, label.horizontalOverflow);
        Assert.Equal(VerticalWrapMode.Overflow, label.verticalOverflow);

        var mesh = new VertexHelper();
        foreach (var (x, y) in new[] { (0, 0), (0, 10), (10, 10), (10, 0) })
            mesh.AddVert(new UIVertex { position = new Vector3(x, y, 0) });
        UiArabic.Align(label, mesh);
        var corner = new UIVertex();
        mesh.PopulateUIVertex(ref corner, 2);
        // Align moved the corner at (10, 10) by (40, 10).
        Assert.Equal(new Vector3(50, 20, 0), corner.position);

        label.text = "Play";
        UiArabic.Prepare(label);
        // Text with no Arabic restores the size, alignment and wrapping from before.
        Assert.Equal(30, label.fontSize);
        Assert.Equal(TextAnchor.UpperLeft, label.alignment);
        Assert.Equal(HorizontalWrapMode.Wrap, label.horizontalOverflow);
        Assert.Equal(VerticalWrapMode.Truncate, label.verticalOverflow);
    }

    [Fact]
    public void PreparedParagraphsFillTemplatesAndKeepLeftToRightRunsInOrder()
    {
        var label = ArabicLabel("Title", "الفارس مستعد للرحلة");
        ((RectTransform)label.transform).sizeDelta = new Vector2(400, 40);
        UiArabic.Prepare(label);
        // In a 400-wide frame the whole text fits one line, so it is only reversed.
        Assert.Equal(new string("الفارس مستعد للرحلة".Reverse().ToArray()), label.text);

        var mixed = new LegacyParagraphLayout.Paragraph { text = "ab 12", levels = new[] { 1, 1, 1, 2, 2 }, trailing_reset = new[] { false, false, true, false, false } };
        var advances = "ab 12".ToDictionary(c => (int)c, c => 1f);
        // At width 10 everything fits; "12" keeps its order while "ab " is reversed around it.
        Assert.Equal("12 ba", LegacyParagraphLayout.Wrap(mixed, advances, 10).Single().VisualText);
        // Each character advances by 1, so a width of 3 takes "ab " as the first line, shown
        // reversed as " ba", and "12" goes to the next.
        Assert.Equal(new[] { " ba", "12" }, LegacyParagraphLayout.Wrap(mixed, advances, 3).Select(l => l.VisualText));
        Assert.Throws<ArgumentException>(() => LegacyParagraphLayout.Wrap(mixed, advances, 1.5f));

        var pieces = new[] { new UiArabic.Piece { Literal = "<BR/>" }, new UiArabic.Piece { Literal = "abc" } };
        // The "<BR/>" literal becomes a line break.
        Assert.Equal("\nabc", UiArabic.Render(pieces, advances, 10));
    }

    [Fact]
    public void OldForkHelpersCopyMemoryCompareValuesAndDispatchJobs()
    {
        var bytes = "ABCDEFGH".Select(c => (byte)c).ToArray();
        fixed (byte* p = bytes)
        {
            // The source and destination overlap and the move still copies the original six bytes.
            MemoryUtil.MemoryMove(p + 2, p, 6);
            Assert.Equal("ABABCDEF", new string(bytes.Select(b => (char)b).ToArray()));
            // 0x15A is written as its low byte 0x5A into the first three bytes.
            MemoryUtil.MemorySet(p, 0x15A, 3);
            MemoryUtil.MemoryCopy(p + 5, p, 3);
        }
        // Bytes 3 and 4 keep 'B' and 'C' from the move; bytes 5 to 7 get the three 0x5A bytes.
        Assert.Equal(new byte[] { 0x5A, 0x5A, 0x5A, 0x42, 0x43, 0x5A, 0x5A, 0x5A }, bytes);

        Assert.Equal(11, MemoryBlock.Allocate(10).first.Length);
        // Zero gives the shared Empty block and a negative size throws.
        Assert.Same(MemoryBlock.Empty, MemoryBlock.Allocate(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => MemoryBlock.Allocate(-1));

        var descriptor = new VertexAttributeDescriptor(VertexAttribute.Normal, VertexAttributeFormat.Float16, 4, 1);
        Assert.Equal("(attr=Normal fmt=Float16 dim=4 stream=1)", descriptor.ToString());
        Assert.True(descriptor == new VertexAttributeDescriptor(VertexAttribute.Normal, VertexAttributeFormat.Float16, 4, 1));
        // Descriptors differing only in stream are not equal.
        Assert.NotEqual(descriptor, new VertexAttributeDescriptor(VertexAttribute.Normal, VertexAttributeFormat.Float16, 4, 0));

        var calls = new List<string>();
        JobsUpdateFunction.managedJobSystemUpdate = () => calls.Add("update");
        JobsUpdateFunction.managedJobSystemLateUpdate = () => calls.Add("late");
        foreach (var name in new[] { "CallManagedJobSystemPreUpdate", "CallManagedJobSystemUpdate", "CallManagedJobSystemLateUpdate" })
            typeof(JobsUpdateFunction).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        // The pre-update hook is not set here, so its call adds nothing to the list.
        Assert.Equal(new[] { "update", "late" }, calls);

        // A negative flash speed defers to the engine's.
        var settings = new GUISettings { cursorFlashSpeed = 0.5f };
        Assert.Equal(0.5f, settings.cursorFlashSpeed);
        settings.cursorFlashSpeed = -1f;
        // The getter falls back to the engine's static flash speed.
        Assert.Equal(UnityEngineProxy.InternalCalls.s_CursorFlashSpeed, settings.cursorFlashSpeed);

        var parameter = new AnimatorControllerHashParameter { defaultInt = 2 };
        // Parameters compare by value, so a fresh copy with the same default is equal.
        Assert.Equal(parameter, new AnimatorControllerHashParameter { defaultInt = 2 });
        Assert.NotEqual(parameter, new AnimatorControllerHashParameter { defaultInt = 3 });
    }
}
