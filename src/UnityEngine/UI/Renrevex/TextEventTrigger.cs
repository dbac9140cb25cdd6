/*
 * Tracks pointer events over a UI Text, optionally backed by an InputField, and acts on clickable
 * regions such as links, icons and check boxes. The pointer handlers clear the hovered regions,
 * call TryUpdateText, and set isPointerDown only when a press starts on a region; Update then
 * reads that flag every frame. When the left button is released, Update takes the first region
 * under the mouse, finds the next placeholder in the raw text at or after that region's index,
 * removes it or wraps it in two tokens, and passes the edited text to rawStr.Apply. While the
 * button stays held, Update instead calls AddOrRemoveCursor or forwards a click to the Text
 * object's own handler. GetStringForClickCheckBox is a separate static helper that cuts one
 * check-box entry out of a raw string by scanning for markers.
 */
namespace UnityEngine.UI.Renrevex {
    using System.Collections.Generic;
    using UnityEngine.EventSystems;
    using System.Text;
    using System.Runtime.CompilerServices;
    
    [DisallowMultipleComponent]
    public partial class TextEventTrigger : MonoBehaviour, IPointerEnterHandler,
                                                   IPointerExitHandler,
                                                   IPointerDownHandler,
                                                   IPointerUpHandler,
                                                   IPointerClickHandler
    {
        /// <summary>
        /// Regions that Update tests on a click; each region's index is where the search for a '{'
        /// in the raw text begins.
        /// </summary>
        public List<TextTriggerBounds>          triggers                = new List<TextTriggerBounds>();

        public Text                             text                    ;
        public InputField                       inputField              ;
        /// <summary>
        /// Set by TryGetInputField when the field is dropped; while it is true, Update's click
        /// editing does nothing.
        /// </summary>
        public bool                             noInputField            ;
        /// <summary>
        /// Looked up from the parents only while it is unset; its worldCamera drives every hover
        /// test, and Update does nothing without one.
        /// </summary>
        public Canvas                           canvas                  ;

        public TextTriggerBounds                  hoveringLinkBounds      ;
        public TextTriggerBounds                  hoveringIconBounds      ;
        public TextTriggerBounds                  hoveringBoxBounds      ;
        public TextTriggerBounds                  lastHoveringLinkBounds  ;
        public TextTriggerBounds                  lastHoveringIconBounds  ;
        public TextTriggerBounds                  lastHoveringBoxBounds  ;
        /// <summary>
        /// When false, an icon neither starts a press in OnPointerDown nor receives a forwarded
        /// click in Update.
        /// </summary>
        public bool                             enableIconHover         ;
        public bool                             isPointerIn             ;
        public bool                             isPointerDown           ;

        public bool                             isPointerDownWithBox    ;
        /// <summary>
        /// The frame this component was enabled, so a mouse release in that same frame is not a
        /// click.
        /// </summary>
        public int                              frame                   ;
        public static StringBuilder             sb                      ;
        
        
        /// <summary>
        /// TryGetInputField runs first, so Update never sees a field that is about to be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEnable()
        {
            TryGetInputField();
            frame = Time.frameCount;
        }

        /// <summary>
        /// Clears the press state so that a release after re-enabling is not taken as the click of
        /// an earlier press; hovered regions are left as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnDisable()
        {
            isPointerIn = false;
            isPointerDown = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update()
        {
            if (canvas is null)
                canvas = transform.GetComponentInParent<Canvas>();
            // Without a canvas camera no hover test can run, so the whole frame is skipped,
            // including the handling of a release.
            if (canvas?.worldCamera is null)
                return;
            
            // A click is a left-button release after OnPointerDown hit a region, in a later frame
            // than the one it was enabled in.
            var isClick = Time.frameCount != frame 
                        && isPointerDown
                        && Input.GetMouseButtonUp(0);
            if (isClick)
            {
                bool found = false;
                string txt = null;
                var rawStr = inputField != null ? inputField.raw : null;
                // Needs the field's raw data and BodyHelper.editRichTextHelper, whose RawTextRef
                // is scanned below using indexes taken from the regions.
                if (!noInputField && rawStr is not null && BodyHelper.editRichTextHelper is not null)
                {
                    for (int i = 0; i < triggers.Count; ++i)
                    {
                        var bounds = triggers[i];
                        if (TextEventTrigger.IsLinkCheckBoxHovering(bounds,
                                                                    text,
                                                                    inputField,
                                                                    canvas.worldCamera,
                                                                    out Vector3 acturalMousePos))
                        {
                            // The raw text is read once, and only for the first region under the
                            // mouse.
                            txt ??= rawStr.raw;
                            found = true;
                            // Positions found in RawTextRef are applied to txt, so the two texts
                            // are expected to line up character for character.
                            for (int j = bounds.index; j < BodyHelper.editRichTextHelper.RawTextRef.Length; j++)
                            {
                                var ch = BodyHelper.editRichTextHelper.RawTextRef[j];
                                if (ch == '{')
                                {
                                    int indexBegin = j;
                                    // Scans to the matching '}', or stops at the end of the text
                                    // if none is found.
                                    while (ch != '}')
                                    {
                                        if (j + 1 >= BodyHelper.editRichTextHelper.RawTextRef.Length)
                                            break;
                                        ch = BodyHelper.editRichTextHelper.RawTextRef[++j];
                                    }

                                    // A placeholder at the start is removed; anywhere else it is
                                    // wrapped, with j + 12 for the offset added by the first
                                    // insert.
                                    if (indexBegin == 0)
                                    {
                                        // Removes everything from the '{' through the '}', or
                                        // through the last character if no '}' was found; for
                                        // "{AB}" at index 0, j ends at 3 and four characters go.
                                        txt = txt.Remove(indexBegin,
                                                                          j - indexBegin + 1);
                                    }
                                    else
                                    {
                                        // 构造插入的token并修改颜色
                                        txt = txt.Insert(indexBegin, "{ReadColor}")
                                                              .Insert(j + 12, "{/Absolute}");
                                    }
                                    // Only the first '{' at or after the region's index is edited.
                                    // For "{AB}" at index 5, j ends at 8; inserting the
                                    // 11-character "{ReadColor}" moves the '}' to 19, so j + 12 =
                                    // 20 puts "{/Absolute}" right after it.
                                    break;
                                }
                            }
                            // 应用富文本
                            rawStr.raw = txt;
                            // Only the first region under the mouse is handled per click.
                            break;
                        }
                    }
                        
                    
                    if (found)
                        rawStr.Apply(inputField);
                }
                // A release frame never reaches the hover handling below, whether or not a region
                // was hit.
                return;
            }

            // Hover handling runs only while the pointer is inside and a press that began on a
            // region is still held.
            if (isPointerIn == false || isPointerDown == false)
                return;

            // Works while the button is held over a region; with a link hovered the cursor update
            // ends the frame.
            bool hovering = TryUpdateText();
            if (hovering)
            {
                if (hoveringLinkBounds != TextTriggerBounds.empty)
                {
                    AddOrRemoveCursor(true,
                                      true);
                    return;
                }
                if (enableIconHover && hoveringIconBounds != TextTriggerBounds.empty)
                {
                    // Sends a click to the Text object's own handler, using a new event with no
                    // pointer position, once per press.
                    if (text.gameObject.TryGetComponent(out IPointerClickHandler target))
                    {
                        var eventData = new PointerEventData(EventSystem.current);
                        target.OnPointerClick(eventData);
                    }
                    // With the flag cleared, the release of this press is not handled as a click
                    // either.
                    isPointerDown = false;
                    return;
                }
            }

            // Reached when TryUpdateText reports no hover, or a hover that is neither a link nor
            // an icon with icon hover enabled.
            if (IsLinkHovering(out var val, text, canvas.worldCamera))
            {
                AddOrRemoveCursor(true,
                                  false);
            }
            else if (IsIconHovering(out _, text, canvas.worldCamera))
            {
                AddOrRemoveCursor(true,
                                  false);
            }
            else
            {
                AddOrRemoveCursor(false,
                                  false);
            }
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPointerEnter(PointerEventData eventData)
        {
            // Entering starts fresh: hovered regions are cleared, and no press carries over from
            // before the pointer left.
            hoveringLinkBounds = default;
            hoveringIconBounds = default;
            hoveringBoxBounds = default;
            isPointerIn = true;
            isPointerDown = false;
            UnityEngine.Profiling.Profiler.BeginSample(nameof(TextEventTrigger) +
                                        nameof(OnPointerEnter));
            
            UnityEngine.Profiling.Profiler.EndSample();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPointerExit(PointerEventData eventData)
        {
            if (isPointerIn)
            {
                hoveringLinkBounds = default;
                hoveringIconBounds = default;
                hoveringBoxBounds = default;
                isPointerIn = false;
                isPointerDown = false;
                UnityEngine.Profiling.Profiler.BeginSample(nameof(TextEventTrigger) +
                                            nameof(OnPointerExit));
                UnityEngine.Profiling.Profiler.EndSample();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPointerDown(PointerEventData eventData)
        {
            // Clearing first means regions left over from an earlier hover cannot start this
            // press.
            hoveringLinkBounds = default;
            hoveringIconBounds = default;
            hoveringBoxBounds = default;
            TryUpdateText();
            // A press counts only when it starts on a link, a box, or an icon with icon hover
            // enabled; Update needs this.
            isPointerDown = hoveringLinkBounds != default
                         || (enableIconHover && hoveringIconBounds != default) || hoveringBoxBounds != default;
            // Set on every press, so a later press that misses every box sets it back to false.
            isPointerDownWithBox = hoveringBoxBounds != default;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPointerUp(PointerEventData eventData)
        {
            hoveringLinkBounds = default;
            hoveringIconBounds = default;
            hoveringBoxBounds = default;
            isPointerDown = false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPointerClick(PointerEventData eventData)
        {
            
        }

        /// <summary>
        /// Does nothing when there is no field or the Text already holds non-whitespace text; text
        /// must be assigned whenever a field is set, because text.text is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TryGetInputField()
        {
            // A field with blank text is replaced by a rich-text Text that no longer takes
            // raycasts and shows the field's text.
            if (inputField != null && string.IsNullOrWhiteSpace(text.text))
            {
                text.text = inputField.text;
                // Dropping the field and setting noInputField switch off Update's click editing
                // for this component.
                inputField = null;
                noInputField = true;
                text.supportRichText = true;
                gameObject.GetComponent<Text>().raycastTarget = false;
            }   
        }
        
        /// <summary>
        /// Picks one check-box entry out of rawStr and wraps it in fixed tokens; clickIndex is the
        /// zero-based entry wanted. The markers are "/$c{" and "}{ScriptCh", and a search starts
        /// only where the same marker appears twice in a row. Entries are counted by "Raw=0" and,
        /// after "/$c{", also by each "}$c{ScriptCheck}". If nothing is picked, rawStr is returned
        /// with the closing tokens appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringForClickCheckBox(string rawStr, int clickIndex)
        {
            // Stays equal to rawStr unless the "}{ScriptCh" search picks an entry; the "/$c{"
            // search returns directly instead.
            string newRawText = rawStr;

            bool prevModifier = false;
            for (int i = 0; i < rawStr.Length; ++i)
            {
                // prevModifier is true only right after a marker, so these branches test for a
                // second marker right after the first.
                if (prevModifier
                    && rawStr.Length - i > 3
                    && rawStr[i] == '/'
                    && rawStr[i + 1] == '$'
                    && rawStr[i + 2] == 'c'
                    && rawStr[i + 3] == '{')
                {
                    // The entry begins at the second "/$c{" itself, so that marker is kept in the
                    // result.
                    int foundStart = i;
                    int foundEnd = -1;
                    int foundCounter = 0;
                    for (int j = i + 4; j < rawStr.Length; ++j)
                    {
                        // A "}$c" ends the entry unless "{ScriptCheck}" follows it; in that case
                        // either this is the wanted entry and the scan stops, or the next entry
                        // starts after that text.
                        if (rawStr[j] == '}'
                            && rawStr.Length - j > 2
                            && rawStr[j + 1] == '$'
                            && rawStr[j + 2] == 'c')
                        {
                            
                            // Needs 16 more characters so that indices j + 3 to j + 15 are in
                            // range for "{ScriptCheck}".
                            bool nextIsBox = j + 2 + 14 < rawStr.Length
                                            && rawStr[j + 3] == '{'
                                            && rawStr[j + 4] == 'S'
                                            && rawStr[j + 5] == 'c'
                                            && rawStr[j + 6] == 'r'
                                            && rawStr[j + 7] == 'i'
                                            && rawStr[j + 8] == 'p'
                                            && rawStr[j + 9] == 't'
                                            && rawStr[j + 10] == 'C'
                                            && rawStr[j + 11] == 'h'
                                            && rawStr[j + 12] == 'e'
                                            && rawStr[j + 13] == 'c'
                                            && rawStr[j + 14] == 'k'
                                            && rawStr[j + 15] == '}';
                            
                            if (nextIsBox)
                            {
                                if (foundCounter == clickIndex)
                                    break;
                                // j + 2 + 14 is the index just past the '}' of "{ScriptCheck}",
                                // which spans j + 3 to j + 15.
                                foundStart = j + 2 + 14;
                                ++foundCounter;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // Each "Raw=0" found counts as one more checkbox entry.
                        if (rawStr.Length - 2 - j > 4
                            && rawStr[j + 0] == 'R'
                            && rawStr[j + 1] == 'a'
                            && rawStr[j + 2] == 'w'
                            && rawStr[j + 3] == '='
                            && rawStr[j + 4] == '0')
                        {
                            ++foundCounter;
                        }
                        // When a break ends the scan, foundEnd still holds the previous j, so the
                        // '}' of "}$c" is left out of the entry.
                        foundEnd = j;
                    }

                    // For "/$c{/$c{AB}$cX" with clickIndex 0, the second marker at 4 starts the
                    // search, and the '}' at 10 is not followed by "{ScriptCheck}", so foundEnd is
                    // 9 and the result ends with "/$c{AB".
                    if (foundEnd != -1 && foundCounter == clickIndex)
                    {
                        var str = rawStr.Substring(foundStart, foundEnd - foundStart + 1);
                        newRawText = $"{{Align=false}}{{InitRecruitColor}}{{Text}}{{InitTextHierarchy}}{{/Text}}{str}";
                        // Returns without the trailing tokens that the fallthrough path adds at
                        // the end.
                        return  newRawText;
                    }
                }
                else if (prevModifier
                         && rawStr.Length - i > 9
                         && rawStr[i] == '}'
                         && rawStr[i + 1] == '{'
                         && rawStr[i + 2] == 'S'
                         && rawStr[i + 3] == 'c'
                         && rawStr[i + 4] == 'r'
                         && rawStr[i + 5] == 'i'
                         && rawStr[i + 6] == 'p'
                         && rawStr[i + 7] == 't'
                         && rawStr[i + 8] == 'C'
                         && rawStr[i + 9] == 'h')
                {
                    // Starts at the '{' of the second "}{ScriptCh", so its '}' is dropped.
                    int foundStart = i + 1;
                    int foundEnd = -1;
                    int foundCounter = 0;
                    for (int j = i + 10; j < rawStr.Length; ++j)
                    {
                        if (rawStr[j] == '/'
                            && rawStr.Length - 2 > j
                            && rawStr[j + 1] == '$'
                            && rawStr[j + 2] == 'c')
                        {
                            break;
                        }

                        if (rawStr.Length - 2 - j > 4
                            && rawStr[j + 0] == 'R'
                            && rawStr[j + 1] == 'a'
                            && rawStr[j + 2] == 'w'
                            && rawStr[j + 3] == '='
                            && rawStr[j + 4] == '0')
                        {
                            // Reaching the wanted count at a "Raw=0" stops before it, so the entry
                            // ends at the character just in front of that "Raw=0".
                            if (foundCounter == clickIndex)
                                break;
                            ++foundCounter;
                        }
                        foundEnd = j;
                    }

                    // Unlike the "/$c{" search, a hit here leaves the outer loop and has the
                    // closing tokens appended at the end.
                    if (foundEnd != -1 && foundCounter == clickIndex)
                    {
                        var str = rawStr.Substring(foundStart, foundEnd - foundStart + 1);
                        newRawText = $"{{Align=false}}{{InitRecruitColor}}{{Text}}{{InitTextHierarchy}}{{/Text}}{str}";
                        break;
                    }
                }

                // Checked after the doubled-marker tests at the same i, so a marker that closed a
                // pair without a result also opens a new pair, and a third marker in a row starts
                // another search.
                if (rawStr.Length - i > 3
                    && rawStr[i] == '/'
                    && rawStr[i + 1] == '$'
                    && rawStr[i + 2] == 'c'
                    && rawStr[i + 3] == '{')
                {
                    prevModifier = true;
                    // Moves i onto the marker's last character; the loop's ++i then moves past it.
                    i += 3;
                }
                else if (rawStr.Length - i > 9
                            && rawStr[i] == '}'
                            && rawStr[i + 1] == '{'
                            && rawStr[i + 2] == 'S'
                            && rawStr[i + 3] == 'c'
                            && rawStr[i + 4] == 'r'
                            && rawStr[i + 5] == 'i'
                            && rawStr[i + 6] == 'p'
                            && rawStr[i + 7] == 't'
                            && rawStr[i + 8] == 'C'
                            && rawStr[i + 9] == 'h')
                {
                    prevModifier = true;
                    i += 9;
                }
                else
                {
                    prevModifier = false;
                }
            }
            // Reached when no "/$c{" search returned: either the "}{ScriptCh" search picked an
            // entry, which then carries both the opening and closing tokens, or rawStr comes back
            // whole with only the closing ones.
            return newRawText + "{InitTextHierarchy}{InitRecruitColor}{Align=true}";
        }
    }
}
