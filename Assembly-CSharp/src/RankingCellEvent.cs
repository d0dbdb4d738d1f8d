/*
 * Fills one event ranking row. When the row data is an EventRanking, the row shows a localized
 * name with level, a localized score, a sprite for the level, and a highlight if the entry is the
 * local player. Any other data falls back to the base name and hides the level icon.
 */
using UnityEngine;

/// <summary>
/// Event ランキングセルクラス
/// </summary>
public class RankingCellEvent : RankingCellBase
{
#region constant
	/// <summary>プレイヤーレベルアイコンフォルダ + プレイヤーレベルアイコン名</summary>
	protected const string LEVEL_ICON_PREFIX = "Data/Sprites/Icon_Level/Icon_Level_{0}.png";
	/// <summary>ランキングテキストキー</summary>
	protected const string RANKING = "Scene_Ranking_Event";
#endregion

#region variable
	/// <summary>プレイヤーレベルアイコン</summary>
	[SerializeField]
	private	UnityEngine.UI.Image	_levelIcon;
	/// <summary>自分アイコン</summary>
	[SerializeField]
	private UnityEngine.UI.	Image	_me;
#endregion

/*===========================================================================*/
#region Method
/*---------------------------------------------------------------------------*/
/// <summary>
/// 名前を設定
/// </summary>
	protected override void SetName()
	{
		var data = _rankingInfo as EventRanking;
		if( data != null )
		{
			// The level goes into placeholder 0 and the name into placeholder 1 of the localized
			// format.
			_name.text	= string.Format( LocalizerUtility.Localized( LEVEL_AND_NAME ), data.level, data.name );
		}
		else
		{
			base.SetName();
		}
	}
/*---------------------------------------------------------------------------*/
/// <summary>
/// ランキングセルを更新
/// </summary>
	protected override void Refresh()
	{
		// The base refresh runs first, so the event text, colours and icon set below take effect
		// after it.
		base.Refresh();

		var data = _rankingInfo as EventRanking;
		if( data != null )
		{
			_value.text		= string.Format( LocalizerUtility.Localized( RANKING ), data.value );

			// The player is matched by name only, so any entry with the same name is highlighted.
			SetMyRank( data.name == GameManager.Get().myPlayer.tplayer.@public.name );

			// For example, level 12 loads Icon_Level_12.png.
			var sp	= Utility.LoadResource<Sprite>( string.Format( LEVEL_ICON_PREFIX, data.level ), true );
			_levelIcon.sprite	= sp;
			Utility.SetActive( _levelIcon, true );
		}
		else
		{
			Utility.SetActive( _levelIcon, false );
		}
	}
/*---------------------------------------------------------------------------*/
/// <summary>
/// 自分のランキングに設定
/// </summary>
/// <param name="isMe">真なら自分</param>
	private void SetMyRank( bool isMe )
	{
		Utility.SetActive( _me, isMe );

		_ranking.color	= isMe ? YELLOW : Color.white;
		_name.color		= isMe ? YELLOW : Color.white;
		// The player's own row is all yellow; other rows keep a white rank and name and a green
		// value.
		_value.color	= isMe ? YELLOW : Color.green;
		
		Utility.SetActive( _line, !isMe );
	}
#endregion
}
