/*
 * Opens a single probability popup and shows only the panel that matches the requested ProbType.
 * Show will not open a second copy and returns null in that case. Initialize toggles each assigned
 * panel; NickColor and PetNickColor share one panel that differs only by its title. For those two
 * types the panel is filled once with the player's name drawn in each gacha nick color.
 */
using UnityEngine;
using UnityEngine.UI;

public class Popup_Prob : PopupBase
{
	public enum ProbType
	{
		AwesomePack,
		AwesomeCube,
		Lab,
		NickColor,
		PetNickColor,
		NameTag
	}

	[SerializeField]
	private GameObject awesomePackPopup;

	[SerializeField]
	private GameObject awesomeCubePopup;

	[SerializeField]
	private GameObject labPopup;

	[SerializeField]
	private GameObject nickColorPopup;

	[SerializeField]
	private GameObject nameTagPopup;

	[SerializeField]
	private RectTransform nickColorBackground;

	[SerializeField]
	private Text nickColorText;

	[SerializeField]
	private Transform nickColorTextParent;

	[SerializeField]
	private GameObject nickColorTitle;

	[SerializeField]
	private GameObject petNickColorTitle;

	private bool isNickColorInit;

	public static Popup_Prob Show(ProbType type)
	{
		if (Singleton<PopupManager>.Get().Contains(PopupManager.Type.Popup_Prob))
		{
			return null;
		}
		Popup_Prob popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_Prob>(PopupManager.Type.Popup_Prob);
		if (popup != null)
		{
			popup.Initialize(type);
		}
		return popup;
	}

	private void Initialize(ProbType type)
	{
		if (awesomePackPopup != null)
		{
			awesomePackPopup.SetActive(type == ProbType.AwesomePack);
		}
		if (awesomeCubePopup != null)
		{
			awesomeCubePopup.SetActive(type == ProbType.AwesomeCube);
		}
		if (labPopup != null)
		{
			labPopup.SetActive(type == ProbType.Lab);
		}
		if (nickColorPopup != null)
		{
			// nickColorTitle and petNickColorTitle are used without null checks, so they must be
			// assigned whenever nickColorPopup is.
			nickColorPopup.SetActive(type == ProbType.NickColor || type == ProbType.PetNickColor);
			nickColorTitle.SetActive(type == ProbType.NickColor);
			petNickColorTitle.SetActive(type == ProbType.PetNickColor);
			if (type == ProbType.NickColor || type == ProbType.PetNickColor)
			{
				InitNickColor();
			}
		}
		if (nameTagPopup != null)
		{
			nameTagPopup.SetActive(type == ProbType.NameTag);
		}
	}

	private void InitNickColor()
	{
		// The flag keeps the color samples from being added twice on the same instance.
		if (isNickColorInit)
		{
			return;
		}
		// Keys are probed from 0 to Count-1, so a color whose key lies outside that range is never
		// shown; non-gacha colors are skipped.
		for (int i = 0; i < ResourceManager.Get().nickColors.Count; i++)
		{
			if (ResourceManager.Get().nickColors.ContainsKey(i))
			{
				ResourceNickColor nickColor = ResourceManager.Get().nickColors[i];
				if (!nickColor.isGacha)
				{
					continue;
				}
				Text text = Object.Instantiate(nickColorText);
				text.transform.parent = nickColorTextParent;
				text.transform.localPosition = Vector3.zero;
				text.transform.localScale = Vector3.one;
				text.text = Utility.NickColorUGUI(GameManager.Get().myPlayer.tplayer.@public.name, i);
				text.gameObject.SetActive(true);
			}
		}
		// Turning the parent off and on after adding children makes its layout pick up the new
		// texts.
		nickColorTextParent.gameObject.SetActive(false);
		nickColorTextParent.gameObject.SetActive(true);
		// Height grows by 20 for each full six entries beyond 36, counting all colors rather than
		// only gacha ones. For example, 48 gives 390 + 12/6*20 = 430, while 40 stays at 390
		// because 4/6 is 0 in integer division.
		if (ResourceManager.Get().nickColors.Count > 36)
		{
			nickColorBackground.sizeDelta = new Vector2(666f, 390 + (ResourceManager.Get().nickColors.Count - 36) / 6 * 20);
		}
		isNickColorInit = true;
	}
}
