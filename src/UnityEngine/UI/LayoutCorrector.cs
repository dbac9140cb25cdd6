/*
 * Shifts a UI element upward when the on-screen keyboard would cover the focused InputField, and
 * puts it back when the keyboard goes away. KeyboardHeight reports height changes, which run
 * HandleKeyboardHeightChanged; that computes an anchor from the focused field and calls Correct.
 * The Anchor setter stores the corrected position, and setting IsLayoutCorrected then applies it
 * or hands it to OnUpdatePosition subscribers. TargetElement, its recorded initial position,
 * _anchor and _isLayoutCorrected are the shared state, and negative infinity in _anchor means no
 * anchor has been computed. In debug mode a fake keyboard rectangle stands in for the system
 * keyboard.
 */
using UnityEngine.EventSystems;


namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class LayoutCorrector : UIBehaviour
    {
        public static void CallInDebugModeToPreventLinkerOptimization()
        {
            // This is necessary because this component is added through editor code
            // and therefore have no static dependency schema beneath.
            Debug.Log($"Prevented linker optimization...");
        }

        [SerializeField]
        private int debugKeyboardHeight = 428;
        [SerializeField]
        private KeyboardHeight keyboardHeightHolder;
        [SerializeField]
        private bool debug;
        [SerializeField]
        private RectTransform debugKeyboard;
        [SerializeField]
        private RectTransform keyboardBackground;

        [System.NonSerialized]
        private RectTransform Holder = default;

        /// <summary>
        /// Simulates the keyboard: while an input field is focused, the debug rectangle gets
        /// debugKeyboardHeight, otherwise 0. The same value goes to KeyboardHeight, where 0 starts
        /// its delayed hide rather than collapsing the height at once.
        /// </summary>
        private void RefreshDebugKeyboard()
        {
            if (!debug || debugKeyboard == default) return;

            var currentSelectedInputField =  EventSystem.current?.IsInputFieldFocused ?? false;

            var height = currentSelectedInputField ? debugKeyboardHeight : 0f;
            var sizeDelta = debugKeyboard.sizeDelta;
            sizeDelta.y = height;
            debugKeyboard.sizeDelta = sizeDelta;

            keyboardHeightHolder.SetHeight((int)height);
        }

        /// <summary>
        /// Sizes the keyboard background to the raw, unscaled height held by KeyboardHeight.
        /// </summary>
        private void RepaintKeboardBackground()
        {
            var keyboardSize = keyboardBackground.sizeDelta;
            keyboardSize.y = keyboardHeightHolder.iOSKeyboardHeight;
            keyboardBackground.sizeDelta = keyboardSize;
        }

        protected override void Awake()
        {
            base.Awake();

            keyboardHeightHolder.OnChanged += val => HandleKeyboardHeightChanged();
            Holder = transform as RectTransform;
            initialAnchoredPositionOfTargetElement = Holder.anchoredPosition;

            // Outside the iPhone player and without debug, the component disables itself, which
            // stops LateUpdate and makes HandleKeyboardHeightChanged skip the correction step.
            enabled = (Application.platform == RuntimePlatform.IPhonePlayer) || debug;

            if (debugKeyboard != default) debugKeyboard.gameObject.SetActive(debug);
        }

        public event System.Action<bool> OnIsLayoutCorrectedWasChanged;
        public event System.Action<bool> OnUpdatePosition;
        public event System.Action OnRestorePosition;

        public bool IsLayoutCorrected
        {
            get => _isLayoutCorrected;
            // Only real changes do anything: the background is resized and listeners are told.
            // OnUpdatePosition subscribers, if any, then take over positioning; without them the
            // target is moved to AnchoredPosition or back to its initial position.
            private set
            {
                if (_isLayoutCorrected == value)
                {
                    return;
                }
                _isLayoutCorrected = value;

                RepaintKeboardBackground();

                OnIsLayoutCorrectedWasChanged?.Invoke(_isLayoutCorrected);

                if (OnUpdatePosition is {} handler)
                {
                    handler.Invoke(_isLayoutCorrected);
                }
                else if (!_isLayoutCorrected)
                {
                    RestorePositionOfTargetElement();
                } 
                else
                {
                    TargetElement.anchoredPosition = AnchoredPosition;
                }
            }
        }

        void LateUpdate()
        {
            if (debug) RefreshDebugKeyboard();
        }

        public void Correct(RectTransform target, float scaledFrom, float scaledHeightCorrection = 0f)
        {
            TargetElement = target;
            HeightCorrection = scaledHeightCorrection;
            // Resetting _anchor first forces the Anchor setter to recompute, even when the new
            // value matches the old one.
            _anchor = Mathf.NegativeInfinity;
            Anchor = scaledFrom;
        }

        [System.NonSerialized]
        private Vector2 initialAnchoredPositionOfTargetElement = Vector2.zero;
        public Vector2 InitialAnchoredPositionOfTargetElement => initialAnchoredPositionOfTargetElement;

        private bool _isLayoutCorrected = false;

        [System.NonSerialized]
        private RectTransform _targetElement;
        public RectTransform TargetElement
        {
            get
            {
                // Falls back to this component's own RectTransform when no target is set or the
                // target has been destroyed.
                return _targetElement
                    ? _targetElement
                    : Holder;
            }
            // Switching targets first puts the old target back and clears the corrected flag
            // without running its setter. It then records the new target's current position as
            // both its initial and corrected position, and drops any height correction.
            private set
            {
                if (_targetElement == value)
                {
                    return;
                }

                RestorePositionOfTargetElement();

                if (IsLayoutCorrected)
                {
                    _isLayoutCorrected = false;
                    _anchor = Mathf.NegativeInfinity;
                }
                _targetElement = value;
                initialAnchoredPositionOfTargetElement = _targetElement
                    ? _targetElement.anchoredPosition
                    : Vector2.zero;
                _anchoredPosition = InitialAnchoredPositionOfTargetElement;

                HeightCorrection = 0f;
            }
        }

        [System.NonSerialized]
        private Vector2 _anchoredPosition;
        public Vector2 AnchoredPosition => _anchoredPosition;

        public float HeightCorrection { get; set; }

        private float _anchor = Mathf.NegativeInfinity;
        private float Anchor
        {
            get => _anchor;
            set
            {
                if (Mathf.Approximately(_anchor, value))
                {
                    return;
                }

                //Calculate new position
                var keyboardHeight = iOSScaledKeyboardHeight;
                // Example: screen 2000, scaled keyboard 400, DpiScale 2, anchor 500, no correction
                // applied yet. Available height is 1200, min(1200 - 500, 400) = 400, and minus a
                // HeightCorrection of 0 that gives 400, so the target ends 200 units above its
                // initial y. The offset is capped at the keyboard height and never goes below
                // zero.
                var availableSceenHeight = (ScreenHeight + keyboardHeight)
                    * 0.5f;
                // When a correction is already applied, its scaled shift is subtracted so the
                // anchor is measured as if the element were at its initial position.
                var scaledAnchoredPositionY = IsLayoutCorrected
                    ? (AnchoredPosition.y - InitialAnchoredPositionOfTargetElement.y)
                        * DpiScale
                    : 0f;
                var currentYPosition = value - scaledAnchoredPositionY;
                var upwardsScrollOffset = Mathf.Max(
                    Mathf.Min(availableSceenHeight - currentYPosition, keyboardHeight)
                        - HeightCorrection,
                    0f);
                var correctionOffsetY = upwardsScrollOffset / DpiScale;

                var offset = TargetElement.anchoredPosition;
                offset.y = InitialAnchoredPositionOfTargetElement.y
                    + correctionOffsetY;
                _anchoredPosition = offset;

                //finalize anchor
                _anchor = value;
                // Cleared without the setter, so that the next IsLayoutCorrected = true counts as
                // a change and applies the new position.
                if (IsLayoutCorrected)
                {
                    _isLayoutCorrected = false;
                }
            }
        }

        private void Restore()
        {
            // With no anchor computed, the target is released, which restores it through the
            // TargetElement setter. Otherwise the anchor is dropped, and clearing
            // IsLayoutCorrected, if it was set, moves the element back.
            if (float.IsNegativeInfinity(Anchor))
            {
                TargetElement = null;
            }
            else
            {
                _anchor = Mathf.NegativeInfinity;
                IsLayoutCorrected = false;
            }
        }

        private void RestorePositionOfTargetElement()
        {
            // Nothing happens when the target already sits at its initial position; an
            // OnRestorePosition subscriber replaces the direct reset.
            if (TargetElement == default
                || TargetElement.anchoredPosition == InitialAnchoredPositionOfTargetElement)
            {
                return;
            }

            if (OnRestorePosition is {} handler)
            {
                handler.Invoke();
                return;
            }
            TargetElement.anchoredPosition = InitialAnchoredPositionOfTargetElement;
        }

        private int ScreenHeight => Screen.height;

        private float _dpiScale = 1f;
        public float DpiScale
        {
            get => _dpiScale;
            // A changed scale reruns the keyboard handling, so the anchor and offset are
            // recomputed in the new units.
            set
            {
                if (Mathf.Approximately(_dpiScale, value))
                {
                    return;
                }
                _dpiScale = value;
                HandleKeyboardHeightChanged();
            }
        }

        /// <summary>
        /// Runs on every keyboard height change and every DpiScale change. A nonzero height with a
        /// focused InputField recomputes the anchor. Afterwards, a positive height applies the
        /// correction if an anchor exists, while zero or less restores the element.
        /// </summary>
        private void HandleKeyboardHeightChanged()
        {
            if (keyboardHeightHolder.iOSKeyboardHeight != 0  &&
                EventSystem.current?.currentSelectedGameObject?.GetComponent<InputField>() is { } inputField &&
                inputField != default &&
                enabled)
            {
                var (inputLayoutRoot, useInputBounds) = inputField.GetLayoutValues();

                var inputBounds = inputField.transform as RectTransform;
                if (inputBounds != default)
                {
                    // When the field's half height exceeds 12 scaled units and the field's own
                    // bounds are used, the anchor is lowered by the excess. For example, height 60
                    // at DpiScale 2 gives top 60 and cut 24, so the anchor drops by 36.
                    var goldenCutCorrection = 12f * DpiScale;
                    var top = inputBounds.rect.size.y * 0.5f * DpiScale;
                    var useGoldenCutCorrection = top > goldenCutCorrection
                        && useInputBounds;
                    var correctionHeightTop = useGoldenCutCorrection
                        ? top - goldenCutCorrection 
                        : 0f;

                    // The layout root's position is used only when the root exists and input
                    // bounds are not requested; otherwise the field itself is measured.
                    var anchorBase = (inputLayoutRoot != default
                        && !useInputBounds 
                        ? inputLayoutRoot.transform as RectTransform
                        : inputBounds)
                        .position.y - correctionHeightTop;
                    var correction = inputField.iOSHeightCorrection * DpiScale;

                    Correct(inputLayoutRoot, anchorBase, correction);
                }
            }

            if (keyboardHeightHolder.iOSKeyboardHeight > 0)
            {
                if (!float.IsNegativeInfinity(Anchor))
                    IsLayoutCorrected = true;
            }
            else
            {
                Restore();
            }
        }

        private static string PrintRectTransform(RectTransform transform) =>
            $"  rect: : {transform.rect}\n"
                + $"  anchoredPosition: {transform.anchoredPosition}\n"
                + $",  pivot: {transform.pivot}\n"
                + $",  sizeDelta: {transform.sizeDelta}\n"
                + $",  anchorMax: {transform.anchorMax}\n"
                + $",  anchorMin: {transform.anchorMin}\n"
                + $",  offsetMax: {transform.offsetMax}\n"
                + $",  offsetMin: {transform.offsetMin}\n";

        /// <summary>
        /// Keyboard height in scaled units; for example, 200 reported at DpiScale 2 gives 400.
        /// </summary>
        public float iOSScaledKeyboardHeight => keyboardHeightHolder.iOSKeyboardHeight * DpiScale;
    }
}
