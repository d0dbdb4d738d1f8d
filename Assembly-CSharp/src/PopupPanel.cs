using UnityEngine;

/// <summary>
/// A panel of a scene that opens over it (shown) and closes (hidden); isOpen follows its object's
/// active state.
/// </summary>
public class PopupPanel : MonoBehaviour
{
	public bool isOpen;

	protected void OnEnable()
	{
		isOpen = true;
	}

	protected void OnDisable()
	{
		isOpen = false;
	}

	/// <summary>
	/// The back key closes the panel; true when it did.
	/// </summary>
	public virtual bool OnBack()
	{
		if (isOpen == false)
			return false;

		gameObject.SetActive(false);
		return true;
	}
}
