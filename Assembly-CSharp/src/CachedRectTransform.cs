using UnityEngine;

/// <summary>
/// Base for UI scripts that use their RectTransform often: it is looked up once and kept.
/// </summary>
public class CachedRectTransform : MonoBehaviour
{
	private RectTransform _rectTransform;

	public RectTransform rectTransform
	{
		get
		{
			if (_rectTransform == null)
				_rectTransform = GetComponent<RectTransform>();
			return _rectTransform;
		}
	}
}
