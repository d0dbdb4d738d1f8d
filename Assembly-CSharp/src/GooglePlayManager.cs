/// <summary>
/// The Google Play Games account on the device. This build has no Google Play Games services, so no
/// account is ever signed in and the email stays empty.
/// </summary>
public class GooglePlayManager : Singleton<GooglePlayManager>
{
	/// <summary>
	/// The signed-in account's email; empty when none is signed in.
	/// </summary>
	public string email = string.Empty;
}
