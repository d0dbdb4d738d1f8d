/// <summary>
/// The Game Center player on the device. This build has no Game Center, so no player is ever signed
/// in and there is no email.
/// </summary>
public class GameCenterManager : Singleton<GameCenterManager>
{
	/// <summary>
	/// The signed-in player's email; empty when none is signed in.
	/// </summary>
	public string GetUserEmail()
	{
		return string.Empty;
	}
}
