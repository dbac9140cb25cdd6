/*
 * Keeps an undo/redo history for a text input field. Edits call OnEdit, OnEditCheckBox or
 * OnInsertSpace. Each first updates the merge state through TryMerge, then TryPushSnapshot copies
 * the field's text, per-character color array and caret positions into a ring buffer. Update polls
 * Ctrl+Z and Ctrl+Y (without Alt) to drive Undo and Redo, which move cursor within 0 to head and
 * restore entries through ApplySnapshots. The merge state is shared by the edit paths, Undo, Redo
 * and the field's end-edit event, and interrupting it commits a pending checkbox click back to the
 * field. OnEnable must run before any push, since it allocates the buffer that Awake leaves null.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public partial class InputFieldUndoController : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Operation kinds passed to TryMerge, where only a repeat of the same kind in the same frame
    /// continues a run; InsertSpace and CheckboxClick are used directly here, and others arrive
    /// through OnEdit or TryMergeByTime.
    /// </summary>
    public enum EOpType : int
    {
        None = 0,
        InsertLatin = 1,
        BackSpace = 2,
        InsertIcon = 3,
        CheckboxClick = 4,
        Delete = 5,
        InsertSpace = 6,
        MoveCaret = 50,
        ChangeSelectedColor = 51,       // 选中字符修改颜色
        ChangeBrushColor = 52,          // 修改画笔颜色
        InsertGeneralString = 53,
        DeleteSelectedString = 54,      // 删除选中的字符
        InsertConflictString = 55,     // 插入冲突字符
        Undo = 100,
        Redo = 101,
        ClearMemory = 102,
    }
    
    /// <summary>
    /// State of the current run of same-kind edits; lastMergeFrame holds Time.frameCount from the
    /// last TryMerge, and originCheckBoxState with boxId are what InterruptMergeState commits when
    /// the run is a checkbox click.
    /// </summary>
    public struct MergeState
    {
        public EOpType mergeType;
        public int mergeCounter;
        public bool originCheckBoxState;
        public int boxId;
        public int lastMergeFrame;
    }

    /// <summary>
    /// One history entry; colors is a cloned copy of the field's per-character color array, indexed
    /// like str in Update, so later changes to the live array do not alter it.
    /// </summary>
    public struct SnapShot
    {
        public string str;
        public short[] colors;
        public int caretStartPos;
        public int caretFocusPos;
    }

    /// <summary>
    /// Ring buffer of capacity slots; head and cursor are logical indices that are never
    /// negative, and PhysicalIndex maps them to slots.
    /// </summary>
    public SnapShot[] snapshots;

    /// <summary>
    /// Slot count of snapshots; it must be positive, since ResetCapacity and PhysicalIndex take a
    /// modulo by it.
    /// </summary>
    public int capacity;
    /// <summary>
    /// Logical index of the next push: pushes since the last reset, minus entries Redo has dropped.
    /// </summary>
    public int head;
    /// <summary>
    /// Equals head when no undo is pending; Undo lowers it, Redo raises it, and each push resets it
    /// to head.
    /// </summary>
    public int cursor;
    /// <summary>
    /// Number of entries still held, capped at capacity, so logical indices head - count through
    /// head - 1 are readable.
    /// </summary>
    public int count;
    
    [UnityEngine.SerializeField]
    public UnityEngine.UI.InputField inputField;
    [UnityEngine.SerializeField]
    public int maxSnapshotCount = 60;
    
    public MergeState mergeState;
    
    /// <summary>
    /// When false, TryPushSnapshot records nothing; Awake sets it true.
    /// </summary>
    public bool canTriggerSnapshot;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        canTriggerSnapshot = true;
        if (inputField == null)
            TryGetComponent(out inputField);
        
        // The buffer is allocated by ClearSnapshotsHistory in OnEnable, which Unity runs after
        // Awake for the same object.
        this.snapshots = null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnEnable()
    {
        if (inputField != null)
        {
            // Ending an edit on the field ends the current merge run, committing a pending
            // checkbox click.
            inputField.onEndEdit.AddListener(InterruptMergeState);
        }
        // Each enable starts an empty history sized by maxSnapshotCount.
        this.ClearSnapshotsHistory();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnDisable()
    {
        if (inputField != null)
        {
            inputField.onEndEdit.RemoveListener(InterruptMergeState);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        if (inputField is null) return;
        // Undo is tested before Redo, so if Z and Y are both pressed with Control in one frame
        // only Undo runs.
        bool isInputUndo = Input.GetKeyDown(KeyCode.Z) && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
                                                      && !(Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt));
        bool isInputRedo = Input.GetKeyDown(KeyCode.Y) && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
                                                      && !(Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt));
        if (isInputUndo)
        {
            this.Undo();
        }else if (isInputRedo)
        {
            this.Redo();
        }
        else if (inputField && inputField.isFocused)
        {
            bool isInputSpace = Input.GetKeyDown(KeyCode.Space);
            // Runs every focused frame whether or not Space is pressed, so any run of another kind
            // or from an earlier frame ends here.
            this.TryMerge(EOpType.InsertSpace, 0);
            if (isInputSpace)
            {
                // targetIndex is the character just before the caret and splitIndex the one before
                // that; e.g. caret 5 checks indices 4 and 3, while caret 1 gives 0 and -1, so only
                // the -1 color test can apply.
                int targetIndex = this.inputField.caretPosition - 1;
                int splitIndex = this.inputField.caretPosition - 2;
                
                string str = inputField.text;
                if (targetIndex >= 0 && targetIndex < str.Length)
                {
                    // A snapshot is pushed when this character's color is -1 or differs from the
                    // previous character's, and not when both share one color.
                    ref var color = ref this.inputField.richTextHelper.SpriteCharColorsRef[targetIndex];
                    if (color == -1)
                    {
                        this.OnInsertSpace(0);
                    }
                    else if (splitIndex >= 0 && splitIndex < str.Length && color != -1
                                              && this.inputField.richTextHelper.SpriteCharColorsRef[splitIndex] != color)
                    {
                        this.OnInsertSpace(0);
                    }
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetCapacity(int newCapacity)
    {
        // Discards all history and allocates a fresh buffer; cursor is taken modulo the new
        // capacity, and a newCapacity of 0 throws DivideByZeroException there.
        capacity = newCapacity;
        head = 0;
        cursor = cursor % capacity;
        count = 0;
        snapshots = new SnapShot[capacity];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearSnapshotsHistory()
    {
        ResetCapacity(maxSnapshotCount);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnEdit(EOpType op)
    {
        // When the counter reaches 20 within one frame TryMerge ends the run; a snapshot is pushed
        // on every call either way.
        this.TryMerge(op, 20);
        this.TryPushSnapshot();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnEditCheckBox(bool prevCheckBoxState, int boxId)
    {
        // The click is recorded after TryMerge so it belongs to the current run; a later click in
        // the same frame overwrites the state and box that InterruptMergeState will commit.
        this.TryMerge(EOpType.CheckboxClick, 0);
        this.mergeState.originCheckBoxState = prevCheckBoxState;
        this.mergeState.boxId = boxId;
        this.TryPushSnapshot();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryMerge(EOpType mergeType, int mergeLimit)
    {
        // A run continues only for the same op type in the same frame; a new frame or type ends the
        // run, committing a pending checkbox click, and starts the count at 1.
        if (this.mergeState.mergeType != mergeType ||
            this.mergeState.lastMergeFrame != UnityEngine.Time.frameCount)
        {
            this.InterruptMergeState();
        }
        this.mergeState.mergeType = mergeType;
        this.mergeState.mergeCounter = this.mergeState.mergeCounter + 1;
        this.mergeState.lastMergeFrame = UnityEngine.Time.frameCount;
        // A limit of 0 or below never ends the run by count; with limit 20 the 20th same-kind call
        // in a frame interrupts.
        if (mergeLimit > 0 && this.mergeState.mergeCounter >= mergeLimit)
        {
            this.InterruptMergeState();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryMergeByTime(EOpType mergeType, float timeLimit)
    {
        if (this.mergeState.mergeType != mergeType ||
            this.mergeState.lastMergeFrame != UnityEngine.Time.frameCount)
        {
            this.InterruptMergeState();
        }
        this.mergeState.mergeType = mergeType;
        this.mergeState.mergeCounter = this.mergeState.mergeCounter + 1;
        this.mergeState.lastMergeFrame = UnityEngine.Time.frameCount;
        
        // Instead of a count limit, schedules InterruptMergeState through MonoBehaviour.Invoke
        // after timeLimit seconds; each call schedules another, and none is cancelled here.
        Invoke(nameof(InterruptMergeState), timeLimit);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnInsertSpace(int mergeLimit)
    {
        // Update passes 0, so spaces never end a run by count.
        this.TryMerge(EOpType.InsertSpace, mergeLimit);
        this.TryPushSnapshot();
    }

    public bool canUndo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => this.cursor > 0;
    }

    /// <summary>
    /// True after an Undo that has not yet been fully redone.
    /// </summary>
    public bool canRedo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => this.cursor < this.head;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Undo()
    {
        if(!canUndo || inputField is null)
            return;
        // Ends any run first, so a pending checkbox click is committed before the text is
        // replaced.
        this.InterruptMergeState();
        // At the newest entry the live text is pushed first, so that Redo can bring it back.
        if (cursor == head)
        {
            // With entries A, B, C (head 3, cursor 3), the live text D goes to index 3 and cursor
            // returns to 3; then C is restored and cursor becomes 2.
            this.TryPushSnapshot();
            --this.cursor;
        }
        // Restores the entry just before cursor and moves cursor there, one step back per call.
        this.ApplySnapshots(cursor - 1);
        this.cursor = cursor - 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Redo()
    {
        if(!canRedo || inputField is null)
            return;
        InterruptMergeState();
        // Applies the entry just after cursor; the live text that Undo pushed is dropped again once
        // it is restored, so the next edit or Undo starts from it as before.
        this.ApplySnapshots(cursor + 1);
        this.cursor = cursor + 1;
        // Continuing that trace from cursor 1, Redo restores C (cursor 2), then D (cursor 3, equal
        // to head - 1), so head drops to 3 and count by one, leaving A, B, C with cursor 3 as
        // before the first Undo.
        if (cursor == head - 1)
        {
            this.head = cursor;
            --this.count;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryPushSnapshot()
    {
        if (inputField is null || canTriggerSnapshot == false)
            return;

        // Writes at head, not at cursor, so after Undo a new push lands past the undone entries
        // and moves cursor to the new end, which ends redo.
        int targetIndex = PhysicalIndex(this.head);
        ref var shot = ref this.snapshots[targetIndex];

        shot.str = this.inputField.text;
        shot.colors = inputField.richTextHelper.SpriteCharColorsRef.Clone() as short[];
        shot.caretStartPos = inputField.caretPositionInternal;
        shot.caretFocusPos = inputField.caretPositionFocusedInternal;
        
        ++this.head;
        this.cursor = head;
        // With capacity 60 the 61st push lands in slot 0, overwriting the oldest entry, and count
        // stays 60.
        this.count = System.Math.Min(this.count + 1, this.capacity);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ApplySnapshots(int logicalIndex)
    {
        if (inputField is null)
            return;
        
        // Only the last count pushes are still held; older slots have been overwritten.
        if (logicalIndex < this.head - this.count || logicalIndex >= this.head)
            return;

        var index = PhysicalIndex(logicalIndex);
        
        ref var shot = ref this.snapshots[index];
        
        inputField.text = shot.str;
        // Copies into the existing live array instead of replacing it; the live array must be at
        // least as long as the stored one or Array.Copy throws.
        System.Array.Copy(shot.colors, inputField.richTextHelper.SpriteCharColorsRef, shot.colors.Length);
        inputField.caretPositionInternal = shot.caretStartPos;
        inputField.caretPositionFocusedInternal = shot.caretFocusPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InterruptMergeState()
    {
        // A pending checkbox run is committed by restoring the recorded prior state into
        // momentaryCheckBoxState, then calling CommitTextChange for the recorded box with false.
        if (mergeState.mergeType == EOpType.CheckboxClick)
        {
            inputField.momentaryCheckBoxState = mergeState.originCheckBoxState;
            inputField.CommitTextChange(mergeState.boxId, false);
        }
        
        ClearMergeState();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int PhysicalIndex(int logicalIndex)
    {
        // Logical indices are never negative, so the slot is the index modulo capacity, e.g. at
        // capacity 60 index 70 is slot 10.
        return logicalIndex % capacity;
    }
}
