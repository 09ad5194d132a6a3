/*
 * Continues the same partial serializer for WHZResult, WHZResultPlayer and WHZWord, plus a
 * standalone writer for the ePiaoTypeNW enum. The reads follow the same lazily created,
 * extension-preserving loop, and nested messages recurse through the matching Read or Write
 * overload inside a sub-item frame, so a WHZResult reads its WHZResultPlayer entries, and each
 * player reads its WHZWord entries and a WHZHuData. Repeated int fields accept both the packed and
 * the unpacked encoding on read, while the writers here emit the unpacked form only. Enum fields
 * translate between named members and explicit wire integers and throw on any value outside the
 * mapping.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a WHZResult; field numbers 1 to 6 and 9 to 12 have cases, so a field 7, a field 8 or
	/// anything above 12 falls to the default branch and is kept as extension data.
	/// </summary>
	private static global::Proto.WHZGame.WHZResult Read(global::Proto.WHZGame.WHZResult instance, ProtoReader r)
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
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.id = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.owner = r.ReadInt32();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				// Values from field 3 are appended to list, which starts from the existing
				// leftcards or from a new list when that is null.
				List<int> list = instance.leftcards;
				if (list == null)
				{
					list = new List<int>();
				}
				// WireType.String means the ints arrive packed in one length-delimited block that
				// is read until HasSubValue reports its end; any other wire type means one varint
				// per header, repeated while the next header has the same field number. For
				// example, leftcards [3, 7] arrives either as one field-3 block or as two field-3
				// headers, and both paths add 3 and then 7.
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
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				List<global::Proto.WHZGame.WHZResultPlayer> list = instance.players;
				if (list == null)
				{
					list = new List<global::Proto.WHZGame.WHZResultPlayer>();
				}
				// Consecutive field-4 entries are consumed in one run, each framed as its own
				// sub-item.
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Passing default makes each player a new WHZResultPlayer rather than merging
					// into an earlier one.
					global::Proto.WHZGame.WHZResultPlayer item = Read(default(global::Proto.WHZGame.WHZResultPlayer), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				// showfinal is read as a varint boolean.
				instance.showfinal = r.ReadBoolean();
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				// resultType maps 0 to Normal, 1 to Huangzhuang and 2 to JieSan; any other integer
				// throws through ThrowEnumException.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.resultType = global::Proto.gameResultType.Normal;
					break;
				case 1:
					instance.resultType = global::Proto.gameResultType.Huangzhuang;
					break;
				case 2:
					instance.resultType = global::Proto.gameResultType.JieSan;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.gameResultType), value);
					break;
				}
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.thisround = r.ReadInt32();
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.totalround = r.ReadInt32();
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.hupaiseat = r.ReadInt32();
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				instance.fangpaoseat = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResult(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes the sixteen WHZResultPlayer fields in field-number order, omitting zero integers,
	/// null or empty strings, null lists, a null huData and a false isZuoXing. Each WHZWord in
	/// words becomes its own field-2 sub-item.
	/// </summary>
	private static void Write(global::Proto.WHZGame.WHZResultPlayer instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.WHZGame.WHZResultPlayer))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.WHZGame.WHZResultPlayer), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.words != null)
		{
			foreach (global::Proto.WHZGame.WHZWord item in instance.words)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(item, w);
				Write(item, w);
				ProtoWriter.EndSubItem(token, w);
			}
		}
		if (instance.cards != null)
		{
			// Every element gets its own field-3 header, the unpacked form that the matching Read
			// also accepts; an element equal to 0 is still written, because the zero check applies
			// only to single-valued fields.
			foreach (int item in instance.cards)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.headimgurl != null && instance.headimgurl != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			ProtoWriter.WriteString(instance.headimgurl, w);
		}
		if (instance.id != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.id, w);
		}
		if (instance.nickname != null && instance.nickname != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, w);
			ProtoWriter.WriteString(instance.nickname, w);
		}
		if (instance.sex != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.sex, w);
		}
		if (instance.shencount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.shencount, w);
		}
		if (instance.huocount != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.huocount, w);
		}
		if (instance.waiyuan != null)
		{
			// waiyuan goes out unpacked under field 10, one header per element, just like cards.
			foreach (int item in instance.waiyuan)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.neiyuan != null)
		{
			// neiyuan goes out unpacked under field 11 in the same way.
			foreach (int item in instance.neiyuan)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.hupaicount != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.hupaicount, w);
		}
		if (instance.totalscore != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.totalscore, w);
		}
		// huData is a nested message at field 14, framed by a sub-item and skipped when null.
		if (instance.huData != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.huData, w);
			Write(instance.huData, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.localScore != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.localScore, w);
		}
		// The boolean is written only when true, because false is the default a reader assumes for
		// a missing field.
		if (instance.isZuoXing)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, w);
			ProtoWriter.WriteBoolean(instance.isZuoXing, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Decodes a WHZResultPlayer; the repeated int fields 3, 10 and 11 accept packed or unpacked
	/// input through the same two-path logic as leftcards, and fields above 16 are kept as
	/// extension data.
	/// </summary>
	private static global::Proto.WHZGame.WHZResultPlayer Read(global::Proto.WHZGame.WHZResultPlayer instance, ProtoReader r)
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
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				List<global::Proto.WHZGame.WHZWord> list = instance.words;
				if (list == null)
				{
					list = new List<global::Proto.WHZGame.WHZWord>();
				}
				// The field number is remembered so the loop keeps reading words while the next
				// header is again field 2.
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Each word starts from null, so every WHZWord in the run is a separate new
					// object.
					global::Proto.WHZGame.WHZWord item = Read(default(global::Proto.WHZGame.WHZWord), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				List<int> list = instance.cards;
				if (list == null)
				{
					list = new List<int>();
				}
				// A length-delimited wire type marks a packed block of varints; otherwise each
				// value has carried its own field-3 header.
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
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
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
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.id = r.ReadInt32();
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.nickname = value;
				}
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.sex = r.ReadInt32();
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.shencount = r.ReadInt32();
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.huocount = r.ReadInt32();
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				List<int> list = instance.waiyuan;
				if (list == null)
				{
					list = new List<int>();
				}
				// Same packed-or-unpacked choice as for cards, here for waiyuan at field 10.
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
			case 11:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				List<int> list = instance.neiyuan;
				if (list == null)
				{
					list = new List<int>();
				}
				// Same packed-or-unpacked choice for neiyuan at field 11.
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
			case 12:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.hupaicount = r.ReadInt32();
				break;
			}
			case 13:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.totalscore = r.ReadInt32();
				break;
			}
			case 14:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				// Merges into the existing huData when there is one, and stores the result only
				// when it is not null.
				global::Proto.WHZGame.WHZHuData value = Read(instance.huData, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.huData = value;
				}
				break;
			}
			case 15:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				instance.localScore = r.ReadInt32();
				break;
			}
			case 16:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				// isZuoXing is read as a varint boolean; since Write omits false, an absent field
				// 16 keeps the current value.
				instance.isZuoXing = r.ReadBoolean();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZResultPlayer(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a WHZWord: the cards list unpacked at field 1, three enums at fields 2, 4 and 5 each
	/// omitted at its default member, mark at field 3 and huxi at field 6, with both ints omitted
	/// when zero.
	/// </summary>
	private static void Write(global::Proto.WHZGame.WHZWord instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.WHZGame.WHZWord))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.WHZGame.WHZWord), instance.GetType());
		}
		if (instance.cards != null)
		{
			foreach (int item in instance.cards)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		// type is left out when it is Chi; otherwise its wire integer skips 2, giving Peng 1, Wai
		// 3, ChouWai 4, Piao 5 and Qin 6. The Read below uses the same table, so the two must
		// change together or stored words decode as a different type.
		if (instance.type != global::Proto.WHZGame.WHZWord.whzWordType.Chi)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			switch (instance.type)
			{
			case global::Proto.WHZGame.WHZWord.whzWordType.Chi:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.WHZGame.WHZWord.whzWordType.Peng:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.WHZGame.WHZWord.whzWordType.Wai:
				ProtoWriter.WriteInt32(3, w);
				break;
			case global::Proto.WHZGame.WHZWord.whzWordType.ChouWai:
				ProtoWriter.WriteInt32(4, w);
				break;
			case global::Proto.WHZGame.WHZWord.whzWordType.Piao:
				ProtoWriter.WriteInt32(5, w);
				break;
			case global::Proto.WHZGame.WHZWord.whzWordType.Qin:
				ProtoWriter.WriteInt32(6, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.type);
				break;
			}
		}
		if (instance.mark != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.mark, w);
		}
		// piaoTypeNW is omitted when ZiPiao, so in practice only WaiPiao reaches the switch and
		// writes 1.
		if (instance.piaoTypeNW != global::Proto.WHZGame.WHZWord.ePiaoTypeNW.ZiPiao)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
			switch (instance.piaoTypeNW)
			{
			case global::Proto.WHZGame.WHZWord.ePiaoTypeNW.ZiPiao:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.WHZGame.WHZWord.ePiaoTypeNW.WaiPiao:
				ProtoWriter.WriteInt32(1, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.piaoTypeNW);
				break;
			}
		}
		// piaoTypePS is omitted when PengPiao, so only ShouPiao reaches the switch and writes 1.
		if (instance.piaoTypePS != global::Proto.WHZGame.WHZWord.ePiaoTypePS.PengPiao)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
			switch (instance.piaoTypePS)
			{
			case global::Proto.WHZGame.WHZWord.ePiaoTypePS.PengPiao:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.WHZGame.WHZWord.ePiaoTypePS.ShouPiao:
				ProtoWriter.WriteInt32(1, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.piaoTypePS);
				break;
			}
		}
		if (instance.huxi != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.huxi, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Decodes a WHZWord, mapping each enum field back through the same integer tables used by the
	/// writer above.
	/// </summary>
	private static global::Proto.WHZGame.WHZWord Read(global::Proto.WHZGame.WHZWord instance, ProtoReader r)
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
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				List<int> list = instance.cards;
				if (list == null)
				{
					list = new List<int>();
				}
				// cards accepts a packed block or repeated field-1 varints, as in the other list
				// readers.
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
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				// No member is mapped from 2, so a field-2 value of 2 reaches ThrowEnumException
				// just like an out-of-range 7.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.Chi;
					break;
				case 1:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.Peng;
					break;
				case 3:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.Wai;
					break;
				case 4:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.ChouWai;
					break;
				case 5:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.Piao;
					break;
				case 6:
					instance.type = global::Proto.WHZGame.WHZWord.whzWordType.Qin;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.WHZGame.WHZWord.whzWordType), value);
					break;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				instance.mark = r.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				// Field 4 maps 0 to ZiPiao and 1 to WaiPiao; any other value throws.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.piaoTypeNW = global::Proto.WHZGame.WHZWord.ePiaoTypeNW.ZiPiao;
					break;
				case 1:
					instance.piaoTypeNW = global::Proto.WHZGame.WHZWord.ePiaoTypeNW.WaiPiao;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.WHZGame.WHZWord.ePiaoTypeNW), value);
					break;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				// Field 5 maps 0 to PengPiao and 1 to ShouPiao; any other value throws.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.piaoTypePS = global::Proto.WHZGame.WHZWord.ePiaoTypePS.PengPiao;
					break;
				case 1:
					instance.piaoTypePS = global::Proto.WHZGame.WHZWord.ePiaoTypePS.ShouPiao;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.WHZGame.WHZWord.ePiaoTypePS), value);
					break;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				instance.huxi = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.WHZGame.WHZWord(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a bare ePiaoTypeNW as header 1 followed by 0 for ZiPiao or 1 for WaiPiao. Unlike
	/// field 4 inside WHZWord, ZiPiao is not skipped here, so every valid value produces both a
	/// header and a value.
	/// </summary>
	private static void Write(global::Proto.WHZGame.WHZWord.ePiaoTypeNW value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.WHZGame.WHZWord.ePiaoTypeNW.ZiPiao:
			ProtoWriter.WriteInt32(0, w);
			break;
		case global::Proto.WHZGame.WHZWord.ePiaoTypeNW.WaiPiao:
			ProtoWriter.WriteInt32(1, w);
			break;
		default:
			// An unlisted value throws only after header 1 has been written.
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}
}
