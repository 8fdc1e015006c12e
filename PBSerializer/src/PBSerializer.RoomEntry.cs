using System;
using System.Collections.Generic;
using packet;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel {
	/// <summary>
	/// Decodes a pGamePlayInitAck. Fields missing from the stream keep their defaults, and unknown
	/// field numbers are kept as extension data.
	/// </summary>
	static pGamePlayInitAck Read(pGamePlayInitAck a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				// The instance is created only when the first field arrives. NoteObject registers
				// it with the reader so reference tracking sees the same object that gets filled
				// in.
				if(a == null) {
					pGamePlayInitAck pp = new pGamePlayInitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				bool ret = b.ReadBoolean();
				a.ret = ret;
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayInitAck pp = new pGamePlayInitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint err = b.ReadUInt32();
				a.err = err;
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayInitAck pp = new pGamePlayInitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint secret = b.ReadUInt32();
				a.secret = secret;
				continue;
			}
			if(num == 4) {
				if(a == null) {
					pGamePlayInitAck pp = new pGamePlayInitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				ulong session = b.ReadUInt64();
				a.session = session;
				continue;
			}
			if(a == null) {
				pGamePlayInitAck pp = new pGamePlayInitAck();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			// Unknown field numbers are stored on the message instead of being dropped. This lets
			// a newer peer's fields survive a read and write round trip.
			b.AppendExtensionData(a);
		}
		// An empty body still yields a fresh instance, so callers never get null back when they
		// pass null in.
		if(a == null) {
			pGamePlayInitAck pp = new pGamePlayInitAck();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Writes only a nonzero session. A session of 0 produces no bytes, and the reader then leaves
	/// it at 0.
	/// </summary>
	static void Write(pGamePlayReinit a, ProtoWriter b) {
		// Only the exact type is accepted. A subclass would carry members that this fixed field
		// layout cannot write.
		if(a.GetType() != typeof(pGamePlayReinit)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinit), a.GetType());
		}
		ulong session = a.session;
		if(session != 0uL) {
			// Field 1 as a varint puts header byte 0x08 on the wire. For example, session 300 is
			// written as 08 AC 02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt64(session, b);
		}
		// Extension data from an earlier read is written last, after the known fields.
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayReinit Read(pGamePlayReinit a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayReinit pp = new pGamePlayReinit();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				ulong session = b.ReadUInt64();
				a.session = session;
				continue;
			}
			if(a == null) {
				pGamePlayReinit pp = new pGamePlayReinit();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayReinit pp = new pGamePlayReinit();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// ret is always written, but err, session, status and ranks are skipped when they hold default
	/// values.
	/// </summary>
	static void Write(pGamePlayReinitAck a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayReinitAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinitAck), a.GetType());
		}
		    	  // Unlike the other fields, ret is written even when false. The peer therefore
		    	  // always sees field 1 in this message.
		    	  bool ret = a.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		    	  ProtoWriter.WriteBoolean(ret, b);
		uint err = a.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(err, b);
		}
		ulong session = a.session;
		if(session != 0uL) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt64(session, b);
		}
		PlayStatus status = a.status;
		// Matching is the default and is not sent. A reader that sees no field 4 keeps its default
		// status.
		if(status != PlayStatus.PLAY_STATUS_WAIT) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			// The enum is mapped to fixed wire numbers (Enter=1, InitOk=2, Finished=3) rather than
			// cast. Renumbering the C# enum therefore does not change the wire format.
			PlayStatus r = status;
			if(r == PlayStatus.PLAY_STATUS_WAIT) {
				ProtoWriter.WriteInt32(0, b);
			}
			else if(r == PlayStatus.PLAY_STATUS_READY) {
				ProtoWriter.WriteInt32(1, b);
			}
			else if(r == PlayStatus.PLAY_STATUS_GAME) {
				ProtoWriter.WriteInt32(2, b);
			}
			else if(r == PlayStatus.PLAY_STATUS_END) {
				ProtoWriter.WriteInt32(3, b);
			}
			else {
				// A PlayStatus value outside the four mapped names throws instead of writing an
				// unknown number.
				ProtoWriter.ThrowEnumException(b, r);
			}
		}
		List<pGamePlayReinitAck.ReinitRank> ranks = a.ranks;
		if(ranks != null) {
			using(List<pGamePlayReinitAck.ReinitRank>.Enumerator enumerator = ranks.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					pGamePlayReinitAck.ReinitRank current = enumerator.Current;
					// Each rank is written as its own length-delimited field 5 (header byte 0x2A =
					// 5<<3|2), not as one packed block. Order in the list is preserved on the
					// wire.
					ProtoWriter.WriteFieldHeader(5, WireType.String, b);
					// The sub-item token wraps the nested rank so that its length prefix is filled
					// in once EndSubItem runs.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayReinitAck Read(pGamePlayReinitAck a, ProtoReader b) {
		// status is declared outside the loop. A repeated field 4 overwrites the earlier value,
		// and the last one wins.
		PlayStatus status = default(PlayStatus);
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayReinitAck pp = new pGamePlayReinitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				bool ret = b.ReadBoolean();
				a.ret = ret;
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayReinitAck pp = new pGamePlayReinitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint err = b.ReadUInt32();
				a.err = err;
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayReinitAck pp = new pGamePlayReinitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				ulong session = b.ReadUInt64();
				a.session = session;
				continue;
			}
			if(num == 4) {
				if(a == null) {
					pGamePlayReinitAck pp = new pGamePlayReinitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				// Wire numbers 0 to 3 map back to the enum. Any other number throws, so an unknown
				// status from a newer peer fails the read.
				int s = b.ReadInt32();
				if(s == 0) {
					status = PlayStatus.PLAY_STATUS_WAIT;
				}
				else if(s == 1) {
					status = PlayStatus.PLAY_STATUS_READY;
				}
				else if(s == 2) {
					status = PlayStatus.PLAY_STATUS_GAME;
				}
				else if(s == 3) {
					status = PlayStatus.PLAY_STATUS_END;
				}
				else {
					b.ThrowEnumException(typeof(PlayStatus), s);
				}
				a.status = status;
				continue;
			}
			if(num == 5) {
				if(a == null) {
					pGamePlayReinitAck pp = new pGamePlayReinitAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				List<pGamePlayReinitAck.ReinitRank> list = a.ranks;
				if(list == null) {
					list = new List<pGamePlayReinitAck.ReinitRank>();
				}
				// Consecutive field-5 entries are read in one pass. TryReadFieldHeader consumes
				// the next header only if it carries the same field number.
				int fieldNumber = b.FieldNumber;
				do {
					List<pGamePlayReinitAck.ReinitRank> pp = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each nested rank is read into a new instance by passing null. EndSubItem
					// then checks that the reader stopped exactly at the end of the rank's length.
					pGamePlayReinitAck.ReinitRank value = Read((pGamePlayReinitAck.ReinitRank)null, b);
					ProtoReader.EndSubItem(token, b);
					pp.Add(value);
				}
				while(b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if(a == null) {
				pGamePlayReinitAck pp = new pGamePlayReinitAck();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayReinitAck pp = new pGamePlayReinitAck();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Writes one ranking row. The uid, name and profile_image_url strings are skipped when null or
	/// empty, and rank is skipped when 0.
	/// </summary>
	static void Write(pGamePlayReinitAck.ReinitRank a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayReinitAck.ReinitRank)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinitAck.ReinitRank), a.GetType());
		}
		string uid = a.uid;
		// A null string and an empty string both produce no bytes. The reader cannot tell them
		// apart, so either one comes back as the field's default.
		if(uid != null && uid != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(uid, b);
		}
		uint rank = a.rank;
		if(rank != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(rank, b);
		}
		string name = a.name;
		if(name != null && name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string profileImageUrl = a.profile_image_url;
		if(profileImageUrl != null && profileImageUrl != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(profileImageUrl, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayReinitAck.ReinitRank Read(pGamePlayReinitAck.ReinitRank a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				string text;
				// A null result leaves the existing value in place rather than overwriting it with
				// null.
				if((text = b.ReadString()) != null) {
					a.uid = text;
				}
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint rank = b.ReadUInt32();
				a.rank = rank;
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				string text;
				if((text = b.ReadString()) != null) {
					a.name = text;
				}
				continue;
			}
			if(num == 4) {
				if(a == null) {
					pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				string text;
				if((text = b.ReadString()) != null) {
					a.profile_image_url = text;
				}
				continue;
			}
			if(a == null) {
				pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayReinitAck.ReinitRank pp = new pGamePlayReinitAck.ReinitRank();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Only room_no is sent. A room number of 0 is indistinguishable from an absent field.
	/// </summary>
	static void Write(pGamePlayEnter a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayEnter)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayEnter), a.GetType());
		}
		ulong room_no = a.room_no;
		if(room_no != 0uL) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt64(room_no, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayEnter Read(pGamePlayEnter a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayEnter pp = new pGamePlayEnter();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				ulong room_no = b.ReadUInt64();
				a.room_no = room_no;
				continue;
			}
			if(a == null) {
				pGamePlayEnter pp = new pGamePlayEnter();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayEnter pp = new pGamePlayEnter();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	static void Write(pGamePlayEnterAck a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayEnterAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayEnterAck), a.GetType());
		}
		    	  // ret is always written, even when false, as in the other ack messages.
		    	  bool ret = a.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		    	  ProtoWriter.WriteBoolean(ret, b);
		uint err = a.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(err, b);
		}
		uint seconds = a.seconds;
		if(seconds != 0u) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(seconds, b);
		}
		GameType type = a.type;
		// ePicture is treated as the default and omitted. Every other type is written as a number
		// from 2 to 5.
		if(type != GameType.GAME_MAIN) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			GameType r = type;
			// GameType is numbered from 1, not 0. ePicture=1, eMusic=2, eVideo=3, eUser=4,
			// ePlaylist=5.
			if(r == GameType.GAME_MAIN) {
				ProtoWriter.WriteInt32(1, b);
			}
			else if(r == GameType.GAME_BAND) {
				ProtoWriter.WriteInt32(2, b);
			}
			else if(r == GameType.GAME_TOURNAMENT) {
				ProtoWriter.WriteInt32(3, b);
			}
			else if(r == GameType.GAME_TOURNAMENT_EXTRA) {
				ProtoWriter.WriteInt32(4, b);
			}
			else if(r == GameType.GAME_SEASON) {
				ProtoWriter.WriteInt32(5, b);
			}
			else {
				ProtoWriter.ThrowEnumException(b, r);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayEnterAck Read(pGamePlayEnterAck a, ProtoReader b) {
		GameType type = default(GameType);
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayEnterAck pp = new pGamePlayEnterAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				bool ret = b.ReadBoolean();
				a.ret = ret;
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayEnterAck pp = new pGamePlayEnterAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint err = b.ReadUInt32();
				a.err = err;
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayEnterAck pp = new pGamePlayEnterAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint seconds = b.ReadUInt32();
				a.seconds = seconds;
				continue;
			}
			if(num == 4) {
				if(a == null) {
					pGamePlayEnterAck pp = new pGamePlayEnterAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				// Only wire values 1 to 5 are accepted. A 0 or any value above 5 throws.
				int s = b.ReadInt32();
				if(s == 1) {
					type = GameType.GAME_MAIN;
				}
				else if(s == 2) {
					type = GameType.GAME_BAND;
				}
				else if(s == 3) {
					type = GameType.GAME_TOURNAMENT;
				}
				else if(s == 4) {
					type = GameType.GAME_TOURNAMENT_EXTRA;
				}
				else if(s == 5) {
					type = GameType.GAME_SEASON;
				}
				else {
					b.ThrowEnumException(typeof(GameType), s);
				}
				a.type = type;
				continue;
			}
			if(a == null) {
				pGamePlayEnterAck pp = new pGamePlayEnterAck();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayEnterAck pp = new pGamePlayEnterAck();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Live counters for the current game. Each counter is sent only when nonzero, so an all-zero
	/// push writes no fields at all.
	/// </summary>
	static void Write(pGamePlayInfoPush a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayInfoPush)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInfoPush), a.GetType());
		}
		uint total_user = a.total_user;
		if(total_user != 0u) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(total_user, b);
		}
		uint total_card = a.total_card;
		if(total_card != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(total_card, b);
		}
		uint bingoes_left = a.bingoes_left;
		if(bingoes_left != 0u) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteUInt32(bingoes_left, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayInfoPush Read(pGamePlayInfoPush a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayInfoPush pp = new pGamePlayInfoPush();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint total_user = b.ReadUInt32();
				a.total_user = total_user;
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayInfoPush pp = new pGamePlayInfoPush();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint total_card = b.ReadUInt32();
				a.total_card = total_card;
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayInfoPush pp = new pGamePlayInfoPush();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint bingoes_left = b.ReadUInt32();
				a.bingoes_left = bingoes_left;
				continue;
			}
			if(a == null) {
				pGamePlayInfoPush pp = new pGamePlayInfoPush();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayInfoPush pp = new pGamePlayInfoPush();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Invites the listed uids from one group, identified by band_key and band_name.
	/// </summary>
	static void Write(pGamePlayInvite a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayInvite)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInvite), a.GetType());
		}
		string band_key = a.band_key;
		if(band_key != null && band_key != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(band_key, b);
		}
		string band_name = a.band_name;
		if(band_name != null && band_name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(band_name, b);
		}
		List<string> uid = a.uid;
		if(uid != null) {
			using(List<string>.Enumerator enumerator = uid.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					string current = enumerator.Current;
					// Every uid in the list gets its own field-3 entry. Unlike the single string
					// fields, empty entries here are not filtered out, so list length and order
					// round-trip.
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					ProtoWriter.WriteString(current, b);
				}
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayInvite Read(pGamePlayInvite a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayInvite pp = new pGamePlayInvite();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				string text;
				if((text = b.ReadString()) != null) {
					a.band_key = text;
				}
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayInvite pp = new pGamePlayInvite();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				string text;
				if((text = b.ReadString()) != null) {
					a.band_name = text;
				}
				continue;
			}
			if(num == 3) {
				if(a == null) {
					pGamePlayInvite pp = new pGamePlayInvite();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				List<string> list = a.uid;
				if(list == null) {
					list = new List<string>();
				}
				int fieldNumber = b.FieldNumber;
				// Repeated field-3 strings that arrive back to back are read into the list in wire
				// order.
				do {
					list.Add(b.ReadString());
				}
				while(b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if(a == null) {
				pGamePlayInvite pp = new pGamePlayInvite();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayInvite pp = new pGamePlayInvite();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	static void Write(pGamePlayInviteAck a, ProtoWriter b) {
		if(a.GetType() != typeof(pGamePlayInviteAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInviteAck), a.GetType());
		}
		    	  // ret is written unconditionally, so a false result still reaches the peer
		    	  // explicitly.
		    	  bool ret = a.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		    	  ProtoWriter.WriteBoolean(ret, b);
		uint err = a.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(err, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	static pGamePlayInviteAck Read(pGamePlayInviteAck a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(a == null) {
					pGamePlayInviteAck pp = new pGamePlayInviteAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				bool ret = b.ReadBoolean();
				a.ret = ret;
				continue;
			}
			if(num == 2) {
				if(a == null) {
					pGamePlayInviteAck pp = new pGamePlayInviteAck();
					ProtoReader.NoteObject(pp, b);
					a = pp;
				}
				uint err = b.ReadUInt32();
				a.err = err;
				continue;
			}
			if(a == null) {
				pGamePlayInviteAck pp = new pGamePlayInviteAck();
				ProtoReader.NoteObject(pp, b);
				a = pp;
			}
			b.AppendExtensionData(a);
		}
		if(a == null) {
			pGamePlayInviteAck pp = new pGamePlayInviteAck();
			ProtoReader.NoteObject(pp, b);
			a = pp;
		}
		return a;
	}

	/// <summary>
	/// Sent to an invited player. It carries the invitation id and the names of the inviter and
	/// group, and each field is omitted when it is 0 or empty.
	/// </summary>
	static void Write(gGamePlayInvitePush a, ProtoWriter b) {
		if(a.GetType() != typeof(gGamePlayInvitePush)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(gGamePlayInvitePush), a.GetType());
		}
		ulong invitation = a.invitation;
		if(invitation != 0uL) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt64(invitation, b);
		}
		string name = a.name;
		if(name != null && name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string band_key = a.band_key;
		if(band_key != null && band_key != "") {
		    	  ProtoWriter.WriteFieldHeader(3, WireType.String, b);
		    	  ProtoWriter.WriteString(band_key, b);
		}
		string band_name = a.band_name;
		if(band_name != null && band_name != "") {
		    	  ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(band_name, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
}
