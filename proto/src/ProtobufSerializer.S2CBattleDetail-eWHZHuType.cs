/*
 * Encodes and decodes several protocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each message
 * Write rejects derived instances, emits only fields that differ from their default, recurses into
 * the matching Write overload for nested messages inside a length-prefixed sub-item, and ends by
 * appending any retained extension data. Each Read loops over field headers until the reader
 * reports the end of the current message or sub-item, creates its object lazily and registers it
 * with the reader, and keeps unknown field numbers as extension data so a later Write can emit
 * them again. Nested reads and writes call each other by overload, and every StartSubItem token
 * must be handed back to EndSubItem once the nested call returns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
		/// <summary>
		/// Decodes a PlayerScore into instance, which may be null or an existing object to merge
		/// into; fields absent from the stream keep whatever value the object already had. Fields
		/// 1, 3 and 4 are read as int32 varints into id, score and backID, and field 2 is the name
		/// string.
		/// </summary>
		private static Proto.PlayerScore Read(Proto.PlayerScore instance, ProtoReader r)
		{
			int key;
			// ReadFieldHeader yields the next field number, or 0 at the end of the message or of
			// the enclosing sub-item, which is what ends this loop.
			while ((key = r.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
				case 1:
				{
					// The object is created only when the first field arrives, and it is passed to
					// NoteObject at that moment so the reader has it registered as soon as it
					// exists.
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
					}
					instance.id = r.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
					}
					string value = r.ReadString();
					// A null string leaves the existing name untouched instead of clearing it.
					if (value != null)
					{
						instance.name = value;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
					}
					instance.score = r.ReadInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
					}
					instance.backID = r.ReadInt32();
					break;
				}
				// Any field number without its own case, for example a field 5, lands here.
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
					}
					// The unknown field is stored as extension data on the instance rather than
					// dropped, which is why instance must exist before this call.
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			// A message with no fields at all still yields a fresh object, so callers never
			// receive null from this Read.
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.PlayerScore(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes each Battle in battle as its own field-1 entry, so the list goes out as an
		/// unpacked repeated message; a null or empty list writes nothing for field 1.
		/// </summary>
		private static void Write(Proto.S2CBattleDetail instance, ProtoWriter w)
		{
			// Only the exact declared type can be written; a subclass instance is sent to
			// ThrowUnexpectedSubtype instead of being encoded with this type's layout.
			if (instance.GetType() != typeof(Proto.S2CBattleDetail))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CBattleDetail), instance.GetType());
			}
			if (instance.battle != null)
			{
				foreach (Proto.Battle item in instance.battle)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, w);
					// StartSubItem opens a length-delimited frame for the nested Battle, and the
					// returned token has to be passed to EndSubItem after the nested Write so the
					// frame is closed at the right place.
					SubItemToken token = ProtoWriter.StartSubItem(item, w);
					Write(item, w);
					ProtoWriter.EndSubItem(token, w);
				}
			}
			// Extension data kept by an earlier Read goes out after all known fields.
			ProtoWriter.AppendExtensionData(instance, w);
		}

		/// <summary>
		/// Decodes an S2CBattleDetail whose only known field is the repeated Battle message at
		/// field 1; anything else is kept as extension data.
		/// </summary>
		private static Proto.S2CBattleDetail Read(Proto.S2CBattleDetail instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CBattleDetail(), r);
					}
					List<Proto.Battle> list = instance.battle;
					if (list == null)
					{
						list = new List<Proto.Battle>();
					}
					// The current field number is remembered so the do-while can keep consuming
					// consecutive field-1 headers; TryReadFieldHeader only advances when the next
					// header carries that same number, otherwise it leaves the header for the
					// outer loop.
					int fieldNumber = r.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(r);
						// Passing default, which is null, makes every element a newly created
						// Battle rather than merging into an earlier one.
						Proto.Battle item = Read(default(Proto.Battle), r);
						ProtoReader.EndSubItem(token, r);
						list.Add(item);
					}
					while (r.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CBattleDetail(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CBattleDetail(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes the single nested record as field 1 inside a sub-item frame and skips it when
		/// null, so a result with no record writes only its extension data.
		/// </summary>
		private static void Write(Proto.S2CBattleResult instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CBattleResult))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CBattleResult), instance.GetType());
			}
			if (instance.record != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(instance.record, w);
				Write(instance.record, w);
				ProtoWriter.EndSubItem(token, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		private static Proto.S2CBattleResult Read(Proto.S2CBattleResult instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CBattleResult(), r);
					}
					SubItemToken token = ProtoReader.StartSubItem(r);
					// The current record is passed in so the nested Read can merge into it, and
					// the returned object is stored only when it is not null.
					Proto.BattleResult value = Read(instance.record, r);
					ProtoReader.EndSubItem(token, r);
					if (value != null)
					{
						instance.record = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CBattleResult(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CBattleResult(), r);
			}
			return instance;
		}

		/// <summary>
		/// Uses the same layout as the S2CBattleDetail writer, with the battles list going out as
		/// unpacked field-1 sub-items, one per Battle.
		/// </summary>
		private static void Write(Proto.S2CBattles instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CBattles))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CBattles), instance.GetType());
			}
			if (instance.battles != null)
			{
				foreach (Proto.Battle item in instance.battles)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, w);
					SubItemToken token = ProtoWriter.StartSubItem(item, w);
					Write(item, w);
					ProtoWriter.EndSubItem(token, w);
				}
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		/// <summary>
		/// Mirrors the S2CBattleDetail reader: consecutive field-1 entries are read in one run,
		/// each into a freshly created Battle appended to list.
		/// </summary>
		private static Proto.S2CBattles Read(Proto.S2CBattles instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CBattles(), r);
					}
					List<Proto.Battle> list = instance.battles;
					if (list == null)
					{
						list = new List<Proto.Battle>();
					}
					int fieldNumber = r.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(r);
						Proto.Battle item = Read(default(Proto.Battle), r);
						ProtoReader.EndSubItem(token, r);
						list.Add(item);
					}
					while (r.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CBattles(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CBattles(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes zpDesk as a nested ZPDesk at field 1, omitted when null.
		/// </summary>
		private static void Write(Proto.S2CCreateRoom instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CCreateRoom))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CCreateRoom), instance.GetType());
			}
			if (instance.zpDesk != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(instance.zpDesk, w);
				Write(instance.zpDesk, w);
				ProtoWriter.EndSubItem(token, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		private static Proto.S2CCreateRoom Read(Proto.S2CCreateRoom instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CCreateRoom(), r);
					}
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Merges into the existing zpDesk when there is one; a null result leaves the
					// field unchanged.
					Proto.ZPDesk value = Read(instance.zpDesk, r);
					ProtoReader.EndSubItem(token, r);
					if (value != null)
					{
						instance.zpDesk = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CCreateRoom(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CCreateRoom(), r);
			}
			return instance;
		}

		/// <summary>
		/// Same shape as the S2CCreateRoom writer, but the ZPDesk at field 1 comes from desk.
		/// </summary>
		private static void Write(Proto.S2CJoinRoom instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CJoinRoom))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CJoinRoom), instance.GetType());
			}
			if (instance.desk != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(instance.desk, w);
				Write(instance.desk, w);
				ProtoWriter.EndSubItem(token, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		private static Proto.S2CJoinRoom Read(Proto.S2CJoinRoom instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CJoinRoom(), r);
					}
					SubItemToken token = ProtoReader.StartSubItem(r);
					// As with S2CCreateRoom, incoming data merges into the current desk and only a
					// non-null result replaces it.
					Proto.ZPDesk value = Read(instance.desk, r);
					ProtoReader.EndSubItem(token, r);
					if (value != null)
					{
						instance.desk = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CJoinRoom(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CJoinRoom(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes the eleven login fields in field-number order, leaving out null or empty strings,
		/// zero integers and a gameType of PENGHUZI, since a reader treats an absent field as that
		/// default.
		/// </summary>
		private static void Write(Proto.S2CLogin instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CLogin))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CLogin), instance.GetType());
			}
			if (instance.unionid != null && instance.unionid != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				ProtoWriter.WriteString(instance.unionid, w);
			}
			if (instance.nickname != null && instance.nickname != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, w);
				ProtoWriter.WriteString(instance.nickname, w);
			}
			if (instance.headimgurl != null && instance.headimgurl != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, w);
				ProtoWriter.WriteString(instance.headimgurl, w);
			}
			if (instance.sex != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
				ProtoWriter.WriteInt32(instance.sex, w);
			}
			if (instance.id != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
				ProtoWriter.WriteInt32(instance.id, w);
			}
			if (instance.ip != null && instance.ip != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, w);
				ProtoWriter.WriteString(instance.ip, w);
			}
			if (instance.card != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, w);
				ProtoWriter.WriteInt32(instance.card, w);
			}
			// gameType goes on the wire as its mapped integer rather than its CLR value: WAIHUZI
			// writes 1 and LIUHUQIANG writes 2, while a value outside the listed members throws
			// through ThrowEnumException after the field header is already written.
			if (instance.gameType != Proto.gameType.PENGHUZI)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
				Proto.gameType gameType2 = instance.gameType;
				if (gameType2 == Proto.gameType.PENGHUZI)
				{
					ProtoWriter.WriteInt32(0, w);
				}
				else if (gameType2 == Proto.gameType.WAIHUZI)
				{
					ProtoWriter.WriteInt32(1, w);
				}
				else if (gameType2 != Proto.gameType.LIUHUQIANG)
				{
					ProtoWriter.ThrowEnumException(w, gameType2);
				}
				else
				{
					ProtoWriter.WriteInt32(2, w);
				}
			}
			if (instance.game != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
				ProtoWriter.WriteInt32(instance.game, w);
			}
			if (instance.city != null && instance.city != "")
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, w);
				ProtoWriter.WriteString(instance.city, w);
			}
			if (instance.tipmsg != null && instance.tipmsg != "")
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, w);
				ProtoWriter.WriteString(instance.tipmsg, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		/// <summary>
		/// Decodes S2CLogin: fields 1, 2, 3, 6, 10 and 11 are strings, fields 4, 5, 7 and 9 are
		/// int32 varints, and field 8 is the gameType enum.
		/// </summary>
		private static Proto.S2CLogin Read(Proto.S2CLogin instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.unionid = value;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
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
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.headimgurl = value;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					instance.sex = r.ReadInt32();
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					instance.id = r.ReadInt32();
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.ip = value;
					}
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					instance.card = r.ReadInt32();
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					// Maps the wire integer back to a named member, so 0 becomes PENGHUZI and 2
					// becomes LIUHUQIANG; a value such as 3 or -1 throws instead of storing an
					// unnamed enum value.
					int value = r.ReadInt32();
					switch (value)
					{
					case 0:
						instance.gameType = Proto.gameType.PENGHUZI;
						break;
					case 1:
						instance.gameType = Proto.gameType.WAIHUZI;
						break;
					case 2:
						instance.gameType = Proto.gameType.LIUHUQIANG;
						break;
					default:
						r.ThrowEnumException(typeof(Proto.gameType), value);
						break;
					}
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					instance.game = r.ReadInt32();
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.city = value;
					}
					break;
				}
				case 11:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.tipmsg = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CLogin(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes message as field 1 only when it is neither null nor empty, so an empty message
		/// reaches the wire as no field at all.
		/// </summary>
		private static void Write(Proto.S2CSystemMessage instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.S2CSystemMessage))
			{
				ThrowUnexpectedSubtype(typeof(Proto.S2CSystemMessage), instance.GetType());
			}
			if (instance.message != null && instance.message != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				ProtoWriter.WriteString(instance.message, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		/// <summary>
		/// Decodes the single string field; since an empty message was never written, an absent
		/// field leaves message at whatever value the instance already held.
		/// </summary>
		private static Proto.S2CSystemMessage Read(Proto.S2CSystemMessage instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.S2CSystemMessage(), r);
					}
					string value = r.ReadString();
					if (value != null)
					{
						instance.message = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.S2CSystemMessage(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.S2CSystemMessage(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes option as field 1 and result as field 2, each framed as a sub-item and each
		/// skipped when null.
		/// </summary>
		private static void Write(Proto.WHZGameInfo instance, ProtoWriter w)
		{
			if (instance.GetType() != typeof(Proto.WHZGameInfo))
			{
				ThrowUnexpectedSubtype(typeof(Proto.WHZGameInfo), instance.GetType());
			}
			Proto.WHZOption option = instance.option;
			if (option != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, w);
				SubItemToken token = ProtoWriter.StartSubItem(option, w);
				Write(option, w);
				ProtoWriter.EndSubItem(token, w);
			}
			Proto.WHZGame.WHZResult result = instance.result;
			if (result != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, w);
				SubItemToken token2 = ProtoWriter.StartSubItem(result, w);
				Write(result, w);
				ProtoWriter.EndSubItem(token2, w);
			}
			ProtoWriter.AppendExtensionData(instance, w);
		}

		/// <summary>
		/// Decodes WHZGameInfo, merging field 1 into the existing option and field 2 into the
		/// existing result, and replacing either only with a non-null object.
		/// </summary>
		private static Proto.WHZGameInfo Read(Proto.WHZGameInfo instance, ProtoReader r)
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
						ProtoReader.NoteObject(instance = new Proto.WHZGameInfo(), r);
					}
					SubItemToken token = ProtoReader.StartSubItem(r);
					Proto.WHZOption value2 = Read(instance.option, r);
					ProtoReader.EndSubItem(token, r);
					if (value2 != null)
					{
						instance.option = value2;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.WHZGameInfo(), r);
					}
					SubItemToken token = ProtoReader.StartSubItem(r);
					Proto.WHZGame.WHZResult value = Read(instance.result, r);
					ProtoReader.EndSubItem(token, r);
					if (value != null)
					{
						instance.result = value;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new Proto.WHZGameInfo(), r);
					}
					r.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Proto.WHZGameInfo(), r);
			}
			return instance;
		}

		/// <summary>
		/// Writes a bare eWHZHuType as a one-field message: header 1 followed by the wire integer,
		/// which runs from 1 to 16 in the order of the branches below, so jiudui writes 1, pinghu
		/// 15 and huangzhuang 16. No member maps to 0 and nothing is skipped as a default, so a
		/// valid value always produces a header and a value.
		/// </summary>
		private static void Write(Proto.WHZGame.eWHZHuType data, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (data == Proto.WHZGame.eWHZHuType.jiudui)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.xiangxiangxu)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.heihu)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.honghu)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.yidianhong)
			{
				ProtoWriter.WriteInt32(5, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.quanpenghu)
			{
				ProtoWriter.WriteInt32(6, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.waifei)
			{
				ProtoWriter.WriteInt32(7, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.pengfei)
			{
				ProtoWriter.WriteInt32(8, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.tianhu)
			{
				ProtoWriter.WriteInt32(9, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.dihu)
			{
				ProtoWriter.WriteInt32(10, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.yijuhong)
			{
				ProtoWriter.WriteInt32(11, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.liangjuhong)
			{
				ProtoWriter.WriteInt32(12, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.yijuhongyidianhong)
			{
				ProtoWriter.WriteInt32(13, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.daidihu)
			{
				ProtoWriter.WriteInt32(14, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.pinghu)
			{
				ProtoWriter.WriteInt32(15, writer);
			}
			else if (data == Proto.WHZGame.eWHZHuType.huangzhuang)
			{
				ProtoWriter.WriteInt32(16, writer);
			}
			else
			{
				// A value not listed above reaches ThrowEnumException only after header 1 has been
				// written.
				ProtoWriter.ThrowEnumException(writer, data);
			}
		}
}
