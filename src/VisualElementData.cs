using UnityEngine.UIElements;

// the state that CameraControl keeps on a button, in its userData
public class VisualElementData
{
	// a click's colour flash is running
	public bool doingFeedback;
	// false once EnableVisualElement has disabled the element
	public bool enabled = true;
	// the tint and opacity to restore when the element is enabled again
	public StyleColor lastTint;
	public StyleFloat lastOpacity;
}
