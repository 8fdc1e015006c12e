using packet;

/// <summary>
/// One cell of a bingo card: its number, its type, the item on it and whether it is daubed. A
/// struct, so a new card's cells exist before anything is written to them.
/// </summary>
public struct BingoCell
{
	public uint				number_;
	public CellType			cell_type_;
	public CellItemType		cell_item_type_;
	public bool				is_daub_;
}
