/*
 * Reads and writes the protobuf wire format for a card-table snapshot and for its vote to break up
 * the table. Each Read loops over field headers until the reader returns zero at the end of the
 * current message or sub-item, and dispatches on the field number. Nested messages go through the
 * matching Read or Write overload between StartSubItem and EndSubItem, so every nested value is
 * length-prefixed and read inside its own bounds. Readers create the target instance lazily and
 * register it with the reader through NoteObject. Field numbers that no case handles are kept as
 * extension data on the instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;



public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Merges fields from the reader into an existing desk, or into a new one when instance is
	/// null, and returns it. Fields that are absent keep whatever value the passed instance already
	/// had, because only the fields that appear on the wire are assigned.
	/// </summary>
	private static global::Proto.ZPDesk Read(global::Proto.ZPDesk instance, global::ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop so that case 7 can assign it and then copy it into the
		// instance. It starts at the default enum value, zero.
		Proto.gameType enumValue = default(Proto.gameType);
		int key;
		// ReadFieldHeader returns zero at the end of the stream or sub-item, which ends the loop.
		// A positive key is the field number of the next field.
		while((key=source.ReadFieldHeader())>0)
		{
			switch(key)
			{
				case 1:
					// The instance is created on the first field seen, not up front, so a
					// caller-supplied instance is reused as is. The new object is registered with
					// the reader before any value is stored into it.
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.id = source.ReadInt32();
					continue;
				case 2:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.yourseat = source.ReadInt32();
					continue;
				case 3:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.creator = source.ReadInt32();
					continue;
				case 4:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					// Players are a repeated nested message, one length-prefixed ZPPlayer per
					// field-4 entry.
					List<global::Proto.ZPPlayer> player;
					player = instance.players;
					if(player == null)
					{
						player = new List<global::Proto.ZPPlayer>();
					}
					SubItemToken subItemToken;
					// Remembers field 4 so that TryReadFieldHeader only consumes the next header
					// when it is another field-4 entry. Consecutive players are read in this
					// single pass, and any other field number breaks out back to the outer switch.
					key = source.FieldNumber;
					do
					{
						subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each player is read into a fresh object, since null is passed, rather
						// than merged into an existing element.
						Proto.ZPPlayer item = Read((Proto.ZPPlayer)null, source);
						ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						player.Add(item);
					}
					while(source.TryReadFieldHeader(key));
					continue;
				case 5:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.gaoround = source.ReadInt32();
					continue;
				case 6:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.actionTurn = source.ReadInt32();
					continue;
				case 7:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					int num;
					// Only the values 0, 1 and 2 map to gameType. For example, a value of 2
					// becomes (gameType)2, while a value of 3 reaches the default branch and
					// throws through the reader, so the field is never set to an undefined member.
					switch(num = source.ReadInt32())
					{
						case 0:
						case 1:
						case 2:
							enumValue = (Proto.gameType)num;
							break;
						default:
							source.ThrowEnumException(typeof(global::Proto.gameType), num);
							break;
					}
					instance.gameType = enumValue;
					continue;
				case 8:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
					}
					Proto.ZPDesk.DeskBreak deskbreak;
					deskbreak = instance.deskbreak;
					// The current deskbreak is passed into Read so the nested fields merge into
					// it. The result is assigned back only when it is non-null, so an existing
					// value is never cleared here.
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					deskbreak = Read(deskbreak, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(deskbreak != null)
					{
						instance.deskbreak = deskbreak;
					}
					continue;
				case 9:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
					}
					// The three game-state fields 9, 10 and 11 follow the same merge pattern as
					// field 8, each with its own nested reader.
					global::Proto.PHZGameInfo phzGame;
					phzGame = instance.phzGame;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					phzGame = Read(phzGame, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(phzGame != null)
					{
						instance.phzGame = phzGame;
					}
					continue;
				case 10:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
					}
					global::Proto.WHZGameInfo whzGame;
					whzGame = instance.whzGame;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					whzGame = Read(whzGame, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(whzGame != null)
					{
						instance.whzGame = whzGame;
					}
					continue;
				case 11:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
					}
					global::Proto.LHQGameInfo lhqGame;
					lhqGame = instance.lhqGame;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					lhqGame = Read(lhqGame, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(lhqGame != null)
					{
						instance.lhqGame = lhqGame;
					}
					continue;
				case 12:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.playercounts = source.ReadInt32();
					continue;
				case 13:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.owner = source.ReadInt32();
					continue;
				case 14:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.currentRound = source.ReadInt32();
					continue;
				case 15:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.round = source.ReadInt32();
					continue;
				case 16:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.leftCount = source.ReadInt32();
					continue;
				case 17:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.outseat = source.ReadInt32();
					continue;
				// There is no case for field 18. A field-18 entry on the wire falls through to the
				// default branch and ends up in the extension data.
				case 19:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.lastseat = source.ReadInt32();
					continue;
				case 20:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.lastcard = source.ReadInt32();
					continue;
				case 21:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.hucard = source.ReadInt32();
					continue;
				case 22:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.turnseat = source.ReadInt32();
					continue;
				case 23:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.lastpengpaochiseat = source.ReadInt32();
					continue;
				case 24:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.mocard = source.ReadInt32();
					continue;
				case 25:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.mocardseat = source.ReadInt32();
					continue;
				case 26:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.liangzhangcard = source.ReadInt32();
					continue;
				case 27:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.begin = source.ReadInt32();
					continue;
				case 28:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					// Repeated int32 fields accept both encodings. Wire type String means a packed
					// block of varints, and any other wire type means one header per value.
					List<int> canhuseat;
					canhuseat = instance.canhuseat;
					if(canhuseat == null)
					{
						canhuseat = new List<int>();
					}
					if(source.WireType != WireType.String)
					{
						// Unpacked form: values keep being added while the next header repeats the
						// same field number.
						key = source.FieldNumber;
						do
						{
							canhuseat.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					// Packed form: the block is one length-prefixed sub-item, and HasSubValue
					// stays true until its bytes are used up.
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						canhuseat.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 29:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					// The same local is reused for the canpengseat, canchiseat and canpaoseat
					// lists in fields 29 to 31, with the identical packed or unpacked handling.
					canhuseat = instance.canpengseat;
					if(canhuseat == null)
					{
						canhuseat = new List<int>();
					}
					if(source.WireType != WireType.String)
					{
						key = source.FieldNumber;
						do
						{
							canhuseat.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						canhuseat.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 30:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					canhuseat = instance.canchiseat;
					if(canhuseat == null)
					{
						canhuseat = new List<int>();
					}
					if(source.WireType != WireType.String)
					{
						key = source.FieldNumber;
						do
						{
							canhuseat.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						canhuseat.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 31:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					canhuseat = instance.canpaoseat;
					if(canhuseat == null)
					{
						canhuseat = new List<int>();
					}
					if(source.WireType != WireType.String)
					{
						key = source.FieldNumber;
						do
						{
							canhuseat.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						canhuseat.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 32:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);}
					instance.dingshen = source.ReadInt32();
					continue;
				// Unknown fields are not skipped. They are handed to AppendExtensionData, which
				// requires ZPDesk to implement IExtensible, otherwise the cast throws.
				default:
					if((object)instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					continue;
			}
		}
		// A message with no fields at all still yields a registered, default-constructed desk, so
		// this method never returns null.
		if((object)instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk()), source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes a break-table vote in field order 1 to 9, leaving out fields that hold their
	/// default, and ends with any retained extension data.
	/// </summary>
	private static void Write(Proto.ZPDesk.DeskBreak instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact DeskBreak type is accepted. A subclass instance throws instead of being
		// written with this field layout.
		if(((object)instance).GetType() != typeof(global::Proto.ZPDesk.DeskBreak))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.ZPDesk.DeskBreak), ((object)instance).GetType());
		}
		List<string> result;
		result = instance.result;
		if(result != null)
		{
			List<string>.Enumerator enumerator = result.GetEnumerator();
			while(enumerator.MoveNext())
			{
				string item = enumerator.Current;
				// Each string is written with its own field-1 header. Strings cannot be packed,
				// which matches the reader's unpacked-only loop for field 1.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(item, dest);
			}
		}
		List<int> noselectedseat;
		noselectedseat = instance.noselectedseat;
		if(noselectedseat != null)
		{
			List<int>.Enumerator enumerator2 = noselectedseat.GetEnumerator();
			while(enumerator2.MoveNext())
			{
				int num = enumerator2.Current;
				// noselectedseat is written unpacked, one header per seat. The reader accepts this
				// form as well as the packed one.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
		}
		int time = instance.time;
		// A zero time is not written. Because the reader leaves absent fields untouched, a zero
		// survives a round trip only when the target already held zero.
		if(time != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(time, dest);
		}
		string title;
		title = instance.title;
		if(title != null)
		{
			// Both null and empty titles are left out, so a reader cannot tell the two apart.
			if(!(title == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(title, dest);
			}
		}
		List<bool> yesorno;
		yesorno = instance.yesorno;
		if(yesorno != null)
		{
			List<bool>.Enumerator enumerator3 = yesorno.GetEnumerator();
			while(enumerator3.MoveNext())
			{
				bool item2 = enumerator3.Current;
				// The votes keep list order, one field-5 entry per seat's bool. An empty list
				// writes nothing.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(item2, dest);
			}
		}
		int applyseat = instance.applyseat;
		// Seat 0 is treated as the default and is not written, so applyseat 0 reads back as
		// whatever the target already held.
		if(applyseat != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(applyseat, dest);
		}
		Proto.PHZGame.PHZResult phzResult;
		phzResult = instance.phzResult;
		if(phzResult != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			// StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
			// result has been written. The two calls must stay paired around the nested Write.
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)phzResult, dest);
			Write(phzResult, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
		Proto.WHZGame.WHZResult whzResult;
		whzResult = instance.whzResult;
		if(whzResult != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)whzResult, dest);
			Write(whzResult, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
		Proto.LHQGame.LHQResult lhqResult;
		lhqResult = instance.lhqResult;
		if(lhqResult != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object)lhqResult, dest);
			Write(lhqResult, dest);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
		}
		// Extension fields collected on read are written after the known fields, so unknown data
		// passes through unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Reads a break-table vote with the same lazy-create-and-merge rules as the desk reader, and
	/// never returns null.
	/// </summary>
	private static global::Proto.ZPDesk.DeskBreak Read(global::Proto.ZPDesk.DeskBreak instance, global::ProtoBuf.ProtoReader source)
	{
		int key;
		while((key=source.ReadFieldHeader())>0)
		{
			switch(key)
			{
				case 1:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);}
					List<string> result;
					result = instance.result;
					if(result == null)
					{
						result = new List<string>();
					}
					// Field 1 is read only in its unpacked form. Each string has its own header,
					// and the loop continues while the next header is field 1 again.
					key = source.FieldNumber;
					do
					{
						result.Add(source.ReadString());
					}
					while(source.TryReadFieldHeader(key));
					continue;
				case 2:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);}
					List<int> noselectedseat;
					noselectedseat = instance.noselectedseat;
					if(noselectedseat == null)
					{
						noselectedseat = new List<int>();
					}
					// noselectedseat, like the other repeated ints, takes either the packed block
					// or individual field-2 entries.
					if(source.WireType != WireType.String)
					{
						key = source.FieldNumber;
						do
						{
							noselectedseat.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						noselectedseat.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 3:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);}
					instance.time = source.ReadInt32();
					continue;
				case 4:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
					}
					string text;
					text = source.ReadString();
					// The title is assigned only for a non-null string, so an existing title is
					// kept otherwise. An empty string on the wire still overwrites the existing
					// title.
					if(text != null)
					{
						instance.title = text;
					}
					continue;
				case 5:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);}
					List<bool> yesorno;
					yesorno = instance.yesorno;
					if(yesorno == null)
					{
						yesorno = new List<bool>();
					}
					// Bools are varints, so yesorno also supports the packed form. Each value is
					// decoded with ReadBoolean, which treats a nonzero varint as true.
					if(source.WireType != WireType.String)
					{
						key = source.FieldNumber;
						do
						{
							yesorno.Add(source.ReadBoolean());
						}
						while(source.TryReadFieldHeader(key));
						continue;
					}
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
					{
						yesorno.Add(source.ReadBoolean());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					continue;
				case 6:
					if((object)instance==null){ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);}
					instance.applyseat = source.ReadInt32();
					continue;
				case 7:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
					}
					global::Proto.PHZGame.PHZResult pHZResult;
					pHZResult = instance.phzResult;
					// Each per-variant result, in fields 7 to 9, is merged into the result the
					// instance already holds, then stored back when the nested read returns a
					// value.
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					pHZResult = Read(pHZResult, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(pHZResult != null)
					{
						instance.phzResult = pHZResult;
					}
					continue;
				case 8:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
					}
					global::Proto.WHZGame.WHZResult wHZResult;
					wHZResult = instance.whzResult;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					wHZResult = Read(wHZResult, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(wHZResult != null)
					{
						instance.whzResult = wHZResult;
					}
					continue;
				case 9:
					if(instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
					}
					global::Proto.LHQGame.LHQResult lHQResult;
					lHQResult = instance.lhqResult;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					lHQResult = Read(lHQResult, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					if(lHQResult != null)
					{
						instance.lhqResult = lHQResult;
					}
					continue;
				default:
					// Fields outside 1 to 9 are kept as extension data. This lets Write emit them
					// again, after the known fields.
					if((object)instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
					}
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					continue;
			}
		}
		// Covers an empty sub-message: a desk-break with no fields still produces a new,
		// registered object for the caller to store.
		if((object)instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject((object)(instance = new Proto.ZPDesk.DeskBreak()), source);
		}
		return instance;
	}
}
