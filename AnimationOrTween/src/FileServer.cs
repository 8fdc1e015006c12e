/// <summary>
/// The CDN that serves the terms pages and shared pictures; the address has no trailing slash.
/// </summary>
public static class FileServer
{
	public static string cdn_url_ = "http://cdn.bingo.example";

	public static string CDNUrl()
	{
		return cdn_url_;
	}
}
