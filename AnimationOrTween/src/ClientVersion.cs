/// <summary>
/// The client's build version: sent to the status page and to the game server at INIT, and shown
/// in the settings.
/// </summary>
public static class ClientVersion
{
	public static uint major_ = 1;
	public static uint minor_ = 0;
	public static uint patch_ = 0;
	public static uint build_ = 0;

	public static string ToVersionString()
	{
		return major_ + "." + minor_ + "." + patch_ + "." + build_;
	}
}
