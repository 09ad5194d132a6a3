#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Starts from the enum default and overwrites it from the code: 0 gives ZiPiao, 1 gives
	/// WaiPiao, and any other code reaches ThrowEnumException.
	/// </summary>
	static Proto.WHZGame.WHZWord.ePiaoTypeNW Read(Proto.WHZGame.WHZWord.ePiaoTypeNW value, ProtoBuf.ProtoReader source) {
		Proto.WHZGame.WHZWord.ePiaoTypeNW result = default(Proto.WHZGame.WHZWord.ePiaoTypeNW);
		int num = source.ReadInt32();
		switch (num) {
			case 0:
				result = Proto.WHZGame.WHZWord.ePiaoTypeNW.ZiPiao;
				break;
			case 1:
				result = Proto.WHZGame.WHZWord.ePiaoTypeNW.WaiPiao;
				break;
			default:
				source.ThrowEnumException(typeof(Proto.WHZGame.WHZWord.ePiaoTypeNW), num);
				break;
		}
		return result;
	}


	/// <summary>
	/// Writes a standalone ePiaoTypePS as field 1, with PengPiao as 0 and ShouPiao as 1. Other
	/// values throw after the header is written.
	/// </summary>
	static void Write(Proto.WHZGame.WHZWord.ePiaoTypePS value, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value) {
			case Proto.WHZGame.WHZWord.ePiaoTypePS.PengPiao:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case Proto.WHZGame.WHZWord.ePiaoTypePS.ShouPiao:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}


	/// <summary>
	/// Reverses the Write table above: 0 gives PengPiao, 1 gives ShouPiao, and anything else
	/// reaches ThrowEnumException.
	/// </summary>
	static Proto.WHZGame.WHZWord.ePiaoTypePS Read(Proto.WHZGame.WHZWord.ePiaoTypePS value, ProtoBuf.ProtoReader source) {
		Proto.WHZGame.WHZWord.ePiaoTypePS result = default(Proto.WHZGame.WHZWord.ePiaoTypePS);
		int num = source.ReadInt32();
		switch (num) {
			case 0:
				result = Proto.WHZGame.WHZWord.ePiaoTypePS.PengPiao;
				break;
			case 1:
				result = Proto.WHZGame.WHZWord.ePiaoTypePS.ShouPiao;
				break;
			default:
				source.ThrowEnumException(typeof(Proto.WHZGame.WHZWord.ePiaoTypePS), num);
				break;
		}
		return result;
	}


	/// <summary>
	/// The codes are not contiguous. No member uses 2, so Wai is 3 and Qin is 6. The Read below
	/// uses the same table and rejects 2.
	/// </summary>
	static void Write(Proto.WHZGame.WHZWord.whzWordType value, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (value) {
			case Proto.WHZGame.WHZWord.whzWordType.Chi:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case Proto.WHZGame.WHZWord.whzWordType.Peng:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case Proto.WHZGame.WHZWord.whzWordType.Wai:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case Proto.WHZGame.WHZWord.whzWordType.ChouWai:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case Proto.WHZGame.WHZWord.whzWordType.Piao:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case Proto.WHZGame.WHZWord.whzWordType.Qin:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}


	/// <summary>
	/// Code 2 falls into the default branch just like any other unmapped number, keeping this table
	/// in step with the writer.
	/// </summary>
	static Proto.WHZGame.WHZWord.whzWordType Read(Proto.WHZGame.WHZWord.whzWordType value, ProtoBuf.ProtoReader source) {
		Proto.WHZGame.WHZWord.whzWordType result = default(Proto.WHZGame.WHZWord.whzWordType);
		int num = source.ReadInt32();
		switch (num) {
			case 0:
				result = Proto.WHZGame.WHZWord.whzWordType.Chi;
				break;
			case 1:
				result = Proto.WHZGame.WHZWord.whzWordType.Peng;
				break;
			case 3:
				result = Proto.WHZGame.WHZWord.whzWordType.Wai;
				break;
			case 4:
				result = Proto.WHZGame.WHZWord.whzWordType.ChouWai;
				break;
			case 5:
				result = Proto.WHZGame.WHZWord.whzWordType.Piao;
				break;
			case 6:
				result = Proto.WHZGame.WHZWord.whzWordType.Qin;
				break;
			default:
				source.ThrowEnumException(typeof(Proto.WHZGame.WHZWord.whzWordType), num);
				break;
		}
		return result;
	}


	/// <summary>
	/// The exact-type check runs before any field is written. Each of the three ints is skipped
	/// when zero, so a record with seat, id and score all 0 produces only extension data.
	/// </summary>
	static void Write(Proto.WHZHuxi value, ProtoBuf.ProtoWriter dest) {
		Proto.WHZHuxi obj = value;
		global::System.Type type = obj.GetType();
		if ((object)type != typeof(Proto.WHZHuxi)) {
			ThrowUnexpectedSubtype(typeof(Proto.WHZHuxi), type);
		}
		int num = obj.seat;
		if (num != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.id;
		if (num2 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.score;
		if (num3 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}


	/// <summary>
	/// Fields 1–3 set seat, id and score, and any other tag is kept as extension data. The object
	/// is created on the first header, and an empty input still returns a new instance.
	/// </summary>
	static Proto.WHZHuxi Read(Proto.WHZHuxi value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (value == null) {
						Proto.WHZHuxi val = new Proto.WHZHuxi();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.seat = source.ReadInt32();
					break;
				case 2:
					if (value == null) {
						Proto.WHZHuxi val = new Proto.WHZHuxi();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.id = source.ReadInt32();
					break;
				case 3:
					if (value == null) {
						Proto.WHZHuxi val = new Proto.WHZHuxi();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.score = source.ReadInt32();
					break;
				default:
					if (value == null) {
						Proto.WHZHuxi val = new Proto.WHZHuxi();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			Proto.WHZHuxi val = new Proto.WHZHuxi();
			ProtoBuf.ProtoReader.NoteObject(val, source);
			value = val;
		}
		return value;
	}


	/// <summary>
	/// Follows the same zero-skipping rule. For example, type=2, fengding=0, hutype=1 writes only
	/// fields 1 and 3.
	/// </summary>
	static void Write(Proto.WHZOption value, ProtoBuf.ProtoWriter dest) {
		Proto.WHZOption obj = value;
		global::System.Type type = obj.GetType();
		if ((object)type != typeof(Proto.WHZOption)) {
			ThrowUnexpectedSubtype(typeof(Proto.WHZOption), type);
		}
		int num = obj.type;
		if (num != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.fengding;
		if (num2 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.hutype;
		if (num3 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}


	/// <summary>
	/// Field numbers map to type, fengding and hutype, and a later duplicate of a field overwrites
	/// the earlier value.
	/// </summary>
	static Proto.WHZOption Read(Proto.WHZOption value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (value == null) {
						Proto.WHZOption val = new Proto.WHZOption();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.type = source.ReadInt32();
					break;
				case 2:
					if (value == null) {
						Proto.WHZOption val = new Proto.WHZOption();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.fengding = source.ReadInt32();
					break;
				case 3:
					if (value == null) {
						Proto.WHZOption val = new Proto.WHZOption();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					value.hutype = source.ReadInt32();
					break;
				default:
					if (value == null) {
						Proto.WHZOption val = new Proto.WHZOption();
						ProtoBuf.ProtoReader.NoteObject(val, source);
						value = val;
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			Proto.WHZOption val = new Proto.WHZOption();
			ProtoBuf.ProtoReader.NoteObject(val, source);
			value = val;
		}
		return value;
	}


	/// <summary>
	/// Writes the desk in field-number order. Scalars are skipped at zero, and nested messages and
	/// lists are skipped when null.
	/// </summary>
	static void Write(Proto.ZPDesk value, ProtoBuf.ProtoWriter dest) {
		Proto.ZPDesk obj = value;
		global::System.Type type = obj.GetType();
		if ((object)type != typeof(Proto.ZPDesk)) {
			ThrowUnexpectedSubtype(typeof(Proto.ZPDesk), type);
		}
		int num = obj.id;
		if (num != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.yourseat;
		if (num2 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.creator;
		if (num3 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		// Each player is written as its own sub-item through the ZPPlayer Write overload, so each
		// one also goes through that overload's exact-type check.
		System.Collections.Generic.List<Proto.ZPPlayer> list = obj.players;
		if (list != default(System.Collections.Generic.List<Proto.ZPPlayer>)) {
			foreach (Proto.ZPPlayer item in list) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int num4 = obj.gaoround;
		if (num4 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.actionTurn;
		if (num5 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		// Only a non-zero enum value reaches this switch. It maps PENGHUZI, WAIHUZI and LIUHUQIANG
		// to codes 0–2 and throws for anything else.
		Proto.gameType num6 = obj.gameType;
		if (num6 != default(Proto.gameType)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			switch (num6) {
				case Proto.gameType.PENGHUZI:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case Proto.gameType.WAIHUZI:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case Proto.gameType.LIUHUQIANG:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, num6);
					break;
			}
		}
		// Each optional nested message is written only when non-null. StartSubItem/EndSubItem wrap
		// it so its length prefix covers exactly what the nested Write emits.
		Proto.ZPDesk.DeskBreak deskbreak = obj.deskbreak;
		if (deskbreak != default(Proto.ZPDesk.DeskBreak)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(deskbreak, dest);
			Write(deskbreak, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Proto.PHZGameInfo phzGame = obj.phzGame;
		if (phzGame != default(Proto.PHZGameInfo)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(phzGame, dest);
			Write(phzGame, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Proto.WHZGameInfo whzGame = obj.whzGame;
		if (whzGame != default(Proto.WHZGameInfo)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(whzGame, dest);
			Write(whzGame, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Proto.LHQGameInfo lhqGame = obj.lhqGame;
		if (lhqGame != default(Proto.LHQGameInfo)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lhqGame, dest);
			Write(lhqGame, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		int num7 = obj.playercounts;
		if (num7 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = obj.owner;
		if (num8 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
		}
		int num9 = obj.currentRound;
		if (num9 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
		}
		int num10 = obj.round;
		if (num10 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
		}
		int num11 = obj.leftCount;
		if (num11 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
		}
		int num12 = obj.outseat;
		if (num12 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
		}
		// This writer emits no field 18, so the tag sequence goes from 17 (outseat) to 19
		// (lastseat).
		int num13 = obj.lastseat;
		if (num13 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
		}
		int num14 = obj.lastcard;
		if (num14 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
		}
		int num15 = obj.hucard;
		if (num15 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
		}
		int num16 = obj.turnseat;
		if (num16 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
		}
		int num17 = obj.lastpengpaochiseat;
		if (num17 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
		}
		int num18 = obj.mocard;
		if (num18 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
		}
		int num19 = obj.mocardseat;
		if (num19 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num19, dest);
		}
		int num20 = obj.liangzhangcard;
		if (num20 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num20, dest);
		}
		int num21 = obj.begin;
		if (num21 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num21, dest);
		}
		// The four seat lists are repeated ints written unpacked, one header per element, in their
		// stored order. For example, canhuseat {1, 3} writes field 28 twice. Null or empty lists
		// emit nothing.
		System.Collections.Generic.List<int> list2 = obj.canhuseat;
		if (list2 != default(System.Collections.Generic.List<int>)) {
			foreach (int item2 in list2) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item2, dest);
			}
		}
		System.Collections.Generic.List<int> list3 = obj.canpengseat;
		if (list3 != default(System.Collections.Generic.List<int>)) {
			foreach (int item3 in list3) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item3, dest);
			}
		}
		System.Collections.Generic.List<int> list4 = obj.canchiseat;
		if (list4 != default(System.Collections.Generic.List<int>)) {
			foreach (int item4 in list4) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item4, dest);
			}
		}
		System.Collections.Generic.List<int> list5 = obj.canpaoseat;
		if (list5 != default(System.Collections.Generic.List<int>)) {
			foreach (int item5 in list5) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item5, dest);
			}
		}
		// dingshen takes the highest tag written here, 32, and like the other ints it is skipped
		// when zero.
		int num22 = obj.dingshen;
		if (num22 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num22, dest);
		}
		// Unknown fields kept from an earlier read are written after all the known desk fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
