using System;
using UnityEngine;

/// <summary>
/// A role's button on the EP4 role select: a click offers its role (onClicked); it shows the player
/// who holds the role and whether that player is ready.
/// </summary>
public class RoleSelectButton : MonoBehaviour
{
    [SerializeField] private int _role;
    [SerializeField] private UILabel _nameLabel;
    [SerializeField] private UISprite _readySprite;

    public event Action<int> onClicked;

    public int Role
    {
        get { return _role; }
    }

    public bool IsSelected { get; private set; }

    public void Init()
    {
        SetDeselected();
    }

    // NGUI's click.
    public void OnClick()
    {
        if (onClicked != null)
            onClicked(_role);
    }

    public void SetSelected(string name)
    {
        IsSelected = true;
        _nameLabel.text = name;
    }

    public void SetDeselected()
    {
        IsSelected = false;
        _nameLabel.text = "";
        Utility.SetActive(_readySprite, false);
    }

    public void SetReady()
    {
        Utility.SetActive(_readySprite, true);
    }
}
