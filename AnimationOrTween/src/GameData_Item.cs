/// <summary>
/// One item record, keyed by id in GameDataManager's item table.
/// </summary>
public class GameData_Item
{
	public string	id_;
}
