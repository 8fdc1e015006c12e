using UnityEngine;
using System.Collections;

/// <summary>
/// Picture downloads for UITextures, run with StartCoroutine. A failed download leaves the texture
/// as it was.
/// </summary>
public static class WWWFunction
{
	public static IEnumerator GetPictureFromUrl(UITexture _target, string _url)
	{
		if (string.IsNullOrEmpty(_url))
			yield break;

		WWW www = new WWW(_url);
		yield return www;

		// The owner may be gone by the time the picture arrives.
		if (_target == null || www.error != null)
			yield break;

		_target.mainTexture = www.texture;
		www.Dispose();
	}

	/// <summary>
	/// A Facebook user's profile picture at the given size.
	/// </summary>
	public static IEnumerator DownPic(UITexture _target, string _user_key, int _width, int _height)
	{
		return GetPictureFromUrl(_target, "http://graph.facebook.com/" + _user_key + "/picture?width=" + _width + "&height=" + _height);
	}
}
