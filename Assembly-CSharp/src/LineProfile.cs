/*
 * Holds a LINE user's id, name and picture URL copied from an SDK profile, with a coroutine that
 * downloads the picture into a texture. The player's own profile subclass also keeps the access
 * token and starts that download when it is built.
 */
using System.Collections;
using LGCoreLite;

public class LineProfile
{
	public string id;
	public string pictureUrl;
	public string displayName;
	public UnityEngine.Texture2D picture;

	protected LineProfile()
	{
	}

	public LineProfile(UserProfile profile)
	{
		id = profile.getUserId();
		pictureUrl = profile.getPictureUrl();
		displayName = profile.getDisplayName();
	}

	public string fullId
	{
		// The LINE id with a "line_" prefix, e.g. id "U1" gives "line_U1".
		get { return "line_" + id; }
	}

	/// <summary>
	/// An empty URL leaves picture null; a failed download logs the error and keeps the previous
	/// picture.
	/// </summary>
	public IEnumerator GetUserProfileImage(string url)
	{
		if (Utility.IsNullOrEmpty(url))
		{
			yield break;
		}
		Utility.Log("Trying to download Friend Profile Image. (" + displayName + ")");
		UnityEngine.WWW www = new UnityEngine.WWW(url);
		yield return www;
		if (www.error == null)
		{
			picture = www.texture;
		}
		else
		{
			Utility.Log("There is a error while downloading the profile image");
			Utility.Log(www.error);
		}
		www.Dispose();
	}
}

public class MyLineProfile : LineProfile
{
	public string accessToken;
	public string linkedID;

	public MyLineProfile(UserProfile profile, string accessToken)
	{
		id = profile.getUserId();
		pictureUrl = profile.getPictureUrl();
		displayName = profile.getDisplayName();
		this.accessToken = accessToken;
		CoroutineManager.Perform(GetUserProfileImage(pictureUrl), true);
	}
}
