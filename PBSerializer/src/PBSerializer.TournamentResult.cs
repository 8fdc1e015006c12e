/*
 * Converts a set of game packet messages to and from the protobuf wire format, with one static
 * Write and one static Read overload per message type, chosen by the static parameter type. Each
 * Write rejects subclasses, emits the known fields in field-number order and skips values equal to
 * their defaults (0, null or empty string, false). It then re-emits any unknown fields kept on the
 * object. Each Read loops over field headers until the message ends, creates the object on first
 * use when none was passed in, and stores fields it does not recognise as extension data. Nested
 * Rank entries are written and read as length-delimited sub-items.
 */
using ProtoBuf.Meta;

/// <summary>
///  Predefined Serializer
/// </summary>
sealed public partial class PBSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Field 1 (ret) is written unconditionally, even when false, while err is written only when
	/// nonzero. For example, ret=false and err=0 produce the header byte 0x08 ((1&lt;&lt;3)|0 for a
	/// varint) followed by 0x00: two bytes in all.
	/// </summary>
	private static void Write(packet.gTournamentRetryAck obj, ProtoBuf.ProtoWriter dest)
	{
  		// The match must be exact, so an instance of a subclass throws here rather than being
  		// written as the base type.
  		if (obj.GetType() != typeof(packet.gTournamentRetryAck))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTournamentRetryAck), obj.GetType());
		bool ret = (bool)obj.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = (uint)obj.err;
		if (err != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		// Re-emits unknown fields that an earlier Read stored on this object, so they survive a
		// read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges into obj when a non-null instance is passed; with null, a new instance is built. The
	/// loop stops when ReadFieldHeader returns 0, which marks the end of the message or of the
	/// current sub-item.
	/// </summary>
	private static packet.gTournamentRetryAck Read(packet.gTournamentRetryAck obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			// The instance is created only when the first field arrives, and NoteObject registers
			// it with the reader before any field is assigned to it.
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetryAck(), source);
			bool ret = source.ReadBoolean();
			obj.ret = ret;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetryAck(), source);
			uint err = source.ReadUInt32();
			obj.err = err;
			continue;
		}
		// Field numbers not handled above are kept on the object as extension data instead of
		// being dropped, so Write can append them again.
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetryAck(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  // A message with no fields still yields a fresh, registered instance, so callers do not
	  // receive null.
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentRetryAck(), source);
	  return obj;
	}
	/// <summary>
	/// No fields are declared for this message, so the output holds only its extension data. A
	/// plain instance therefore writes zero bytes.
	/// </summary>
	private static void Write(packet.gTournamentResult obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gTournamentResult))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTournamentResult), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With no known field numbers, every incoming field falls through to the default case and is
	/// stored as extension data.
	/// </summary>
	private static packet.gTournamentResult Read(packet.gTournamentResult obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResult(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResult(), source);
	  return obj;
	}
	/// <summary>
	/// Fields come out in order 1 to 6. ret is written unconditionally, ranks is written as
	/// repeated sub-messages, and each remaining uint is skipped when it is 0.
	/// </summary>
	private static void Write(packet.gTournamentResultAck obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gTournamentResultAck))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTournamentResultAck), obj.GetType());
		bool ret = (bool)obj.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = (uint)obj.err;
		if (err != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank> ranks = (global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank>)obj.ranks;
		// A null list and an empty list both write nothing, so a reader cannot tell the two apart.
		if (ranks != null) {
			global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank> pfields = ranks;
			foreach (packet.gTournamentResultAck.Rank subObject in pfields)
			{
				// Each list entry gets its own field-3 header of wire type String (0x1A, which is
				// (3<<3)|2), because a sub-message travels length-delimited.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem must bracket the nested Write as a pair, since the
				// writer uses the token to fill in the entry's length prefix.
				ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(subObject, dest);
				Write(subObject, dest);
				ProtoBuf.ProtoWriter.EndSubItem(st, dest);
			}
		}
		uint rank = (uint)obj.rank;
		if (rank != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
		}
		uint rank_coin = (uint)obj.rank_coin;
		if (rank_coin != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(rank_coin, dest);
		}
		uint rank_ticket = (uint)obj.rank_ticket;
		if (rank_ticket != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(rank_ticket, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges into obj or creates one on first field, as the other readers do. Field 3 may repeat,
	/// and its entries are appended to the list in wire order.
	/// </summary>
	private static packet.gTournamentResultAck Read(packet.gTournamentResultAck obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			bool ret = source.ReadBoolean();
			obj.ret = ret;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			uint err = source.ReadUInt32();
			obj.err = err;
			continue;
		}
		case 3: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			// Takes the list already on the object when there is one, so entries from a merged
			// object are kept and new entries go after them.
			global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank> pfields = ((global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank>)obj.ranks);
			if (pfields == null)
				pfields = new global::System.Collections.Generic.List<packet.gTournamentResultAck.Rank>();
			// Remembers the current field number so the loop below keeps reading only while the
			// next header is this same field.
			int field = source.FieldNumber;
			// The first pass uses the header the outer loop has already read. TryReadFieldHeader
			// moves on only when the next header is also field 3; any other header is left for the
			// outer while loop. Three adjacent Rank entries are thus taken in one visit to this
			// case.
			do {
				ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
				// A null argument makes the Rank reader build a fresh instance for each entry,
				// rather than merging into an earlier one.
				packet.gTournamentResultAck.Rank subObject = Read((packet.gTournamentResultAck.Rank)null, source);
				// The sub-item must end before the next header is tried, or the reader would stay
				// inside the nested entry's bounds.
				ProtoBuf.ProtoReader.EndSubItem(st, source);
				pfields.Add(subObject);
			} while (source.TryReadFieldHeader(field));
			continue;
		}
		case 4: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			uint rank = source.ReadUInt32();
			obj.rank = rank;
			continue;
		}
		case 5: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			uint rank_coin = source.ReadUInt32();
			obj.rank_coin = rank_coin;
			continue;
		}
		case 6: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			uint rank_ticket = source.ReadUInt32();
			obj.rank_ticket = rank_ticket;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck(), source);
	  return obj;
	}
	/// <summary>
	/// The three string fields are skipped when null or empty. rank and score are skipped at 0, and
	/// self is written only when true. A Rank with every field at its default writes nothing except
	/// its extension data.
	/// </summary>
	private static void Write(packet.gTournamentResultAck.Rank obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gTournamentResultAck.Rank))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gTournamentResultAck.Rank), obj.GetType());
		string uid = (string)obj.uid;
		if (uid != null && uid != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(uid, dest);
		}
		string name = (string)obj.name;
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		string profile_image_url = (string)obj.profile_image_url;
		if (profile_image_url != null && profile_image_url != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(profile_image_url, dest);
		}
		uint rank = (uint)obj.rank;
		if (rank != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
		}
		uint score = (uint)obj.score;
		if (score != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(score, dest);
		}
		bool self = (bool)obj.self;
		if (self == true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(self, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// A string read from the wire replaces the stored value only when non-null, so a value already
	/// on a merged object is not cleared by a null result.
	/// </summary>
	private static packet.gTournamentResultAck.Rank Read(packet.gTournamentResultAck.Rank obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			string uid = source.ReadString();
			if (uid != null)
				obj.uid = uid;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			string name = source.ReadString();
			if (name != null)
				obj.name = name;
			continue;
		}
		case 3: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			string profile_image_url = source.ReadString();
			if (profile_image_url != null)
				obj.profile_image_url = profile_image_url;
			continue;
		}
		case 4: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			uint rank = source.ReadUInt32();
			obj.rank = rank;
			continue;
		}
		case 5: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			uint score = source.ReadUInt32();
			obj.score = score;
			continue;
		}
		// Because the writer emits field 6 only for true, a missing field leaves self at whatever
		// value the object already held.
		case 6: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			bool self = source.ReadBoolean();
			obj.self = self;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gTournamentResultAck.Rank(), source);
	  return obj;
	}
	/// <summary>
	/// All six numeric fields skip 0 and room_id skips null or empty. A push at all-default values
	/// therefore adds no bytes beyond its extension data.
	/// </summary>
	private static void Write(packet.gLevelUpPush obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gLevelUpPush))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gLevelUpPush), obj.GetType());
		uint level = (uint)obj.level;
		if (level != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
		}
		uint xp = (uint)obj.xp;
		if (xp != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(xp, dest);
		}
		uint xp_max = (uint)obj.xp_max;
		if (xp_max != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(xp_max, dest);
		}
		uint reward_coin = (uint)obj.reward_coin;
		if (reward_coin != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(reward_coin, dest);
		}
		uint reward_ticket = (uint)obj.reward_ticket;
		if (reward_ticket != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(reward_ticket, dest);
		}
		uint max_betting = (uint)obj.max_betting;
		if (max_betting != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(max_betting, dest);
		}
		string room_id = (string)obj.room_id;
		if (room_id != null && room_id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(room_id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges into obj or creates one on first field. Numeric fields are assigned as read, and
	/// room_id is assigned only when the read string is non-null.
	/// </summary>
	private static packet.gLevelUpPush Read(packet.gLevelUpPush obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint level = source.ReadUInt32();
			obj.level = level;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint xp = source.ReadUInt32();
			obj.xp = xp;
			continue;
		}
		case 3: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint xp_max = source.ReadUInt32();
			obj.xp_max = xp_max;
			continue;
		}
		case 4: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint reward_coin = source.ReadUInt32();
			obj.reward_coin = reward_coin;
			continue;
		}
		case 5: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint reward_ticket = source.ReadUInt32();
			obj.reward_ticket = reward_ticket;
			continue;
		}
		case 6: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			uint max_betting = source.ReadUInt32();
			obj.max_betting = max_betting;
			continue;
		}
		case 7: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			string room_id = source.ReadString();
			if (room_id != null)
				obj.room_id = room_id;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gLevelUpPush(), source);
	  return obj;
	}
	/// <summary>
	/// Writes the game type as an explicit numeric code rather than the enum's own underlying
	/// value. id is skipped when null or empty, and invitation is a 64-bit varint skipped at 0.
	/// </summary>
	private static void Write(packet.gGamePlay obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gGamePlay))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gGamePlay), obj.GetType());
		packet.GameType mtype = (packet.GameType)obj.type;
		// GAME_MAIN counts as the default and is left off the wire. Any other type writes field 1
		// with its mapped code, e.g. GAME_TOURNAMENT as 3.
		if (mtype != packet.GameType.GAME_MAIN)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch(mtype) {
			case packet.GameType.GAME_MAIN:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case packet.GameType.GAME_BAND:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case packet.GameType.GAME_TOURNAMENT:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case packet.GameType.GAME_TOURNAMENT_EXTRA:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case packet.GameType.GAME_SEASON:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			// An enum value with no code in the table above throws through the writer instead of
			// writing an unreadable number.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, mtype);
				break;
			}
		}
		string id = (string)obj.id;
		if (id != null && id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(id, dest);
		}
		ulong invitation = (ulong)obj.invitation;
		if (invitation != (ulong)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(invitation, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// The reader maps the wire codes 1 to 5 back to GameType and assigns the result to obj.type
	/// only when field 1 is present. When the field is absent, obj.type keeps whatever value the
	/// object already had.
	/// </summary>
	private static packet.gGamePlay Read(packet.gGamePlay obj, ProtoBuf.ProtoReader source)
	{
	  // Holds the decoded type between the inner switch and the assignment below.
	  packet.GameType type = default(packet.GameType);
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlay(), source);
			// The code is read as a signed 32-bit varint to match the WriteInt32 calls in the
			// writer.
			int value = source.ReadInt32();
			switch(value) {
			case 1:
				type = packet.GameType.GAME_MAIN;
				break;
			case 2:
				type = packet.GameType.GAME_BAND;
				break;
			case 3:
				type = packet.GameType.GAME_TOURNAMENT;
				break;
			case 4:
				type = packet.GameType.GAME_TOURNAMENT_EXTRA;
				break;
			case 5:
				type = packet.GameType.GAME_SEASON;
				break;
			// Codes outside 1 to 5 throw through the reader naming GameType, rather than being
			// stored as an undefined enum value.
			default:
				source.ThrowEnumException(typeof(packet.GameType), value);
				break;
			}
			obj.type = type;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlay(), source);
			string id = source.ReadString();
			if (id != null)
				obj.id = id;
			continue;
		}
		case 3: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlay(), source);
			// invitation uses 64-bit reads and writes on both sides, so values above the uint
			// range keep all their bits.
			ulong invitation = source.ReadUInt64();
			obj.invitation = invitation;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlay(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlay(), source);
	  return obj;
	}
	/// <summary>
	/// ret is written unconditionally. err and playserver_port are skipped at 0, playserver_ip at
	/// null or empty, and room_no (a 64-bit field) at 0.
	/// </summary>
	private static void Write(packet.gGamePlayAck obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.gGamePlayAck))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.gGamePlayAck), obj.GetType());
		bool ret = (bool)obj.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = (uint)obj.err;
		if (err != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		string playserver_ip = (string)obj.playserver_ip;
		if (playserver_ip != null && playserver_ip != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(playserver_ip, dest);
		}
		uint playserver_port = (uint)obj.playserver_port;
		if (playserver_port != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(playserver_port, dest);
		}
		ulong room_no = (ulong)obj.room_no;
		if (room_no != (ulong)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(room_no, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes fields 1 to 5 into the matching members. playserver_ip is assigned only when the
	/// read string is non-null, and unknown fields go to extension data.
	/// </summary>
	private static packet.gGamePlayAck Read(packet.gGamePlayAck obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			bool ret = source.ReadBoolean();
			obj.ret = ret;
			continue;
		}
		case 2: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			uint err = source.ReadUInt32();
			obj.err = err;
			continue;
		}
		case 3: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			string playserver_ip = source.ReadString();
			if (playserver_ip != null)
				obj.playserver_ip = playserver_ip;
			continue;
		}
		case 4: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			uint playserver_port = source.ReadUInt32();
			obj.playserver_port = playserver_port;
			continue;
		}
		case 5: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			ulong room_no = source.ReadUInt64();
			obj.room_no = room_no;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.gGamePlayAck(), source);
	  return obj;
	}
	/// <summary>
	/// The single session field is a 64-bit varint skipped at 0, so an instance with session 0
	/// writes only its extension data.
	/// </summary>
	private static void Write(packet.pGamePlayInit obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.pGamePlayInit))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayInit), obj.GetType());
		ulong session = (ulong)obj.session;
		if (session != (ulong)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(session, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Assigns session when field 1 arrives. Any other field number is kept as extension data, and
	/// an empty message still yields a new instance.
	/// </summary>
	private static packet.pGamePlayInit Read(packet.pGamePlayInit obj, ProtoBuf.ProtoReader source)
	{
	  while (source.ReadFieldHeader() > 0)
	  {
		switch (source.FieldNumber)
		{
		case 1: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayInit(), source);
			ulong session = source.ReadUInt64();
			obj.session = session;
			continue;
		}
		default: {
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayInit(), source);
			source.AppendExtensionData(obj);
			continue;
		}
		}
	  }
	  if (obj == null)
		ProtoBuf.ProtoReader.NoteObject(obj = new packet.pGamePlayInit(), source);
	  return obj;
	}
	/// <summary>
	/// ret is written unconditionally. err and secret are uint varints skipped at 0, and session is
	/// a 64-bit varint skipped at 0.
	/// </summary>
	private static void Write(packet.pGamePlayInitAck obj, ProtoBuf.ProtoWriter dest)
	{
  		if (obj.GetType() != typeof(packet.pGamePlayInitAck))
			TypeModel.ThrowUnexpectedSubtype(typeof(packet.pGamePlayInitAck), obj.GetType());
		bool ret = (bool)obj.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(ret, dest);
		uint err = (uint)obj.err;
		if (err != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(err, dest);
		}
		// secret travels as a plain uint varint under field 3 and is treated like the other
		// numeric fields, so a value of 0 is simply not written.
		uint secret = (uint)obj.secret;
		if (secret != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(secret, dest);
		}
		ulong session = (ulong)obj.session;
		if (session != (ulong)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt64(session, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
