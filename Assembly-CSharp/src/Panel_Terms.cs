/*
 * A terms consent panel. Each toggle change greys or whitens its label and re-evaluates the agree
 * button, which is enabled only while every toggle is on. Agreeing stores TermsAgree = 1 in
 * PlayerPrefs, hides the panel, and asks Scene_Login to set up the login type and check network
 * reachability.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_Terms : MonoBehaviour
{
	[SerializeField]
	private Button _agreeButton;
	[SerializeField]
	private Text _agreeButtonText;
	[SerializeField]
	private Toggle[] _checks;
	[SerializeField]
	private Text[] _texts;

	private string[] _termUrls = {"http://terms.example/play_agreement.html",
		"http://terms.example/management.html", "http://terms.example/privacy.html"};

	public void Show()
	{
		gameObject.SetActive (true);
		RefreshAgreeButton ();
	}

	/// <summary>
	/// idx indexes _termUrls, so buttons must pass 0 to 2.
	/// </summary>
	public void OnClickShowTerm(int idx)
	{
		Application.OpenURL (_termUrls [idx]);
	}

	public void OnTermsCheckChanged(int idx)
	{
		_texts [idx].color = _checks [idx].isOn ? Color.white : new Color (0.38f, 0.38f, 0.38f);
		RefreshAgreeButton ();                                
	}

	private void RefreshAgreeButton()
	{
		bool valid = true;
		for (int i = 0; i < _checks.Length; ++i)
		{
			if (!_checks [i].isOn)
				valid = false; 
		}
		_agreeButton.interactable = valid;
		_agreeButtonText.color = (valid ? Color.white : new Color(0.5f, 0.5f, 0.5f));
	}

	public void OnClickTermAgree()
	{
		PlayerPrefs.SetInt ("TermsAgree", 1);
		PlayerPrefs.Save ();

		Utility.SetActive (this, false);

		Scene_Login.Get().InitLoginType();
		Scene_Login.Get().CheckNetworkReachability(false);
	}
}
