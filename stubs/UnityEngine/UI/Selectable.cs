// Stand-in for the uGUI package's UnityEngine.UI.Selectable (with the fork's registerFlag and deferred HandleCanvasGroup) and InputField (with the fork's rich-text members: the per-character colours, the raw rich text, the caret ends, the checkbox commit and the iOS layout values).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Selectable : UIBehaviour
    {
        bool m_GroupsAllowInteraction = true;

        public int registerFlag { get; set; }
        public bool interactable { get; set; } = true;

        public virtual bool IsInteractable() => m_GroupsAllowInteraction && interactable;

        // Whether the CanvasGroups above still allow interaction.
        public void HandleCanvasGroup()
        {
            bool allow = true;
            for (var node = transform; node != null && allow; node = node.parent)
                if (node.gameObject.TryGetComponent(out CanvasGroup group))
                {
                    allow = group.interactable;
                    if (group.ignoreParentGroups)
                        break;
                }
            m_GroupsAllowInteraction = allow;
        }
    }

    public partial class InputField : Selectable
    {
        public partial class SubmitEvent : UnityEvent<string>
        {
            readonly Dictionary<UnityAction, UnityAction<string>> m_Parameterless = new Dictionary<UnityAction, UnityAction<string>>();

            public void AddListener(UnityAction call) => AddListener(m_Parameterless[call] = _ => call());

            public void RemoveListener(UnityAction call)
            {
                if (m_Parameterless.Remove(call, out var wrapped))
                    RemoveListener(wrapped);
            }
        }

        // The raw rich text behind the field; Apply shows it in the field.
        public class RawText
        {
            public string raw;

            public void Apply(InputField field)
            {
                field.richTextHelper.RawTextRef = raw.ToCharArray();
                field.text = raw;
            }
        }

        string m_Text = string.Empty;

        [SerializeField] RectTransform m_LayoutRoot;
        [SerializeField] bool m_UseInputBounds = true;

        public SubmitEvent onEndEdit { get; } = new SubmitEvent();
        public RichTextHelper richTextHelper { get; } = new RichTextHelper();
        public RawText raw { get; } = new RawText();
        public bool isFocused { get; internal set; }
        public float iOSHeightCorrection;
        public int caretPositionInternal;
        public int caretPositionFocusedInternal;
        public bool momentaryCheckBoxState;

        // Setting the text keeps one colour per character; new characters have none (-1).
        public string text
        {
            get => m_Text;
            set
            {
                m_Text = value ?? string.Empty;
                int old = richTextHelper.SpriteCharColorsRef.Length;
                Array.Resize(ref richTextHelper.SpriteCharColorsRef, m_Text.Length);
                for (int i = old; i < m_Text.Length; i++)
                    richTextHelper.SpriteCharColorsRef[i] = -1;
            }
        }

        public int caretPosition
        {
            get => caretPositionFocusedInternal;
            set => caretPositionInternal = caretPositionFocusedInternal = value;
        }

        public (RectTransform, bool) GetLayoutValues() => (m_LayoutRoot, m_UseInputBounds);

        // The checkbox's state is drawn from the raw text by the native text generator; the stand-in only sends the end-edit event when asked.
        public void CommitTextChange(int boxId, bool sendCallback)
        {
            if (sendCallback)
                onEndEdit.Invoke(m_Text);
        }
    }

    public class RichTextHelper
    {
        public short[] SpriteCharColorsRef = Array.Empty<short>();
        public char[] RawTextRef = Array.Empty<char>();
    }
}
