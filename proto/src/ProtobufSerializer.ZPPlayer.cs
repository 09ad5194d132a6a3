/*
 * Converts a player record to and from the protobuf wire format using the protobuf-net ProtoWriter
 * and ProtoReader APIs. The record's Write emits a field only when it differs from its default.
 * Repeated ints get one header per element, and the nested word lists are handed to the Write/Read
 * overloads for those types inside length-prefixed sub-items. The record's Read loops over field
 * headers and creates the instance on the first field it sees, so a null argument still yields an
 * object. Unknown fields are kept as extension data. Separate overloads map the two nested enums
 * to and from fixed integer codes and call ThrowEnumException for any value outside their tables.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes only non-default fields, in ascending field-number order. The exact runtime type is
	/// checked first, so a subclass instance goes to ThrowUnexpectedSubtype before any field is
	/// written.
	/// </summary>
	private static void Write(global::Proto.ZPPlayer instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.ZPPlayer))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.ZPPlayer), instance.GetType());
		}
		// A zero value produces no field at all. Every int field below uses the same check, so an
		// all-default record writes nothing except its extension data.
		if (instance.id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.id, w);
		}
		// Null and empty strings are treated alike: neither one produces field 2.
		if (instance.nickname != null && instance.nickname != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			ProtoWriter.WriteString(instance.nickname, w);
		}
		if (instance.sex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.sex, w);
		}
		if (instance.headimgurl != null && instance.headimgurl != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			ProtoWriter.WriteString(instance.headimgurl, w);
		}
		if (instance.game != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.game, w);
		}
		if (instance.desk != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.desk, w);
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.cardnum != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.cardnum, w);
		}
		if (instance.ip != null && instance.ip != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, w);
			ProtoWriter.WriteString(instance.ip, w);
		}
		// The enum is written as an explicit integer code rather than by casting, so DAKOUFEN goes
		// out as 4. PENGHUZI counts as the default and is skipped by this check.
		if (instance.gametype != global::Proto.ZPPlayer.gameType.PENGHUZI)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, w);
			switch (instance.gametype)
			{
			case global::Proto.ZPPlayer.gameType.PENGHUZI:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.ZPPlayer.gameType.WANGWANGHU:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.ZPPlayer.gameType.NIUNIUHU:
				ProtoWriter.WriteInt32(2, w);
				break;
			case global::Proto.ZPPlayer.gameType.LUANHUANZHAO:
				ProtoWriter.WriteInt32(3, w);
				break;
			case global::Proto.ZPPlayer.gameType.DAKOUFEN:
				ProtoWriter.WriteInt32(4, w);
				break;
			default:
				// Any value outside the five mapped members reaches ThrowEnumException after the
				// field-10 header has already been written.
				ProtoWriter.ThrowEnumException(w, instance.gametype);
				break;
			}
		}
		// Booleans are written only when true, so false and absent look the same on the wire.
		if (instance.ready)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, w);
			ProtoWriter.WriteBoolean(instance.ready, w);
		}
		// This is the top-level Proto.onlineState, coded Unknown=0, Online=1, Offline=2. It is not
		// the nested ZPPlayer.onlineState handled at the bottom of this class, which gives Unknown
		// a different code.
		if (instance.state != global::Proto.onlineState.Unknown)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, w);
			switch (instance.state)
			{
			case global::Proto.onlineState.Unknown:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.onlineState.Online:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.onlineState.Offline:
				ProtoWriter.WriteInt32(2, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.state);
				break;
			}
		}
		if (instance.currentHuXi != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.currentHuXi, w);
		}
		// Repeated ints are written unpacked: each element gets its own field-14 header. For
		// example, badCards {3, 7} produces header, 3, header, 7. A null or empty list writes
		// nothing.
		if (instance.badCards != null)
		{
			foreach (int item in instance.badCards)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.handCards != null)
		{
			foreach (int item in instance.handCards)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.totalhuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.totalhuxi, w);
		}
		if (instance.zhongZhuang != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.zhongZhuang, w);
		}
		if (instance.phzDownwords != null)
		{
			// Each word is a length-delimited sub-item. StartSubItem and EndSubItem must bracket
			// the nested Write so the writer can record the length of exactly what that Write
			// emitted.
			foreach (global::Proto.PHZGame.PHZWord item in instance.phzDownwords)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(item, w);
				Write(item, w);
				ProtoWriter.EndSubItem(token, w);
			}
		}
		if (instance.whzDownwords != null)
		{
			foreach (global::Proto.WHZGame.WHZWord item in instance.whzDownwords)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(item, w);
				Write(item, w);
				ProtoWriter.EndSubItem(token, w);
			}
		}
		if (instance.lhqDownwords != null)
		{
			foreach (global::Proto.LHQGame.LHQWord item in instance.lhqDownwords)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(item, w);
				Write(item, w);
				ProtoWriter.EndSubItem(token, w);
			}
		}
		if (instance.isZuoXing)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, w);
			ProtoWriter.WriteBoolean(instance.isZuoXing, w);
		}
		if (instance.isWufuAlarm)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, w);
			ProtoWriter.WriteBoolean(instance.isWufuAlarm, w);
		}
		// Unknown fields captured by an earlier Read are written last, after all known fields.
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns zero, which marks the end of the message or sub-item.
	/// Fields may arrive in any order, and a repeated scalar tag overwrites the earlier value. A
	/// null instance is created on the first field and registered through NoteObject.
	/// </summary>
	private static global::Proto.ZPPlayer Read(global::Proto.ZPPlayer instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					// Each case repeats this lazy creation because any field may be the first one
					// in the stream.
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.id = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				// A null from ReadString leaves the current value as it is.
				string value = r.ReadString();
				if (value != null)
				{
					instance.nickname = value;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.sex = r.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.headimgurl = value;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.game = r.ReadInt32();
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.desk = r.ReadInt32();
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.cardnum = r.ReadInt32();
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.ip = value;
				}
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				// The integer code is mapped back explicitly, mirroring the Write switch. An
				// unmapped code such as 7 goes to ThrowEnumException instead of being cast to the
				// enum.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.gametype = global::Proto.ZPPlayer.gameType.PENGHUZI;
					break;
				case 1:
					instance.gametype = global::Proto.ZPPlayer.gameType.WANGWANGHU;
					break;
				case 2:
					instance.gametype = global::Proto.ZPPlayer.gameType.NIUNIUHU;
					break;
				case 3:
					instance.gametype = global::Proto.ZPPlayer.gameType.LUANHUANZHAO;
					break;
				case 4:
					instance.gametype = global::Proto.ZPPlayer.gameType.DAKOUFEN;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.ZPPlayer.gameType), value);
					break;
				}
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.ready = r.ReadBoolean();
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.state = global::Proto.onlineState.Unknown;
					break;
				case 1:
					instance.state = global::Proto.onlineState.Online;
					break;
				case 2:
					instance.state = global::Proto.onlineState.Offline;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.onlineState), value);
					break;
				}
				break;
			}
			case 13:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.currentHuXi = r.ReadInt32();
				break;
			}
			case 14:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				List<int> list = instance.badCards;
				if (list == null)
				{
					list = new List<int>();
				}
				// Accepts both encodings of a repeated int. A packed block (wire type String) is
				// read until the sub-item has no more values. Otherwise the values are unpacked
				// entries, and the loop keeps taking consecutive headers that carry the same field
				// number.
				if (r.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					while (ProtoReader.HasSubValue(WireType.Variant, r))
					{
						list.Add(r.ReadInt32());
					}
					ProtoReader.EndSubItem(token, r);
				}
				else
				{
					// TryReadFieldHeader consumes the next header only when it matches
					// fieldNumber. A different following field is left for the outer while loop.
					int fieldNumber = r.FieldNumber;
					do
					{
						list.Add(r.ReadInt32());
					}
					while (r.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 15:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				List<int> list = instance.handCards;
				if (list == null)
				{
					list = new List<int>();
				}
				if (r.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					while (ProtoReader.HasSubValue(WireType.Variant, r))
					{
						list.Add(r.ReadInt32());
					}
					ProtoReader.EndSubItem(token, r);
				}
				else
				{
					int fieldNumber = r.FieldNumber;
					do
					{
						list.Add(r.ReadInt32());
					}
					while (r.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 16:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.totalhuxi = r.ReadInt32();
				break;
			}
			case 17:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.zhongZhuang = r.ReadInt32();
				break;
			}
			case 18:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				List<global::Proto.PHZGame.PHZWord> list = instance.phzDownwords;
				if (list == null)
				{
					list = new List<global::Proto.PHZGame.PHZWord>();
				}
				// Nested words are always read as sub-items. Consecutive entries with the same
				// field number are read in one pass.
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Passing default (null) makes the word Read create a new object for each
					// element.
					global::Proto.PHZGame.PHZWord item = Read(default(global::Proto.PHZGame.PHZWord), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 19:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				List<global::Proto.WHZGame.WHZWord> list = instance.whzDownwords;
				if (list == null)
				{
					list = new List<global::Proto.WHZGame.WHZWord>();
				}
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					global::Proto.WHZGame.WHZWord item = Read(default(global::Proto.WHZGame.WHZWord), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 20:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				List<global::Proto.LHQGame.LHQWord> list = instance.lhqDownwords;
				if (list == null)
				{
					list = new List<global::Proto.LHQGame.LHQWord>();
				}
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					global::Proto.LHQGame.LHQWord item = Read(default(global::Proto.LHQGame.LHQWord), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 21:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.isZuoXing = r.ReadBoolean();
				break;
			}
			case 22:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				instance.isWufuAlarm = r.ReadBoolean();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
				}
				// Any field number outside 1–22 is stored as extension data, so a later Write
				// emits it again.
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		// An empty message with no headers still returns a non-null instance.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.ZPPlayer(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a standalone nested gameType as a one-field message: header 1, then a code from 0 to
	/// 4. Unlike the record's field 10, PENGHUZI is written here too.
	/// </summary>
	private static void Write(global::Proto.ZPPlayer.gameType value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.ZPPlayer.gameType.PENGHUZI:
			ProtoWriter.WriteInt32(0, w);
			break;
		case global::Proto.ZPPlayer.gameType.WANGWANGHU:
			ProtoWriter.WriteInt32(1, w);
			break;
		case global::Proto.ZPPlayer.gameType.NIUNIUHU:
			ProtoWriter.WriteInt32(2, w);
			break;
		case global::Proto.ZPPlayer.gameType.LUANHUANZHAO:
			ProtoWriter.WriteInt32(3, w);
			break;
		case global::Proto.ZPPlayer.gameType.DAKOUFEN:
			ProtoWriter.WriteInt32(4, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// The code read from the stream replaces the incoming value; for example, raw 2 returns
	/// NIUNIUHU.
	/// </summary>
	private static global::Proto.ZPPlayer.gameType Read(global::Proto.ZPPlayer.gameType value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 0:
			value = global::Proto.ZPPlayer.gameType.PENGHUZI;
			break;
		case 1:
			value = global::Proto.ZPPlayer.gameType.WANGWANGHU;
			break;
		case 2:
			value = global::Proto.ZPPlayer.gameType.NIUNIUHU;
			break;
		case 3:
			value = global::Proto.ZPPlayer.gameType.LUANHUANZHAO;
			break;
		case 4:
			value = global::Proto.ZPPlayer.gameType.DAKOUFEN;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.ZPPlayer.gameType), raw);
			break;
		}
		return value;
	}

	/// <summary>
	/// This nested enum uses codes 1, 2 and 4, with Unknown written as 4. Field 12 of the record
	/// instead uses the top-level enum, where Unknown is 0.
	/// </summary>
	private static void Write(global::Proto.ZPPlayer.onlineState value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.ZPPlayer.onlineState.Online:
			ProtoWriter.WriteInt32(1, w);
			break;
		case global::Proto.ZPPlayer.onlineState.Offline:
			ProtoWriter.WriteInt32(2, w);
			break;
		case global::Proto.ZPPlayer.onlineState.Unknown:
			ProtoWriter.WriteInt32(4, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// Only codes 1, 2 and 4 are accepted; 0, 3 or any other code reaches ThrowEnumException.
	/// </summary>
	private static global::Proto.ZPPlayer.onlineState Read(global::Proto.ZPPlayer.onlineState value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 1:
			value = global::Proto.ZPPlayer.onlineState.Online;
			break;
		case 2:
			value = global::Proto.ZPPlayer.onlineState.Offline;
			break;
		case 4:
			value = global::Proto.ZPPlayer.onlineState.Unknown;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.ZPPlayer.onlineState), raw);
			break;
		}
		return value;
	}
}
