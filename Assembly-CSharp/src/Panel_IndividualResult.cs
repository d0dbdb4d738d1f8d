/*
 * Individual result screen. Initialize sorts the players by rank and places either the top one or
 * the top three on a podium. Refresh shows the local player's rank, experience and gold; observer
 * mode hides all three, and party modes hide experience and gold. Each ActiveSetting override adds
 * its stat row only in the modes it lists, reading the local player's game counters.
 */
using UnityEngine;
using UnityEngine.UI;
using sylefen;

public class Panel_IndividualResult : Panel_ResultBase
{
	[SerializeField]
	private Text _rankText;
	[SerializeField]
	private Image _podiumTop1;
    [SerializeField]
    private Image _podiumTop3;
	[SerializeField]
	private GameObject _expLight;
	[SerializeField]
	private GameObject _goldLight;

	/// <summary>
	/// Podium slots by rank index: first place in the center and highest, second on the left, third
	/// on the right.
	/// </summary>
	private readonly Vector3[] rankPlayerPos = new Vector3[]
	{new Vector3( 0 , 125),new Vector3(-200f,105f), new Vector3(200f,95f)};

	private bool IsOniKillActiveMode(Room room)
	{
		return Constants.Mode.OniKillInfectionMode(room.mode) || room.mode == 36 || room.mode == 2 || room.mode == 28 || room.mode == 19;
	}

	private bool IsPodiumTop1ActiveMode(Room room)
	{
		return room.mode == 38;
	}

    public override void Initialize(Room room)
    {
        base.Initialize(room);

		SetRankPlayer();
    }

    public override void Refresh()
    {
        base.Refresh();

        SetTextUI();
    }

    private void SetTextUI()
    {
		var player = _room.myTPlayer;

		if(Scene_Game.Get().ObserverMode)
		{
			Utility.SetActive(_rankText,false);
			_expLight.SetActive(false);
			_goldLight.SetActive(false);
			return;
		}

		_rankText.text = string.Format(LocalizerUtility.Localized("Rank"), _room.myTPlayer.gameResult.rank);

		if(Constants.Mode.IsPartyMode(_room.mode))
		{
			_expLight.SetActive(false);
			_goldLight.SetActive(false);
		}
		else
		{
			SetNumberText(_expLight, _room.myTPlayer.gameResult.exp);
			SetNumberText(_goldLight, _room.myTPlayer.gameResult.gold);
			CheckBounsData(player,_expLight.transform.GetChild(1),_goldLight.transform.GetChild(1));
		}
    }

    private void SetRankPlayer()
    {
		// Sorts _players in place by ascending rank, so index 0 is rank 1 and matches the podium
		// slots below.
		_players.Sort((TPlayer a, TPlayer b) => a.gameResult.rank.CompareTo(b.gameResult.rank));

		// Mode 38 uses the single top podium, showing only the first-ranked player.
		if(IsPodiumTop1ActiveMode( _room))
		{
			Utility.SetActive(_podiumTop1,true);
            Utility.SetActive(_podiumTop3,false);

			CreateResultPlayer(_players[0], rankPlayerPos[0], _podiumTop1.transform);
		}
		else
		{
			Utility.SetActive(_podiumTop1,false);
			Utility.SetActive(_podiumTop3,true);


			// Capped at three because there are three podium slots; with fewer players, only the
			// first slots are filled.
			var count = _players.Count < 3 ? _players.Count : 3;

			for(var i = 0; i < count ; i++)
			{
				CreateResultPlayer(_players[i], rankPlayerPos[i], _podiumTop3.transform);
			}
		}
    }

	protected override void OniKillActiveSetting(string name)
	{
		if(IsOniKillActiveMode( _room))
		{
			CreateResultTextData(name, _room.myTPlayer.game.oniKill);
		}
	}

	protected override void HumanKillActiveSetting(string name)
	{
		if(IsOniKillActiveMode( _room) || _room.mode == 37 || _room.mode == 40 || _room.mode == 44)
		{
			CreateResultTextData(name, _room.myTPlayer.game.humanKill);
		}
	}

	protected override void SurvivalActiveSetting(string name)
	{
		if(IsOniKillActiveMode( _room) || _room.mode == 37 || _room.mode == 44)
		{
			CreateResultTextData(name, _room.myTPlayer.game.survival);
		}
	}

	protected override void DeathActiveSetting(string name)
	{
		if(_room.mode == 40)
		{
			CreateResultTextData(name,_room.myTPlayer.game.deathCount);
		}
	}

	protected override void ScoreActiveSetting(string name)
	{
		if(_room.mode == 38 || _room.mode == 40)
		{
			CreateResultTextData(name, _room.myTPlayer.game.score);
		}
        else if(_room.mode == 42)
        {
            // A score of -1 shows a failed-escape row with 0; any other score is shown as the
            // rescued-pet count.
            if (_room.myTPlayer.game.score == -1)
            {
                CreateResultTextData(LocalizerUtility.Localized("FailedToEscape"), 0);
            }
            else
            {
                 CreateResultTextData(LocalizerUtility.Localized("RescuedPet") ,_room.myTPlayer.game.score);
            }
        }
	}

	protected override void ArriveTimeActiveSetting(string name)
	{
		if(_room.mode == 26)
		{
			// Splits the score into two-digit fields at 100; for example, 512 becomes "05:12". A
			// score of 0 shows RETIRE in gray with "00:00".
			var score = string.Format("{0:D2}:{1:D2}",_room.myTPlayer.game.score/100,_room.myTPlayer.game.score%100);

			if(_room.myTPlayer.game.score == 0)
			{
				CreateResultTextData("RETIRE", score , Color.gray);
			}
			else
			{
				CreateResultTextData(name, score);
			}
		}
	}
}
