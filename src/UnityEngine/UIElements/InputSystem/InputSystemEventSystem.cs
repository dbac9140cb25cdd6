/*
 * Unity component reporting whether the app has focus, with a settable input override.
 */
namespace UnityEngine.UIElements.InputSystem;

public class InputSystemEventSystem : MonoBehaviour
{
	public bool isAppFocused { get; private set; }

	public InputWrapper inputOverride { get; set; }
}
