using System;
using System.Collections;


namespace UnityEngine.UI
{
    /// <summary>
    /// Holds the last reported keyboard height in pixels and raises OnChanged only when it actually
    /// changes.
    /// </summary>
    public class KeyboardHeight : UnityEngine.EventSystems.UIBehaviour
    {
        public event System.Action<int> OnChanged;

        private int _iOSKeyboardHeight;
        public int iOSKeyboardHeight
        {
            get => _iOSKeyboardHeight;
            private set
            {
                if (_iOSKeyboardHeight == value)
                {
                    return;
                }
                _iOSKeyboardHeight = value;
                OnChanged?.Invoke(_iOSKeyboardHeight);
            }
        }

        protected override void Start()
        {
            base.Start();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// A positive height applies at once and cancels a pending hide. Zero or less starts one
        /// delayed hide; repeated zeros while it waits are ignored.
        /// </summary>
        public void SetHeight(int height)
        {
            if (height > 0)
            {
                StopHideKeyboardEnumerator();
                iOSKeyboardHeight = height;
            }
            else if (hideKeyboardEnumerator == null) WaitAndHideKeyboard();
        }

        private void WaitAndHideKeyboard()
        {
            hideKeyboardEnumerator = WaitAndHideKeyboardEnumerator();
            StartCoroutine(hideKeyboardEnumerator);
        }

        private void StopHideKeyboardEnumerator()
        {
            if (hideKeyboardEnumerator != null)
            {
               StopCoroutine(hideKeyboardEnumerator);
               hideKeyboardEnumerator = null;
            }
        }

        private System.Collections.IEnumerator hideKeyboardEnumerator;
   
        /// <summary>
        /// The height drops to zero only after touches and the left mouse button are released, or
        /// after 0.6 seconds at most.
        /// </summary>
        private IEnumerator WaitAndHideKeyboardEnumerator()
        {
            // We can hide the keyboard when the background of the app is clicked. Therefore we have to prevent the keyboard height to collapse
            // before the on mouse button event would be send.
            var startWaitForMouseUp = DateTime.Now;
            var maxWaitTime = 0.6f; // Max delay between pointer down and up
                                    // Add a litte reserve to security the time
            while ((Input.touchCount > 0 || Input.GetMouseButton(0)) && (DateTime.Now - startWaitForMouseUp).TotalSeconds < maxWaitTime) yield return null;

            // Cleared before the height is set so a handler calling SetHeight(0) can start a fresh
            // hide.
            hideKeyboardEnumerator = null;
            iOSKeyboardHeight = 0;
        }
    }
}
