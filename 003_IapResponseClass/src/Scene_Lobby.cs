using UnityEngine;

/// <summary>
/// The lobby: the scene that a login loads. It shows the signed-in player's money in the top bar.
/// </summary>
public class Scene_Lobby : Scene_Base
{
	[SerializeField] private Panel_TopBar _topBar;

	public override void Start()
	{
		base.Start();
		RefreshTopbar();
	}
}
