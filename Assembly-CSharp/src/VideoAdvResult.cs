/*
 * Plays the reward-box reveal for a post. Show resets the previous run, stores the post and its
 * type, loads gift textures and starts CollectGift. CollectGift places the box and, when the type
 * has gifts, pops them in and draws them into the box, then sets _readyToGiveGift. A box click
 * consumes that flag and runs CheckGift, which opens the box and shows minerals, gas or an item
 * with its day count. CheckGift ends by setting _isEnded, so the close button can reset and hide
 * the object.
 */
using UnityEngine;
using System;
using System.Collections;
using sylefen;

public class VideoAdvResult : MonoBehaviour
{
	/// <summary>
	/// Show casts post.type directly to this enum, so a post's type number must equal one of these
	/// values for the switches below to recognise it.
	/// </summary>
	public enum Type
	{
		VIDEO_ADV = 1,
		MINI_AWESOMEPACK = 2,
		WING_BOX = 8
	};
	
	/// <summary>
	/// Gift paths are built as prefix + (i + 1) + postfix, so slot 0 loads file number 1.
	/// </summary>
	private static readonly string GIFT_TEXTURE_PREFIX = "Data/Sprites/VideoAdvGift/gift_item_0";
	private static readonly string GIFT_TEXTURE_POSTFIX = ".png";
	private static readonly string MINI_AWSOMEPACK_PREFIX = "Data/Sprites/VideoAdvGift/mini_awesomepack_0";
	
	[SerializeField]
	private UISprite _boxSprite;
	[SerializeField]
	private UISprite _boxCoverSprite;	// 광고에서 사라지는 Sprite
	[SerializeField]
	private TweenScale _boxScale;
	[SerializeField]
	private TweenPosition _boxPosition;
	[SerializeField]
	private TweenPosition _boxCoverPosition;	// 광고에서 사라지는 Sprite
	[SerializeField]
	private TweenScale _light;
	[SerializeField]
	private Rotation360 _lightRotation;
	[SerializeField]
	private TweenScale _gradation;
	[SerializeField]
	private GameSprite _gift;
	[SerializeField]
	private UISprite _mineral;
	[SerializeField]
	private UISprite _gas;
	[SerializeField]
	private UILabel _giftName;
	[SerializeField]
	private UITexture[] _gifts;
	[SerializeField]
	private TweenAlpha[] _giftTweenAlphas;
	[SerializeField]
	private TweenScale[] _giftTweenScales;
	[SerializeField]
	private TweenPosition[] _giftTweenPositions;
	[SerializeField]
	private GameObject _closeBtn;
	
	/// <summary>
	/// Rest positions of the box: the first is for VIDEO_ADV and WING_BOX, the second for
	/// MINI_AWESOMEPACK. Gifts fly to these points in MoveGiftToBox.
	/// </summary>
	private Vector3 _originBoxPosFor0 = new Vector3(0f, 70f, 0f);
	private Vector3 _originBoxPosFor1 = new Vector3(0f, -50f, 0f);
	
	private TPost _post = null;
	private Type _type = Type.VIDEO_ADV;
	/// <summary>
	/// _readyToGiveGift gates OnClickBox and _isEnded gates OnClickClose; Clear resets both.
	/// </summary>
	private bool _readyToGiveGift = false;
	private bool _isEnded = false;
	
	/// <summary>
	/// Number of gift slots animated for the current type; unknown types also give zero.
	/// </summary>
	private int GetGiftCount()
	{
		switch (_type)
		{
		case Type.VIDEO_ADV:
			return 5;
		case Type.MINI_AWESOMEPACK:
			return 8;
		case Type.WING_BOX:
			return 0;
		default:
			return 0;
		}
	}
	
	private string GetBoxSpriteName(Type type)
	{
		switch (type)
		{
		case Type.VIDEO_ADV:
			return "giftbox";
		case Type.MINI_AWESOMEPACK:
			return "minibox";
		case Type.WING_BOX:
			return "wingbox";
		default:
			return null;
		}
	}

	public void Show(TPost post)
	{
		// Clear runs first so that flags, tweens and visibility from an earlier reveal do not
		// carry over; it also nulls _post before the post is set again.
		Clear();
		
		this._post = post;
		this._type = (Type)(post.type);
		
		GetGiftTextures();
		
		this.gameObject.SetActive(true);
		
		// Unity cannot start a coroutine on an inactive object, which is why SetActive comes
		// first.
		StartCoroutine(CollectGift());
	}
	
	private IEnumerator CollectGift()
	{
		// 상자
		_boxSprite.spriteName = string.Format("{0}_ani_01", GetBoxSpriteName(_type));
		_boxSprite.MakePixelPerfect();

		// box 시작 높이 초기화
		if (_type == Type.VIDEO_ADV || _type == Type.WING_BOX)
		{
			// Setting both ends of _boxPosition to the rest point pins the box there until
			// CheckGift assigns new values.
			_boxSprite.transform.localPosition = _originBoxPosFor0;
			_boxPosition.from = _originBoxPosFor0;
			_boxPosition.to = _originBoxPosFor0;
		}
		else if (_type == Type.MINI_AWESOMEPACK)
		{
			_boxSprite.transform.localPosition = _originBoxPosFor1;
			_boxPosition.from = _originBoxPosFor1;
			_boxPosition.to = _originBoxPosFor1;
		}

		// 아이템의 개수가 0인 것은 페이크 창
		// 여기서 별도의 PopupPanel을 띄우는 것이 아니다.
		if (GetGiftCount() <= 0)
		{
			_readyToGiveGift = true;
			yield break;
		}
		
		// 창자 장식이 붙기까지 기다림
		yield return new WaitForSeconds(0.6f);
		
		// 상자 장식 붙으면
		for (int i = 0; i < GetGiftCount(); i++)
		{
			// Each slot fades from 0 to 1 and grows to 1.2x over 0.15 s; the next loop shrinks it
			// back to 1x, which gives a pop.
			Utility.SetActive(_gifts[i], true);
			TweenAlpha ta = _giftTweenAlphas[i];
			ta.from = 0f; ta.to = 1f; ta.duration = 0.15f;
			TweenScale ts = _giftTweenScales[i];
			ts.from = Vector3.one; ts.to = new Vector3(1.2f, 1.2f); ts.duration = 0.15f;
			ta.ResetToBeginning();
			ts.ResetToBeginning();
			ta.PlayForward();
			ts.PlayForward();
		}
		// Waits exactly the pop-in duration before the shrink-back starts.
		yield return new WaitForSeconds(0.15f);
		
		for (int i = 0; i < GetGiftCount(); i++)
		{
			TweenScale ts = _giftTweenScales[i];
			ts.from = new Vector3(1.2f, 1.2f); ts.to = Vector3.one; ts.duration = 0.15f;
			ts.ResetToBeginning();
			ts.PlayForward();
		}
		
		// 장식 다 붙기까지 0.15s, 1초 기다림
		yield return new WaitForSeconds(1f);
		
		// 각각 0.1초 텀을 두고 상자로 빨려들어가며 사라짐
		// 끝나려면 0.65초가 필요함.
		MoveGiftToBox(3);
		// The slots move in a fixed staggered order. The last one starts 0.45 s after the first,
		// and the flag below is set right away, while its 0.5 s tween is still running.
		yield return new WaitForSeconds(0.1f);
		MoveGiftToBox(6);
		MoveGiftToBox(0);
		yield return new WaitForSeconds(0.1f);
		MoveGiftToBox(2);
		yield return new WaitForSeconds(0.1f);
		MoveGiftToBox(5);
		MoveGiftToBox(1);
		yield return new WaitForSeconds(0.1f);
		MoveGiftToBox(4);
		yield return new WaitForSeconds(0.05f);
		MoveGiftToBox(7);
		
		_readyToGiveGift = true;		// 이제 상자 터뜨릴 수 있음
	}
	
	/// <summary>
	/// Runs once per reveal and is started only from OnClickBox. VIDEO_ADV and WING_BOX step
	/// through box frames 02 to 04 with a cover sliding away. MINI_AWESOMEPACK shakes and drops the
	/// box before frame 03. Both paths then scale in the gradation and light.
	/// </summary>
	private IEnumerator CheckGift()
	{
		AudioController.Play("SE_BUY_SKIN");

		// 상자 닫힘
		if (_type == Type.VIDEO_ADV || _type == Type.WING_BOX)
		{
			yield return new WaitForSeconds(0.6f);
			_boxSprite.spriteName = string.Format("{0}_ani_02", GetBoxSpriteName(_type));
			
			yield return new WaitForSeconds(0.2f);
			// ani_03은 프레임마다 스프라이트가 바뀜.
			// 아이템 이미지를 반으로 짤라서 원상복구 시키는 ani임.
			_boxSprite.spriteName = string.Format("{0}_ani_03_a",GetBoxSpriteName(_type));
			_boxCoverSprite.spriteName = string.Format("{0}_ani_03_b",GetBoxSpriteName(_type));
			
			// The cover starts at the box's rest height (y 70) and rises 430 units in 0.2 s,
			// matching the wait below.
			Utility.SetActive(_boxCoverPosition, true);
			_boxCoverPosition.from = new Vector3(0f, 70f);
			_boxCoverPosition.to = new Vector3(0f, 500f);
			_boxCoverPosition.duration = 0.2f;
			_boxCoverPosition.ResetToBeginning();
			_boxCoverPosition.PlayForward();
			
			yield return new WaitForSeconds(0.2f);
			
			Utility.SetActive(_boxCoverPosition, false);
			_boxSprite.spriteName = string.Format("{0}_ani_04",GetBoxSpriteName(_type));
			_boxSprite.MakePixelPerfect();
		}
		else if (_type == Type.MINI_AWESOMEPACK)
		{
			// The box alternates between -7 and 14 degrees, then returns to 0; seven 0.08 s waits
			// make about 0.56 s of shaking.
			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -7f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 14f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -7f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 14f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -7f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 14f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
			yield return new WaitForSeconds(0.08f);

			_boxSprite.spriteName = string.Format("{0}_ani_02",GetBoxSpriteName(_type));
			_boxSprite.MakePixelPerfect();
			
			// 스케일, 담기는 모션
			_boxScale.from = new Vector3(1.1f, 1.1f);
			_boxScale.to = new Vector3(1.1f, 1.1f);
			_boxScale.duration = 0.12f;
			
			// The box drops from y 150 to 0 in 0.18 s while its scale holds at 1.1, then squashes
			// to 1 x 0.9 and recovers to 1 x 1.
			_boxPosition.from = new Vector3(0f, 150f);
			_boxPosition.to = new Vector3(0f, 0f);
			_boxPosition.duration = 0.18f;
			
			_boxScale.ResetToBeginning();
			_boxPosition.ResetToBeginning();
			_boxScale.PlayForward();
			_boxPosition.PlayForward();
			
			yield return new WaitForSeconds(0.12f);

			_boxScale.from = new Vector3(1.1f, 1.1f);
			_boxScale.to = new Vector3(1f, 0.9f);
			_boxScale.duration = 0.09f;
			_boxScale.ResetToBeginning();
			_boxScale.PlayForward();
			
			yield return new WaitForSeconds(0.09f);
			
			_boxScale.from = new Vector3(1f, 0.9f);
			_boxScale.to = new Vector3(1f, 1f);
			_boxScale.duration = 0.09f;
			_boxScale.ResetToBeginning();
			_boxScale.PlayForward();
			
			yield return new WaitForSeconds(0.15f);

			_boxSprite.spriteName = string.Format("{0}_ani_03",GetBoxSpriteName(_type));
			_boxSprite.MakePixelPerfect();
		}

		// 그라데이션 생김
		Utility.SetActive(_gradation, true);

		_gradation.from = new Vector3(1f, 0f); _gradation.to = Vector3.one; _gradation.duration = 0.2f;
		_gradation.ResetToBeginning();
		_gradation.PlayForward();
		
		// 불빛 생김
		Utility.SetActive(_light, true);
		_light.from = Vector3.zero; _light.to = Vector3.one; _light.duration = 0.2f;
		_light.ResetToBeginning();
		_light.PlayForward();
		
		yield return new WaitForSeconds(0.2f);
		
		_lightRotation.duration = 2.5f;
		_lightRotation.ResetToBeginning();
		_lightRotation.PlayForward();
		
		// 상점에서처럼 혹은 랜덤박스에서처럼 최종 이미지가 뜸
		// _post를 세팅해주지 않았다면 이건 페이크 창임.
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		// Gold takes precedence over cash, and cash over an item, so only one reward is shown. The
		// amount is wrapped in an NGUI colour tag: for example, gold 100 gives [F7941D]100[-],
		// then a space and the localised Mineral word.
		if (_post != null)
		{
			if (_post.gold > 0)
			{
				Utility.SetActive(_mineral, true);
				sb.Append("[F7941D]");
				sb.Append(_post.gold.ToString());
				sb.Append("[-]");
				sb.Append(" ");
				sb.Append(LocalizerUtility.Localized("Mineral"));
				_giftName.text = sb.ToString();
			}
			else if (_post.cash > 0)
			{
				Utility.SetActive(_gas, true);
				sb.Append("[F7941D]");
				sb.Append(_post.cash.ToString());
				sb.Append("[-]");
				sb.Append(" ");
				sb.Append(LocalizerUtility.Localized("Gas"));
				_giftName.text = sb.ToString();
			}
			else
			{
				// Items are looked up by ID for VIDEO_ADV and WING_BOX, and as units for
				// MINI_AWESOMEPACK. A failed lookup skips the sprite and leaves _giftName's text
				// unchanged, yet the label is still shown below.
				ResourceBase rItem = null;
				if (_type == Type.VIDEO_ADV || _type == Type.WING_BOX)
				{
					rItem = ResourceManager.Get().getItemByID(_post.itemID);
				}
				else if (_type == Type.MINI_AWESOMEPACK)
				{
					rItem = ResourceManager.Get().getUnitByID(_post.itemID);
				}
				
				if (rItem != null)
				{
					if (rItem is ResourceItem)
					{
						_gift.resourceSprite = (rItem as ResourceItem).sprite;
					}
					else if (rItem is ResourceUnit)
					{
						_gift.resourceSprite = (rItem as ResourceUnit).sprite;
					}
					
					// The label reads name, space, coloured count, then the localised Day word;
					// for example, a count of 3 gives name [F7941D]3[-]Day.
					sb.Append(rItem.name);
					sb.Append(" ");
					sb.Append("[F7941D]");
					sb.Append(_post.itemCount.ToString());
					sb.Append("[-]");
					sb.Append(LocalizerUtility.Localized("Day"));
					_giftName.text = sb.ToString();
					Utility.SetActive(_gift, true);
					
					// 각각 Cutter 종류에 따른 Playing
					_gift.actionName = "down";
					_gift.Play();
					_gift.SetFixedScale(true, new Vector2(1.5f, 1.5f));	// 1.5배 확대
				}
			}
		}

		Utility.SetActive(_giftName, true);
		
		yield return new WaitForSeconds(1.5f);
		
		// Only from this point can OnClickClose close the panel.
		_isEnded = true;
		_closeBtn.SetActive (true);
	}
	
	// 지정된 인덱스의 상품을 박스로 Move-to 시키는 것과 동시에 Alpha
	// 00, 01 Tween에 필요한 것을 green 컴포넌트들에서 골라서 셋팅하고 Play시킨다.
	private void MoveGiftToBox(int index)
	{
		// Only the end point is set here, so the tween starts from whatever from value it already
		// holds; the gift moves and fades out together over 0.5 s.
		TweenPosition tp = _giftTweenPositions[index];
		tp.enabled = true; tp.duration = 0.5f;
		if (_type == Type.VIDEO_ADV)
		{
			tp.to = _originBoxPosFor0;
		}
		else if (_type == Type.MINI_AWESOMEPACK)
		{
			tp.to = _originBoxPosFor1;
		}
		
		TweenAlpha ta = _giftTweenAlphas[index];
		ta.from = 1f; ta.to = 0f; ta.duration = 0.5f;
		
		tp.ResetToBeginning();
		ta.ResetToBeginning();
		
		tp.PlayForward();
		ta.PlayForward();
	}
	
	
	// UITexture의 리소스를 넣어준다.
	private void GetGiftTextures()
	{
		for (int i = 0; i < GetGiftCount(); i++)
		{
			if (_type == Type.VIDEO_ADV)
			{
				_gifts[i].mainTexture = Utility.LoadResource<Texture2D>(string.Format("{0}{1}{2}",GIFT_TEXTURE_PREFIX,i+1,GIFT_TEXTURE_POSTFIX));
				_gifts[i].MakePixelPerfect();
			}
			else if (_type == Type.MINI_AWESOMEPACK)
			{
				_gifts[i].mainTexture = Utility.LoadResource<Texture2D>(string.Format("{0}{1}{2}",MINI_AWSOMEPACK_PREFIX,i+1,GIFT_TEXTURE_POSTFIX));
				_gifts[i].MakePixelPerfect();
			}
		}
	}
	
	private void Clear()
	{
		this._post = null;
		_closeBtn.SetActive(false);
		
		Utility.SetActive(_light, false);
		Utility.SetActive(_gradation, false);
		Utility.SetActive(_mineral, false);
		Utility.SetActive(_gas, false);
		Utility.SetActive(_gift, false);
		Utility.SetActive(_giftName, false);
		
		_readyToGiveGift = false;
		_isEnded = false;
		
		_boxPosition.ResetToBeginning();
		_boxScale.ResetToBeginning();
		
		// Loops over every slot in _gifts rather than GetGiftCount, so slots used by an earlier
		// type are hidden too. The three tween arrays must be at least as long as _gifts.
		for (int i = 0; i < _gifts.Length; i++)
		{
			Utility.SetActive(_gifts[i], false);
			TweenAlpha ta = _giftTweenAlphas[i];
			ta.ResetToBeginning();
			TweenScale ts = _giftTweenScales[i];
			ts.ResetToBeginning();
			TweenPosition tp = _giftTweenPositions[i];
			tp.ResetToBeginning();
		}
	}
	
	private void Close()
	{
		Clear();
		
		this.gameObject.SetActive(false);
	}
	
	#region UI Event
	public void OnClickBox()
	{
		if (_readyToGiveGift)
		{
			// The flag is cleared before the coroutine starts, so repeated clicks start CheckGift
			// only once per reveal.
			_readyToGiveGift = false;
			
			StartCoroutine(CheckGift());
		}
	}
	
	public void OnClickClose()
	{
		if (_isEnded)
		{
			Close();
		}
	}
	#endregion
}
