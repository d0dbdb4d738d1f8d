using System.Collections;
using UnityEngine;

/// <summary>
/// A popup that opens with data: Open shows it, and DeferredOpen goes on from the next frame.
/// </summary>
public class Panel : PopupBase
{
    public virtual void Open(Popup_Data popup_data)
    {
        gameObject.SetActive(true);
        StartCoroutine(DeferredOpen(popup_data));
    }

    public virtual IEnumerator DeferredOpen(Popup_Data popup_data)
    {
        yield break;
    }
}

/// <summary>
/// What a Panel is opened with; the panels here need nothing more than the opening.
/// </summary>
public class Popup_Data
{
}
