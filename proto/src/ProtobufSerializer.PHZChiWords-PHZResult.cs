/*
 * Encodes and decodes five game message types in the protobuf wire format by hand: PHZChiWords,
 * PHZFangZi, PHZHuData, PHZLogicTip and PHZResult. Each Write first checks the exact runtime type
 * and then emits only non-default fields, in ascending field number. Nested PHZWord and
 * PHZResultPlayer items go to their own Write overloads inside length-prefixed sub-items, and any
 * unknown fields kept as extension data are re-emitted last. Each Read loops over field headers
 * until the reader reports the end of the current message, creates the target object on the first
 * field it sees, and returns a non-null instance even for empty input. Enum fields pass through
 * explicit wire-number tables on both sides, so a value outside a table throws instead of being
 * written or read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes each PHZWord in phzWords as its own field 1 record, so a list of three words gives
	/// three length-delimited entries. A null list and an empty list both write nothing here.
	/// </summary>
	private static void Write(global::Proto.PHZGame.PHZChiWords obj, ProtoWriter dest)
	{
		// Exact-type check: a subclass of PHZChiWords throws here instead of being written with
		// only the base fields.
		if ((object)((object)obj).GetType() != (object)typeof(global::Proto.PHZGame.PHZChiWords))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.PHZGame.PHZChiWords), ((object)obj).GetType());
		}
		List<global::Proto.PHZGame.PHZWord> phzWords = obj.phzWords;
		if (phzWords != null)
		{
			List<global::Proto.PHZGame.PHZWord> list = phzWords;
			foreach (global::Proto.PHZGame.PHZWord item in list)
			{
				// Wire type String marks a length-prefixed nested message. StartSubItem reserves
				// room for the length and EndSubItem fills it in once the nested Write returns, so
				// these three calls have to stay paired and in this order.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Fields that an earlier Read captured as extension data are written back after the known
		// fields, so data this code does not model survives a decode-encode round trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

	/// <summary>
	/// Merges wire fields into obj, or into a new PHZChiWords when obj is null. ReadFieldHeader
	/// returns 0 at the end of the current message or sub-item, and that ends the loop.
	/// </summary>
	private static global::Proto.PHZGame.PHZChiWords Read(global::Proto.PHZGame.PHZChiWords obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The instance is created only when a first field arrives. NoteObject registers it
				// with the reader before any nested reads run.
				if (obj == null)
				{
					global::Proto.PHZGame.PHZChiWords chiWords = new global::Proto.PHZGame.PHZChiWords();
					ProtoReader.NoteObject(chiWords, source);
					obj = chiWords;
				}
				List<global::Proto.PHZGame.PHZWord> phzWords = obj.phzWords;
				if (phzWords == null)
				{
					phzWords = new List<global::Proto.PHZGame.PHZWord>();
				}
				// Reads a run of consecutive entries with the same field number in one pass.
				// TryReadFieldHeader advances and returns true only when the next header is field
				// 1 again; otherwise it leaves that header for the outer loop.
				int field = source.FieldNumber;
				do
				{
					List<global::Proto.PHZGame.PHZWord> list = phzWords;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// A null target makes the PHZWord reader build a fresh word for every element.
					global::Proto.PHZGame.PHZWord item = Read((global::Proto.PHZGame.PHZWord)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(field));
			}
			else
			{
				// Any other field number is stored as extension data on obj, which is why obj has
				// to exist first.
				if (obj == null)
				{
					global::Proto.PHZGame.PHZChiWords chiWords = new global::Proto.PHZGame.PHZChiWords();
					ProtoReader.NoteObject(chiWords, source);
					obj = chiWords;
				}
				source.AppendExtensionData((IExtensible)obj);
			}
		}
		// Reached when the input had no fields at all, so callers get an empty PHZChiWords rather
		// than null.
		if (obj == null)
		{
			global::Proto.PHZGame.PHZChiWords chiWords = new global::Proto.PHZGame.PHZChiWords();
			ProtoReader.NoteObject(chiWords, source);
			obj = chiWords;
		}
		return obj;
	}

	/// <summary>
	/// Writes seat as field 1 and each PHZWord in fangzis as a repeated nested field 2.
	/// </summary>
	private static void Write(global::Proto.PHZGame.PHZFangZi obj, ProtoWriter dest)
	{
		if ((object)((object)obj).GetType() != (object)typeof(global::Proto.PHZGame.PHZFangZi))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.PHZGame.PHZFangZi), ((object)obj).GetType());
		}
		int seat = obj.seat;
		// Zero counts as the default and is not written, so a seat of 0 and a missing seat decode
		// the same way.
		if (seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(seat, dest);
		}
		List<global::Proto.PHZGame.PHZWord> fangzis = obj.fangzis;
		if (fangzis != null)
		{
			List<global::Proto.PHZGame.PHZWord> list = fangzis;
			foreach (global::Proto.PHZGame.PHZWord item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

	/// <summary>
	/// Uses the same lazy-create, merge-into-obj pattern as the PHZChiWords reader. A repeated
	/// field 1 overwrites the earlier seat, while field 2 entries are read one after another.
	/// </summary>
	private static global::Proto.PHZGame.PHZFangZi Read(global::Proto.PHZGame.PHZFangZi obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZFangZi fangZi = new global::Proto.PHZGame.PHZFangZi();
					ProtoReader.NoteObject(fangZi, source);
					obj = fangZi;
				}
				// ReadInt32 decodes the varint that follows the header; continue returns to the
				// loop for the next header.
				obj.seat = source.ReadInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZFangZi fangZi = new global::Proto.PHZGame.PHZFangZi();
					ProtoReader.NoteObject(fangZi, source);
					obj = fangZi;
				}
				List<global::Proto.PHZGame.PHZWord> fangzis = obj.fangzis;
				if (fangzis == null)
				{
					fangzis = new List<global::Proto.PHZGame.PHZWord>();
				}
				int field = source.FieldNumber;
				do
				{
					List<global::Proto.PHZGame.PHZWord> list = fangzis;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Proto.PHZGame.PHZWord item = Read((global::Proto.PHZGame.PHZWord)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(field));
				continue;
			}
			if (obj == null)
			{
				global::Proto.PHZGame.PHZFangZi fangZi = new global::Proto.PHZGame.PHZFangZi();
				ProtoReader.NoteObject(fangZi, source);
				obj = fangZi;
			}
			source.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			global::Proto.PHZGame.PHZFangZi fangZi = new global::Proto.PHZGame.PHZFangZi();
			ProtoReader.NoteObject(fangZi, source);
			obj = fangZi;
		}
		return obj;
	}

	/// <summary>
	/// Writes score, hucard and hucardtype as plain int32 fields 1 to 3 when they are nonzero.
	/// huType is field 4 and goes through the wire-number table below.
	/// </summary>
	private static void Write(global::Proto.PHZGame.PHZHuData obj, ProtoWriter dest)
	{
		if ((object)((object)obj).GetType() != (object)typeof(global::Proto.PHZGame.PHZHuData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.PHZGame.PHZHuData), ((object)obj).GetType());
		}
		int score = obj.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(score, dest);
		}
		int hucard = obj.hucard;
		if (hucard != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hucard, dest);
		}
		int hucardtype = obj.hucardtype;
		if (hucardtype != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hucardtype, dest);
		}
		global::Proto.PHZGame.ePHZHuType huType = obj.huType;
		// TIANHU is treated as the default and omitted, so decoding leaves huType as the object
		// already holds it. Every other member is written as its table number; for example
		// HUANGZHUANG becomes header (4, Variant) followed by 15.
		if (huType != global::Proto.PHZGame.ePHZHuType.TIANHU)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			switch (huType)
			{
			case global::Proto.PHZGame.ePHZHuType.TIANHU:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.DITU:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.XIAOQIDUI:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SHUANGLONG:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.WUFU:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.TILONGLIANHU:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.PAOQILIANHU:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SIQINGLIANHU:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SANDALIANHU:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.PENGHU:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SAOSANDALIANHU:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SAOSIQINGLIANHU:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.PINGHU:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.SAOHU:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case global::Proto.PHZGame.ePHZHuType.HUANGZHUANG:
				ProtoWriter.WriteInt32(15, dest);
				break;
			// A value not in the table, such as an integer cast to ePHZHuType, throws rather than
			// being written as an unknown number.
			default:
				ProtoWriter.ThrowEnumException(dest, huType);
				break;
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

	/// <summary>
	/// Copies fields 1 to 3 straight from int32 values and maps field 4 from wire numbers 1 to 15
	/// back to ePHZHuType.
	/// </summary>
	private static global::Proto.PHZGame.PHZHuData Read(global::Proto.PHZGame.PHZHuData obj, ProtoReader source)
	{
		// Holds the decoded enum between the switch and the assignment. A wire number outside 1 to
		// 15 throws before obj.huType is changed.
		global::Proto.PHZGame.ePHZHuType huType = default(global::Proto.PHZGame.ePHZHuType);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
					ProtoReader.NoteObject(huData, source);
					obj = huData;
				}
				obj.score = source.ReadInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
					ProtoReader.NoteObject(huData, source);
					obj = huData;
				}
				obj.hucard = source.ReadInt32();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
					ProtoReader.NoteObject(huData, source);
					obj = huData;
				}
				obj.hucardtype = source.ReadInt32();
				continue;
			}
			if (fieldNumber == 4)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
					ProtoReader.NoteObject(huData, source);
					obj = huData;
				}
				// The raw int32 is checked against the table instead of being cast, so gaps or
				// out-of-range numbers are rejected.
				int huTypeValue = source.ReadInt32();
				switch (huTypeValue)
				{
				case 1:
					huType = global::Proto.PHZGame.ePHZHuType.TIANHU;
					break;
				case 2:
					huType = global::Proto.PHZGame.ePHZHuType.DITU;
					break;
				case 3:
					huType = global::Proto.PHZGame.ePHZHuType.XIAOQIDUI;
					break;
				case 4:
					huType = global::Proto.PHZGame.ePHZHuType.SHUANGLONG;
					break;
				case 5:
					huType = global::Proto.PHZGame.ePHZHuType.WUFU;
					break;
				case 6:
					huType = global::Proto.PHZGame.ePHZHuType.TILONGLIANHU;
					break;
				case 7:
					huType = global::Proto.PHZGame.ePHZHuType.PAOQILIANHU;
					break;
				case 8:
					huType = global::Proto.PHZGame.ePHZHuType.SIQINGLIANHU;
					break;
				case 9:
					huType = global::Proto.PHZGame.ePHZHuType.SANDALIANHU;
					break;
				case 10:
					huType = global::Proto.PHZGame.ePHZHuType.PENGHU;
					break;
				case 11:
					huType = global::Proto.PHZGame.ePHZHuType.SAOSANDALIANHU;
					break;
				case 12:
					huType = global::Proto.PHZGame.ePHZHuType.SAOSIQINGLIANHU;
					break;
				case 13:
					huType = global::Proto.PHZGame.ePHZHuType.PINGHU;
					break;
				case 14:
					huType = global::Proto.PHZGame.ePHZHuType.SAOHU;
					break;
				case 15:
					huType = global::Proto.PHZGame.ePHZHuType.HUANGZHUANG;
					break;
				default:
					source.ThrowEnumException(typeof(global::Proto.PHZGame.ePHZHuType), huTypeValue);
					break;
				}
				obj.huType = huType;
				continue;
			}
			if (obj == null)
			{
				global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
				ProtoReader.NoteObject(huData, source);
				obj = huData;
			}
			source.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			global::Proto.PHZGame.PHZHuData huData = new global::Proto.PHZGame.PHZHuData();
			ProtoReader.NoteObject(huData, source);
			obj = huData;
		}
		return obj;
	}

	/// <summary>
	/// Writes three flags and a card. Each bool is written only when true and card only when
	/// nonzero, so a tip that is all false with card 0 produces no bytes apart from extension data.
	/// </summary>
	private static void Write(global::Proto.PHZGame.PHZLogicTip obj, ProtoWriter dest)
	{
		if ((object)((object)obj).GetType() != (object)typeof(global::Proto.PHZGame.PHZLogicTip))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.PHZGame.PHZLogicTip), ((object)obj).GetType());
		}
		bool hu = obj.hu;
		if (hu)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(hu, dest);
		}
		bool peng = obj.peng;
		if (peng)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(peng, dest);
		}
		bool chi = obj.chi;
		if (chi)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(chi, dest);
		}
		int card = obj.card;
		if (card != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(card, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

	/// <summary>
	/// A field present on the wire sets the member explicitly. A missing field leaves obj's current
	/// value, which matters when merging into an existing instance.
	/// </summary>
	private static global::Proto.PHZGame.PHZLogicTip Read(global::Proto.PHZGame.PHZLogicTip obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
					ProtoReader.NoteObject(logicTip, source);
					obj = logicTip;
				}
				obj.hu = source.ReadBoolean();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
					ProtoReader.NoteObject(logicTip, source);
					obj = logicTip;
				}
				obj.peng = source.ReadBoolean();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
					ProtoReader.NoteObject(logicTip, source);
					obj = logicTip;
				}
				obj.chi = source.ReadBoolean();
				continue;
			}
			if (fieldNumber == 4)
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
					ProtoReader.NoteObject(logicTip, source);
					obj = logicTip;
				}
				obj.card = source.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
				ProtoReader.NoteObject(logicTip, source);
				obj = logicTip;
			}
			source.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			global::Proto.PHZGame.PHZLogicTip logicTip = new global::Proto.PHZGame.PHZLogicTip();
			ProtoReader.NoteObject(logicTip, source);
			obj = logicTip;
		}
		return obj;
	}

	/// <summary>
	/// Writes id, owner, start, end, thisround, totalround, hupaiseat and fangpaoseat as int32 when
	/// nonzero. leftcards is repeated unpacked field 3 and players are nested field 4 records.
	/// showfinal is written only when true, and resultType goes through a three-entry table.
	/// </summary>
	private static void Write(global::Proto.PHZGame.PHZResult obj, ProtoWriter dest)
	{
		if ((object)((object)obj).GetType() != (object)typeof(global::Proto.PHZGame.PHZResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.PHZGame.PHZResult), ((object)obj).GetType());
		}
		int id = obj.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		int owner = obj.owner;
		if (owner != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(owner, dest);
		}
		// Each card gets its own header. For example [3, 7] is written as tag 24, 3, tag 24, 7,
		// the unpacked form that the reader's Variant branch handles.
		List<int> leftcards = obj.leftcards;
		if (leftcards != null)
		{
			List<int> list = leftcards;
			foreach (int item in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		List<global::Proto.PHZGame.PHZResultPlayer> players = obj.players;
		if (players != null)
		{
			List<global::Proto.PHZGame.PHZResultPlayer> playerList = players;
			foreach (global::Proto.PHZGame.PHZResultPlayer player in playerList)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(player, dest);
				// Delegates to the PHZResultPlayer overload, which in turn nests PHZWord and
				// PHZHuData records.
				Write(player, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int start = obj.start;
		if (start != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(start, dest);
		}
		int end = obj.end;
		if (end != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(end, dest);
		}
		bool showfinal = obj.showfinal;
		if (showfinal)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(showfinal, dest);
		}
		global::Proto.gameResultType resultType = obj.resultType;
		// Normal is omitted as the default; Huangzhuang and JieSan go out as 1 and 2.
		if (resultType != global::Proto.gameResultType.Normal)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			switch (resultType)
			{
			case global::Proto.gameResultType.Normal:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case global::Proto.gameResultType.Huangzhuang:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Proto.gameResultType.JieSan:
				ProtoWriter.WriteInt32(2, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, resultType);
				break;
			}
		}
		// The remaining int32 fields follow in field-number order, each skipped when zero.
		int thisround = obj.thisround;
		if (thisround != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(thisround, dest);
		}
		int totalround = obj.totalround;
		if (totalround != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalround, dest);
		}
		int hupaiseat = obj.hupaiseat;
		if (hupaiseat != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hupaiseat, dest);
		}
		int fangpaoseat = obj.fangpaoseat;
		if (fangpaoseat != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fangpaoseat, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

	/// <summary>
	/// Switches on the field number with one case per field from 1 to 12. Every case creates obj
	/// lazily because any field may be the first one seen.
	/// </summary>
	private static global::Proto.PHZGame.PHZResult Read(global::Proto.PHZGame.PHZResult obj, ProtoReader source)
	{
		global::Proto.gameResultType resultType = default(global::Proto.gameResultType);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.id = source.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.owner = source.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				List<int> leftcards = obj.leftcards;
				if (leftcards == null)
				{
					leftcards = new List<int>();
				}
				// Accepts both encodings of repeated int32. A Variant header carries one value per
				// header and is read with the TryReadFieldHeader loop. A String header carries a
				// packed block, for example tag 26, length 2, bytes 3 and 7, read until
				// HasSubValue reports the block is used up.
				if (source.WireType != WireType.String)
				{
					int field = source.FieldNumber;
					do
					{
						leftcards.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(field));
				}
				else
				{
					// The sub-item token bounds the packed block, so EndSubItem must run after the
					// loop to return the reader to the enclosing message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						leftcards.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				List<global::Proto.PHZGame.PHZResultPlayer> players = obj.players;
				if (players == null)
				{
					players = new List<global::Proto.PHZGame.PHZResultPlayer>();
				}
				// Player records are read in a run while the next header is still field 4. Passing
				// null decodes each one into a new instance.
				int field = source.FieldNumber;
				do
				{
					List<global::Proto.PHZGame.PHZResultPlayer> list = players;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::Proto.PHZGame.PHZResultPlayer player = Read((global::Proto.PHZGame.PHZResultPlayer)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(player);
				}
				while (source.TryReadFieldHeader(field));
				break;
			}
			case 5:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.start = source.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.end = source.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.showfinal = source.ReadBoolean();
				break;
			case 8:
			{
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				// Only 0, 1 and 2 are accepted and any other number throws. This Write never emits
				// 0, so a decoded Normal can only come from input that sends 0 explicitly.
				int resultTypeValue = source.ReadInt32();
				switch (resultTypeValue)
				{
				case 0:
					resultType = global::Proto.gameResultType.Normal;
					break;
				case 1:
					resultType = global::Proto.gameResultType.Huangzhuang;
					break;
				case 2:
					resultType = global::Proto.gameResultType.JieSan;
					break;
				default:
					source.ThrowEnumException(typeof(global::Proto.gameResultType), resultTypeValue);
					break;
				}
				obj.resultType = resultType;
				break;
			}
			case 9:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.thisround = source.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.totalround = source.ReadInt32();
				break;
			case 11:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.hupaiseat = source.ReadInt32();
				break;
			case 12:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				obj.fangpaoseat = source.ReadInt32();
				break;
			// Unknown field numbers are kept as extension data instead of being skipped and lost.
			default:
				if (obj == null)
				{
					global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
					ProtoReader.NoteObject(result, source);
					obj = result;
				}
				source.AppendExtensionData((IExtensible)obj);
				break;
			}
		}
		// Empty input still yields a PHZResult.
		if (obj == null)
		{
			global::Proto.PHZGame.PHZResult result = new global::Proto.PHZGame.PHZResult();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
}
