/*
 * Holds one card as the server sent it: its index, its bingo flags and a 5x5 grid of cells. The
 * first grid index is the column (B, I, N, G, O) and the second is the row within it.
 * InitializeFromAck fills the grid from a packet. The Daub overloads and the lookups scan all 25
 * cells by number.
 */
using UnityEngine;
using System.Collections.Generic;

public class BingoCard
{
	public uint index_;
	public uint rank_;

	public bool is_bingo_ = false;
	public bool is_bad_bingo_ = false;
	public bool is_extra_bingo_ = false;

	public BingoCell[,] numbers_ = new BingoCell[5,5];

	public void InitializeFromAck(packet.Card _card)
	{
		// The flags are reset so that a reused card object starts unfinished.
		is_bad_bingo_ = false;
		is_bingo_ = false;
		is_extra_bingo_ = false;

		index_ = _card.idx;

		for(int i = 0; i < 5; ++i)
		{
			numbers_[0, i].number_ = _card.no_b[i].no;
	        numbers_[1, i].number_ = _card.no_i[i].no;
	        numbers_[2, i].number_ = _card.no_n[i].no;
	        numbers_[3, i].number_ = _card.no_g[i].no;
	        numbers_[4, i].number_ = _card.no_o[i].no;

			numbers_[0, i].cell_type_ = _card.no_b[i].type;
	        numbers_[1, i].cell_type_ = _card.no_i[i].type;
	        numbers_[2, i].cell_type_ = _card.no_n[i].type;
	        numbers_[3, i].cell_type_ = _card.no_g[i].type;
	        numbers_[4, i].cell_type_ = _card.no_o[i].type;

			numbers_[0, i].cell_item_type_ = _card.no_b[i].item;
	        numbers_[1, i].cell_item_type_ = _card.no_i[i].item;
	        numbers_[2, i].cell_item_type_ = _card.no_n[i].item;
	        numbers_[3, i].cell_item_type_ = _card.no_g[i].item;
	        numbers_[4, i].cell_item_type_ = _card.no_o[i].item;

			numbers_[0, i].is_daub_ = _card.no_b[i].daub;
	        numbers_[1, i].is_daub_ = _card.no_i[i].daub;
	        numbers_[2, i].is_daub_ = _card.no_n[i].daub;
	        numbers_[3, i].is_daub_ = _card.no_g[i].daub;
	        numbers_[4, i].is_daub_ = _card.no_o[i].daub;

			// Free, fix and random cells start daubed whatever the packet says, so they always
			// count toward a line.
			for(int j=0; j<5; ++j)
			{
			    if(numbers_[j,i].cell_type_ == packet.CellType.CELL_FREE || 
                        numbers_[j,i].cell_type_ == packet.CellType.CELL_FIX ||
                        numbers_[j,i].cell_type_ == packet.CellType.CELL_RANDOM)
				{
					numbers_[j,i].is_daub_ = true;
				}
			}
		}
	}
	
	public void DebugPrint()
	{
		for(int i = 0; i < 5; ++i)
		{
		}
	}
	
	public void Daub(uint _number)
	{
		for(int i = 0; i < 5; ++i)
		{
			for(int j = 0; j < 5; ++j)
			{
				// Stops at the first matching cell; a number not on the card changes nothing.
				if(numbers_[i, j].number_ == _number)
				{
					if(!numbers_[i, j].is_daub_)
					{
						numbers_[i, j].is_daub_ = true;
					}

					return;
				}
			}
		}
	}
	
	public void Daub(List<uint> _numbers)
	{
		for(int i = 0; i < 5; ++i)
		{
			for(int j = 0; j < 5; ++j)
			{
				// Unlike the single-number overload, every matching cell is marked, not just the
				// first.
				foreach(uint number_ in _numbers)
				{
					if(numbers_[i, j].number_ == number_)
					{
						if(!numbers_[i, j].is_daub_)
						{
							numbers_[i, j].is_daub_ = true;
						}
					}
				}
			}
		}
	}
	
	public bool isHas(uint _number)
	{
		for(int i = 0; i < 5; ++i)
		{
			for(int j = 0; j < 5; ++j)
			{
				if(numbers_[i, j].number_ == _number)
				{
					return true;
				}
			}
		}
		
		return false;
	}

	public bool isDaubed(uint _number)
	{
		for(int i = 0; i < 5; ++i)
		{
				for(int j = 0; j < 5; ++j)
				{
						if(numbers_[i, j].number_ == _number)
						{
								return numbers_[i, j].is_daub_;
						}
				}
		}

		// An absent number reads as not daubed, the same as an undaubed one; isHas tells the two
		// apart.
		return false;
	}

}
