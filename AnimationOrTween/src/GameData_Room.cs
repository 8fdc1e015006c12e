using System.Collections.Generic;
using packet;

/// <summary>
/// One room or stage record, read by GameDataManager from the guide bundle's XML tables and looked
/// up by id.
/// </summary>
public class GameData_Room
{
	public string			id_;
	public GameType			type_;
	public string			name_;
	public string			city_;
	public uint				cool_time_;
	public uint				card_price_1_;
	public uint				card_price_2_;
	public uint				card_price_3_;
	public uint				card_price_4_;
	public uint				extra_ball_price_;
	public uint				time_warp_price_;
	public uint				bone_power_price_;
	public uint				bone_ultra_price_;
	public uint				bone_super_price_;
	public uint				random_ball_one_price_;
	public uint				random_ball_two_price_;
	public uint				auto_daub_price_;
	public uint				highlight_price_;
	public string			card_atlas_name_;
	public List<uint>		badges_;
}
