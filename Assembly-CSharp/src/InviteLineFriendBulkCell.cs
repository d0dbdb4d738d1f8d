/// <summary>
/// Shows one friend to invite as a list cell with a name, a profile picture and a selection toggle.
/// Initialize stores the parent popup and the profile, then marks the cell as selected, which
/// reports it to the parent. It starts a coroutine to download the picture when none is loaded yet,
/// then draws the cell. Once the download finishes, the picture is redrawn.
/// </summary>
public class InviteLineFriendBulkCell : UnityEngine.MonoBehaviour
{
	[UnityEngine.SerializeField]
	private UnityEngine.UI.RawImage _profileImage;

	[UnityEngine.SerializeField]
	private UnityEngine.Texture2D _defaultImage;

	[UnityEngine.SerializeField]
	private UnityEngine.UI.Text _name;

	[UnityEngine.SerializeField]
	private UnityEngine.UI.Toggle _select;

	private Popup_InviteLineFriendBulk _parent;

	private LineProfileToInvite _lineProfileToInvite;

	public LineProfileToInvite profile
	{
		get
		{
			return this._lineProfileToInvite;
		}
	}

	public void Initialize(LineProfileToInvite friendToInvite, Popup_InviteLineFriendBulk parent)
	{
		this._parent = parent;
		this._lineProfileToInvite = friendToInvite;
		// Selecting first reports this cell to the parent through OnSelectFriend before anything
		// is drawn.
		this.SetSelected(true);
		this.DownloadProfile();
		this.Refresh();
	}

	private void Refresh()
	{
		this.RefreshProfile();
		this._name.text = this._lineProfileToInvite.lineProfile.displayName;
	}

	private void RefreshProfile()
	{
		// The default texture is shown until a picture exists. This runs again after the download
		// to swap the picture in.
		if (this._lineProfileToInvite.lineProfile.picture != null)
		{
			Utility.Log("Setting Profile : " + this._lineProfileToInvite.lineProfile.displayName);
			this._profileImage.texture = this._lineProfileToInvite.lineProfile.picture;
		}
		else
		{
			this._profileImage.texture = this._defaultImage;
		}
	}

	private void DownloadProfile()
	{
		Utility.Log("Try download Profile : " + this._lineProfileToInvite.lineProfile.displayName);
		if (this._lineProfileToInvite == null)
		{
			return;
		}
		if (this._lineProfileToInvite.lineProfile == null)
		{
			return;
		}
		// A picture that is already loaded needs no download, and Refresh shows it directly.
		if (this._lineProfileToInvite.lineProfile.picture != null)
		{
			return;
		}
		Utility.Log("Start download Profile : " + this._lineProfileToInvite.lineProfile.displayName);
		base.StartCoroutine(this.DownloadProfileInner());
	}

	private System.Collections.IEnumerator DownloadProfileInner()
	{
		// Waits for GetUserProfileImage. RefreshProfile then reads the picture from the profile
		// and falls back to the default if it is still null.
		yield return this._lineProfileToInvite.lineProfile.GetUserProfileImage(this._lineProfileToInvite.lineProfile.pictureUrl);
		Utility.Log("Success download Profile : " + this._lineProfileToInvite.lineProfile.displayName);
		this.RefreshProfile();
	}

	public void OnClickToggleBtn(bool selected)
	{
		// Reports the toggle's current isOn rather than the argument, so the parent gets the state
		// that SetSelected has just assigned.
		this._parent.OnSelectFriend(this._select.isOn, this);
	}

	public void SetSelected(bool select)
	{
		this._select.isOn = select;
		this.OnClickToggleBtn(select);
	}
}
