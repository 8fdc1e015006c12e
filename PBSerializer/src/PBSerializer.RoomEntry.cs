/*
 * Reads and writes the game-play room messages for a protobuf-net TypeModel: init ack, reinit and
 * its rank entries, enter, info push, invite and invite push. Each Write first rejects any object
 * whose runtime type is not exactly the expected one. It then emits only the fields holding
 * non-default values, as tag-plus-value pairs in field-number order, and ends by appending any
 * extension data held on the object. Each Read loops over field headers, creates its target object
 * the first time one is needed and registers it with the reader, and keeps unrecognised fields as
 * extension data. Nested rank entries go between paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using packet;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel {
	/// <summary>
	/// Decodes fields 1 to 4 (ret, err, secret, session). A caller may pass an existing obj to
	/// merge into, or null to have an instance created lazily.
	/// </summary>
	static pGamePlayInitAck Read(pGamePlayInitAck obj, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each branch ends with continue, so exactly one handler consumes a field's value.
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					// NoteObject registers the new instance with the reader before any field is
					// assigned. Every branch repeats this guard so the object exists whichever
					// field arrives first.
					ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
				}
				bool ret = reader.ReadBoolean();
				obj.ret = ret;
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
				}
				uint err = reader.ReadUInt32();
				obj.err = err;
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
				}
				uint secret = reader.ReadUInt32();
				obj.secret = secret;
				continue;
			}
			if(num == 4) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
				}
				ulong session = reader.ReadUInt64();
				obj.session = session;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
			}
			// Any field number outside 1 to 4 is kept as extension data on obj instead of being
			// dropped.
			reader.AppendExtensionData(obj);
		}
		// A message with no fields still yields a fresh instance, so this method never returns
		// null.
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayInitAck(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes only session, as varint field 1. A subclass instance fails the exact-type check
	/// instead of being written as the base type.
	/// </summary>
	static void Write(pGamePlayReinit obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayReinit)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinit), obj.GetType());
		}
		ulong session = obj.session;
		// Zero counts as the default and is omitted. A session of 0 produces no bytes, and a
		// reader then leaves session at whatever the new object holds.
		if(session != 0uL) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(session, writer);
		}
		// Extension data kept by an earlier Read is written after the known fields, so those
		// fields go back out with the message.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads session from field 1 and stores every other field as extension data. It returns a new
	/// instance when obj is null, even for an empty message.
	/// </summary>
	static pGamePlayReinit Read(pGamePlayReinit obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinit(), reader);
				}
				ulong session = reader.ReadUInt64();
				obj.session = session;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayReinit(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayReinit(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ret, err, session, status and each rank entry as fields 1 to 5, in that order.
	/// </summary>
	static void Write(pGamePlayReinitAck obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayReinitAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinitAck), obj.GetType());
		}
		    	  // ret has no default check, unlike the other scalars. Field 1 is emitted even
		    	  // when it is false.
		    	  bool ret = obj.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    	  ProtoWriter.WriteBoolean(ret, writer);
		uint err = obj.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(err, writer);
		}
		ulong session = obj.session;
		if(session != 0uL) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(session, writer);
		}
		PlayStatus status = obj.status;
		// PLAY_STATUS_WAIT is treated as the default and left off the wire. Other values map to
		// fixed integers; for example, PLAY_STATUS_GAME is written as field 4 with value 2.
		if(status != PlayStatus.PLAY_STATUS_WAIT) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			PlayStatus r = status;
			if(r == PlayStatus.PLAY_STATUS_WAIT) {
				ProtoWriter.WriteInt32(0, writer);
			}
			else if(r == PlayStatus.PLAY_STATUS_READY) {
				ProtoWriter.WriteInt32(1, writer);
			}
			else if(r == PlayStatus.PLAY_STATUS_GAME) {
				ProtoWriter.WriteInt32(2, writer);
			}
			else if(r == PlayStatus.PLAY_STATUS_END) {
				ProtoWriter.WriteInt32(3, writer);
			}
			else {
				// A PlayStatus outside the four named members raises an enum exception instead of
				// writing a number that Read would not map.
				ProtoWriter.ThrowEnumException(writer, r);
			}
		}
		List<pGamePlayReinitAck.ReinitRank> ranks = obj.ranks;
		// A null ranks list writes nothing for field 5, and so does an empty one.
		if(ranks != null) {
			// Each rank becomes its own field-5 entry. The header uses WireType.String because the
			// nested message is length-prefixed.
			using(List<pGamePlayReinitAck.ReinitRank>.Enumerator enumerator = ranks.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					pGamePlayReinitAck.ReinitRank current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					// StartSubItem opens the length-delimited block and returns a token.
					// EndSubItem must receive that token after the nested Write, pairing the two
					// calls like brackets.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	static pGamePlayReinitAck Read(pGamePlayReinitAck obj, ProtoReader reader) {
		// status is only copied to obj when field 4 arrives, so an absent field 4 leaves
		// obj.status as constructed.
		PlayStatus status = default(PlayStatus);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
				}
				bool ret = reader.ReadBoolean();
				obj.ret = ret;
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
				}
				uint err = reader.ReadUInt32();
				obj.err = err;
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
				}
				ulong session = reader.ReadUInt64();
				obj.session = session;
				continue;
			}
			if(num == 4) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
				}
				// The wire integer maps back by value (0 WAIT, 1 READY, 2 GAME, 3 END), mirroring
				// Write. Any other number raises an enum exception.
				int raw = reader.ReadInt32();
				if(raw == 0) {
					status = PlayStatus.PLAY_STATUS_WAIT;
				}
				else if(raw == 1) {
					status = PlayStatus.PLAY_STATUS_READY;
				}
				else if(raw == 2) {
					status = PlayStatus.PLAY_STATUS_GAME;
				}
				else if(raw == 3) {
					status = PlayStatus.PLAY_STATUS_END;
				}
				else {
					reader.ThrowEnumException(typeof(PlayStatus), raw);
				}
				obj.status = status;
				continue;
			}
			if(num == 5) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
				}
				// Repeated field 5: decoded entries are added to list, which starts from the
				// existing obj.ranks when there is one.
				List<pGamePlayReinitAck.ReinitRank> list = obj.ranks;
				if(list == null) {
					list = new List<pGamePlayReinitAck.ReinitRank>();
				}
				// The field number is captured so the do/while can keep reading consecutive
				// field-5 entries. TryReadFieldHeader advances only when the next header has that
				// same number; any other header is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is decoded by the ReinitRank Read with a null seed, so every
					// entry is a new object read inside its own sub-item.
					pGamePlayReinitAck.ReinitRank value = Read((pGamePlayReinitAck.ReinitRank)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayReinitAck(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes uid, rank, name and profile_image_url as fields 1 to 4. It is called from the
	/// pGamePlayReinitAck Write inside an open sub-item.
	/// </summary>
	static void Write(pGamePlayReinitAck.ReinitRank obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayReinitAck.ReinitRank)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayReinitAck.ReinitRank), obj.GetType());
		}
		string uid = obj.uid;
		// Strings are skipped when null or empty, so an empty uid and a missing one look identical
		// on the wire.
		if(uid != null && uid != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(uid, writer);
		}
		uint rank = obj.rank;
		if(rank != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(rank, writer);
		}
		string name = obj.name;
		if(name != null && name != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string profileImageUrl = obj.profile_image_url;
		if(profileImageUrl != null && profileImageUrl != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(profileImageUrl, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1, 3 and 4 are strings and field 2 is the uint rank. The loop ends when the enclosing
	/// sub-item runs out of fields.
	/// </summary>
	static pGamePlayReinitAck.ReinitRank Read(pGamePlayReinitAck.ReinitRank obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
				}
				string text;
				// The string is assigned only when ReadString returns non-null. A null result
				// leaves the earlier value in place.
				if((text = reader.ReadString()) != null) {
					obj.uid = text;
				}
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
				}
				uint rank = reader.ReadUInt32();
				obj.rank = rank;
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
				}
				string text;
				if((text = reader.ReadString()) != null) {
					obj.name = text;
				}
				continue;
			}
			if(num == 4) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
				}
				string text;
				if((text = reader.ReadString()) != null) {
					obj.profile_image_url = text;
				}
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayReinitAck.ReinitRank(), reader);
		}
		return obj;
	}

	/// <summary>
	/// A single-field message carrying room_no as varint field 1; zero is omitted.
	/// </summary>
	static void Write(pGamePlayEnter obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayEnter)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayEnter), obj.GetType());
		}
		ulong room_no = obj.room_no;
		if(room_no != 0uL) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(room_no, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads room_no from field 1 and stores any other field as extension data.
	/// </summary>
	static pGamePlayEnter Read(pGamePlayEnter obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayEnter(), reader);
				}
				ulong room_no = reader.ReadUInt64();
				obj.room_no = room_no;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayEnter(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayEnter(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ret (always), then err, seconds and type, each omitted when it holds its default.
	/// </summary>
	static void Write(pGamePlayEnterAck obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayEnterAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayEnterAck), obj.GetType());
		}
		    	  bool ret = obj.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    	  ProtoWriter.WriteBoolean(ret, writer);
		uint err = obj.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(err, writer);
		}
		uint seconds = obj.seconds;
		if(seconds != 0u) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(seconds, writer);
		}
		GameType type = obj.type;
		// GAME_MAIN is the omitted default here. The wire numbering starts at 1, not 0; for
		// example, GAME_TOURNAMENT_EXTRA is written as 4 and GAME_SEASON as 5.
		if(type != GameType.GAME_MAIN) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			GameType r = type;
			if(r == GameType.GAME_MAIN) {
				ProtoWriter.WriteInt32(1, writer);
			}
			else if(r == GameType.GAME_BAND) {
				ProtoWriter.WriteInt32(2, writer);
			}
			else if(r == GameType.GAME_TOURNAMENT) {
				ProtoWriter.WriteInt32(3, writer);
			}
			else if(r == GameType.GAME_TOURNAMENT_EXTRA) {
				ProtoWriter.WriteInt32(4, writer);
			}
			else if(r == GameType.GAME_SEASON) {
				ProtoWriter.WriteInt32(5, writer);
			}
			else {
				ProtoWriter.ThrowEnumException(writer, r);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	static pGamePlayEnterAck Read(pGamePlayEnterAck obj, ProtoReader reader) {
		// type is only copied to obj after field 4 has been mapped, so an absent field 4 leaves
		// obj.type as constructed.
		GameType type = default(GameType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
				}
				bool ret = reader.ReadBoolean();
				obj.ret = ret;
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
				}
				uint err = reader.ReadUInt32();
				obj.err = err;
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
				}
				uint seconds = reader.ReadUInt32();
				obj.seconds = seconds;
				continue;
			}
			if(num == 4) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
				}
				// This reverses Write's mapping, from 1 for GAME_MAIN through 5 for GAME_SEASON. A
				// 0 or any number above 5 raises an enum exception.
				int raw = reader.ReadInt32();
				if(raw == 1) {
					type = GameType.GAME_MAIN;
				}
				else if(raw == 2) {
					type = GameType.GAME_BAND;
				}
				else if(raw == 3) {
					type = GameType.GAME_TOURNAMENT;
				}
				else if(raw == 4) {
					type = GameType.GAME_TOURNAMENT_EXTRA;
				}
				else if(raw == 5) {
					type = GameType.GAME_SEASON;
				}
				else {
					reader.ThrowEnumException(typeof(GameType), raw);
				}
				obj.type = type;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayEnterAck(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes three uint counters as fields 1 to 3, each omitted when 0. A push with all counters
	/// at zero writes only its extension data.
	/// </summary>
	static void Write(pGamePlayInfoPush obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayInfoPush)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInfoPush), obj.GetType());
		}
		uint total_user = obj.total_user;
		if(total_user != 0u) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(total_user, writer);
		}
		uint total_card = obj.total_card;
		if(total_card != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(total_card, writer);
		}
		uint bingoes_left = obj.bingoes_left;
		if(bingoes_left != 0u) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(bingoes_left, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the three counters, and the last value wins if a field number repeats.
	/// </summary>
	static pGamePlayInfoPush Read(pGamePlayInfoPush obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInfoPush(), reader);
				}
				uint total_user = reader.ReadUInt32();
				obj.total_user = total_user;
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInfoPush(), reader);
				}
				uint total_card = reader.ReadUInt32();
				obj.total_card = total_card;
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInfoPush(), reader);
				}
				uint bingoes_left = reader.ReadUInt32();
				obj.bingoes_left = bingoes_left;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayInfoPush(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayInfoPush(), reader);
		}
		return obj;
	}

	/// <summary>
	/// band_key and band_name are optional strings. uid is a repeated string field.
	/// </summary>
	static void Write(pGamePlayInvite obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayInvite)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInvite), obj.GetType());
		}
		string band_key = obj.band_key;
		if(band_key != null && band_key != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(band_key, writer);
		}
		string band_name = obj.band_name;
		if(band_name != null && band_name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(band_name, writer);
		}
		List<string> uid = obj.uid;
		if(uid != null) {
			// Entries are written one header per element. For example, two uids produce two
			// field-3 header/value pairs in list order.
			using(List<string>.Enumerator enumerator = uid.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	static pGamePlayInvite Read(pGamePlayInvite obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInvite(), reader);
				}
				string text;
				if((text = reader.ReadString()) != null) {
					obj.band_key = text;
				}
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInvite(), reader);
				}
				string text;
				if((text = reader.ReadString()) != null) {
					obj.band_name = text;
				}
				continue;
			}
			if(num == 3) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInvite(), reader);
				}
				// Repeated strings are added to list, which begins with any existing obj.uid. The
				// inner do/while consumes consecutive field-3 headers.
				List<string> list = obj.uid;
				if(list == null) {
					list = new List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					list.Add(reader.ReadString());
				}
				while(reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayInvite(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayInvite(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes only ret (always emitted) and err (omitted when 0).
	/// </summary>
	static void Write(pGamePlayInviteAck obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(pGamePlayInviteAck)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(pGamePlayInviteAck), obj.GetType());
		}
		    	  bool ret = obj.ret;
		    	  ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		    	  ProtoWriter.WriteBoolean(ret, writer);
		uint err = obj.err;
		if(err != 0u) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(err, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ret and err and stores any other field as extension data.
	/// </summary>
	static pGamePlayInviteAck Read(pGamePlayInviteAck obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if(num == 1) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInviteAck(), reader);
				}
				bool ret = reader.ReadBoolean();
				obj.ret = ret;
				continue;
			}
			if(num == 2) {
				if(obj == null) {
					ProtoReader.NoteObject(obj = new pGamePlayInviteAck(), reader);
				}
				uint err = reader.ReadUInt32();
				obj.err = err;
				continue;
			}
			if(obj == null) {
				ProtoReader.NoteObject(obj = new pGamePlayInviteAck(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new pGamePlayInviteAck(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes invitation as varint field 1, then name, band_key and band_name as string fields 2 to
	/// 4, skipping zero or empty values.
	/// </summary>
	static void Write(gGamePlayInvitePush obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(gGamePlayInvitePush)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(gGamePlayInvitePush), obj.GetType());
		}
		ulong invitation = obj.invitation;
		if(invitation != 0uL) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(invitation, writer);
		}
		string name = obj.name;
		if(name != null && name != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string band_key = obj.band_key;
		if(band_key != null && band_key != "") {
		    	  ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
		    	  ProtoWriter.WriteString(band_key, writer);
		}
		string band_name = obj.band_name;
		if(band_name != null && band_name != "") {
		    	  ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(band_name, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
