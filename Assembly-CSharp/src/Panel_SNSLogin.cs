/*
 * Shows one login button per method that SupplyLogin allows for this build and nation, places the
 * visible buttons in a fixed pattern, and passes a press on to Scene_Login. If Scene_Login says
 * the terms must be shown first, the chosen type is kept in _waitingLoginType and ShowTerms is
 * given ProceedLoginAfterTermsAgree. That callback replays OnClick with the same type, which then
 * reaches the matching login call.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Panel_SNSLogin : MonoBehaviour
{
	public enum LoginType
	{
		Facebook,
		Line,
		GPGS,
		GameCenter,
		ZH,
		Guest,
		Count,
	}

	[SerializeField]
	private Button _facebookLoginButton;
	[SerializeField]
	private Button _lineLoginButton;
	[SerializeField]
	private Button _GPGSLoginButton;
	[SerializeField]
	private Button _gameCenterLoginButton;
	[SerializeField]
	private Button _ZHLoginButton;
	[SerializeField]
	private Button _guestLoginButton;

	/// <summary>
	/// The LoginType, stored as an int, that the terms callback resumes with;
	/// ProceedLoginAfterTermsAgree is the only place that reads it.
	/// </summary>
	private int _waitingLoginType = 0;

	private void Awake()
	{
		Utility.SetActive (_facebookLoginButton, SupplyLogin (LoginType.Facebook));
		Utility.SetActive (_lineLoginButton, SupplyLogin (LoginType.Line));
		Utility.SetActive (_GPGSLoginButton, SupplyLogin (LoginType.GPGS));
		Utility.SetActive (_gameCenterLoginButton, SupplyLogin (LoginType.GameCenter));
		Utility.SetActive (_ZHLoginButton, SupplyLogin (LoginType.ZH));
		Utility.SetActive (_guestLoginButton, SupplyLogin (LoginType.Guest));

		AdjustPosition ();
	}

	private void AdjustPosition()
	{
		// Buttons are added in enum order, so enabled[0] is the earliest supported method, and the
		// layouts below depend on that order.
		List<Button> enabled = new List<Button>();
		if (SupplyLogin (LoginType.Facebook))
			enabled.Add (_facebookLoginButton);
		if (SupplyLogin (LoginType.Line))
			enabled.Add (_lineLoginButton);
		if (SupplyLogin (LoginType.GPGS))
			enabled.Add (_GPGSLoginButton);
		if (SupplyLogin (LoginType.GameCenter))
			enabled.Add (_gameCenterLoginButton);
		if (SupplyLogin (LoginType.ZH))
			enabled.Add (_ZHLoginButton);
		if (SupplyLogin (LoginType.Guest))
			enabled.Add (_guestLoginButton);

		// One button is centred. Two buttons stack vertically when one of them is Guest and sit
		// side by side otherwise. Three buttons form a pair above a centred one, and four form a
		// 2x2 grid. Any other count leaves the positions set in the scene.
		if (enabled.Count == 1)
		{
			enabled [0].transform.localPosition = new Vector3 (0, -164f);
		}
		else if (enabled.Count == 2)
		{
			if (enabled.Contains (_guestLoginButton))
			{
				enabled [0].transform.localPosition = new Vector3 (0, -104f);
				enabled [1].transform.localPosition = new Vector3 (0, -218f);
			}
			else
			{
				enabled [0].transform.localPosition = new Vector3 (-250f, -164);
				enabled [1].transform.localPosition = new Vector3 (250, -164f);
			}
		}
		else if (enabled.Count == 3)
		{
			enabled [0].transform.localPosition = new Vector3 (-250f, -104);
			enabled [1].transform.localPosition = new Vector3 (250, -104f);
			enabled [2].transform.localPosition = new Vector3 (0, -218f);
		}
		else if (enabled.Count == 4)
		{
			enabled [0].transform.localPosition = new Vector3 (-250f, -104f);
			enabled [1].transform.localPosition = new Vector3 (250, -104f);
			enabled [2].transform.localPosition = new Vector3 (-250f, -218f);
			enabled [3].transform.localPosition = new Vector3 (250, -218f);
		}
	}

	// type에 따라 어떤 로그인 방식을 지원할지 가르쳐준다.
	private bool SupplyLogin(LoginType type)
	{
		// Facebook, GPGS and GameCenter are off and Line is always offered. ZH appears in
		// development builds or for Korea, and Guest appears only in development builds.
		switch(type)
		{
		case LoginType.Facebook:
			return false;
		case LoginType.Line:
			return true;
		case LoginType.GPGS:
			return false;		// UI를 막아놨기 때문에 실수인지 여부는 거르지 않는다.
		case LoginType.GameCenter:
			return false;
		case LoginType.ZH:
			return Constants.DEVELOPMENT_MODE || Global.GlobalManager.Get().nation == Global.Nations.KOREA;
		case LoginType.Guest:
			return Constants.DEVELOPMENT_MODE;
		default:
			return false;
		}
	}

	/// <summary>
	/// type is a LoginType cast to int; Facebook and values with no matching case do nothing.
	/// </summary>
	public void OnClick(int type)
	{
		if (Scene_Login.Get().ShouldShowTerms())
		{
			_waitingLoginType = type;
			Scene_Login.Get().ShowTerms(ProceedLoginAfterTermsAgree);
		}
		else
		{
			switch ((LoginType)type)
			{
			case LoginType.Facebook:
				break;
			case LoginType.Line:
				Scene_Login.Get ().OnLoginLine ();
				break;
			case LoginType.GPGS:
				Scene_Login.Get ().OnLoginGPGS (false);
				break;
			case LoginType.GameCenter:
				Scene_Login.Get ().OnLoginGameCenter (false);
				break;
			case LoginType.ZH:
				Scene_Login.Get ().ShowZHLogin ();
				break;
			case LoginType.Guest:
				Scene_Login.Get().OnLoginGuest();
				break;
			}
		}
	}

	public void ProceedLoginAfterTermsAgree()
	{
		OnClick(_waitingLoginType);
	}
}
