/// <summary>
/// One badge record from the guide bundle's badge table. region_ is the name of the stage that
/// lists the badge.
/// </summary>
public class GameData_Badge
{
	public uint		id_;
	public string	name_;
	public string	img_src_;
	public string	desc_;
	public string	region_;
}
