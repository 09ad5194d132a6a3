/*
 * Reads and writes card-game messages (round results, options, discarded cards, melded words and
 * win data) in the protobuf wire format, with one static Write and Read pair per type. A container
 * Write emits a field header, opens a length-delimited sub-item, calls the matching nested Write,
 * then closes it. Each Read loops over field headers until ReadFieldHeader returns zero, creates
 * its object lazily on the first field and registers it with NoteObject, so an empty message still
 * yields an instance. Enum values outside the known set raise an enum exception in both
 * directions. Unknown fields are kept as extension data on read and appended again on write, so
 * they survive a round trip.
 */
using Proto;
using LHQGame = Proto.LHQGame;
using PHZGame = Proto.PHZGame;
using WHZGame = Proto.WHZGame;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Timers;

public sealed partial class ProtobufSerializer : TypeModel
{

	/// <summary>
	/// Writes the three optional results as fields 1, 2 and 3, emitting nothing for a null one. The
	/// exact-type check throws for any subclass because only this type's members are written here.
	/// obj must be non-null, since GetType is called on it.
	/// </summary>
	private static void Write(EventZPResult obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(EventZPResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventZPResult), ((object)obj).GetType());
		}
		PHZGame.PHZResult pHZResult = obj.phzResult;
		if (pHZResult != null)
		{
			// WireType.String marks a length-prefixed payload: StartSubItem opens it and
			// EndSubItem closes it once the nested message is written, so every Start must be
			// matched by its End with the same token.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(pHZResult, dest);
			ProtobufSerializer.Write(pHZResult, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		WHZGame.WHZResult wHZResult = obj.whzResult;
		if (wHZResult != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken subItemToken1 = ProtoWriter.StartSubItem(wHZResult, dest);
			ProtobufSerializer.Write(wHZResult, dest);
			ProtoWriter.EndSubItem(subItemToken1, dest);
		}
		LHQGame.LHQResult lHQResult = obj.lhqResult;
		if (lHQResult != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken subItemToken2 = ProtoWriter.StartSubItem(lHQResult, dest);
			ProtobufSerializer.Write(lHQResult, dest);
			ProtoWriter.EndSubItem(subItemToken2, dest);
		}
		// Fields captured as unknown when this object was read are written back after the known
		// fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// obj is either an instance to fill or null. Reading stops when ReadFieldHeader returns 0 at
	/// the end of the current message or sub-item. For each known field, the current sub-message is
	/// handed to the nested Read as the instance to fill.
	/// </summary>
	private static EventZPResult Read(EventZPResult obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			SubItemToken subItemToken;
			if (num == 1)
			{
				if (obj == null)
				{
					EventZPResult eventZPResult = new EventZPResult();
					// The new instance is registered with the reader as soon as it is created,
					// before any of its fields are read.
					ProtoReader.NoteObject(eventZPResult, source);
					obj = eventZPResult;
				}
				PHZGame.PHZResult pHZResult = obj.phzResult;
				subItemToken = ProtoReader.StartSubItem(source);
				PHZGame.PHZResult pHZResult1 = ProtobufSerializer.Read(pHZResult, source);
				ProtoReader.EndSubItem(subItemToken, source);
				PHZGame.PHZResult pHZResult2 = pHZResult1;
				// A null from the nested Read leaves the existing value in place instead of
				// clearing it.
				if (pHZResult2 != null)
				{
					obj.phzResult = pHZResult2;
				}
			}
			else
			{
				// The tests are inverted: field 2 is handled in the outer else below, and field 3
				// and every unknown number come through this branch.
				if (num != 2)
				{
					if (num == 3)
					{
						if (obj == null)
						{
							EventZPResult eventZPResult2 = new EventZPResult();
							ProtoReader.NoteObject(eventZPResult2, source);
							obj = eventZPResult2;
						}
						LHQGame.LHQResult lHQResult = obj.lhqResult;
						subItemToken = ProtoReader.StartSubItem(source);
						LHQGame.LHQResult lHQResult1 = ProtobufSerializer.Read(lHQResult, source);
						ProtoReader.EndSubItem(subItemToken, source);
						LHQGame.LHQResult lHQResult2 = lHQResult1;
						if (lHQResult2 != null)
						{
							obj.lhqResult = lHQResult2;
						}
					}
					else
					{
						if (obj == null)
						{
							EventZPResult eventZPResult3 = new EventZPResult();
							ProtoReader.NoteObject(eventZPResult3, source);
							obj = eventZPResult3;
						}
						// Unknown field numbers are copied raw into the object's extension store
						// rather than skipped, which is what lets Write emit them again.
						source.AppendExtensionData(obj);
					}
				}
				else
				{
					if (obj == null)
					{
						EventZPResult eventZPResult4 = new EventZPResult();
						ProtoReader.NoteObject(eventZPResult4, source);
						obj = eventZPResult4;
					}
					WHZGame.WHZResult wHZResult = obj.whzResult;
					subItemToken = ProtoReader.StartSubItem(source);
					WHZGame.WHZResult wHZResult1 = ProtobufSerializer.Read(wHZResult, source);
					ProtoReader.EndSubItem(subItemToken, source);
					WHZGame.WHZResult wHZResult2 = wHZResult1;
					if (wHZResult2 != null)
					{
						obj.whzResult = wHZResult2;
					}
				}
			}
		}
		// An empty message never enters the loop, so a default instance is created here and the
		// method never returns null.
		if (obj == null)
		{
			EventZPResult eventZPResult5 = new EventZPResult();
			ProtoReader.NoteObject(eventZPResult5, source);
			obj = eventZPResult5;
		}
		return obj;
	}

	/// <summary>
	/// Only the values 0, 1 and 2 are accepted, each written as the same varint under field 1. Any
	/// other value, such as a cast 3, goes to ThrowEnumException and is not written.
	/// </summary>
	private static void Write(gameResultType fd, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)fd == 0)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else
		{
			if ((int)fd == 1)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else
			{
				if ((int)fd == 2)
				{
					ProtoWriter.WriteInt32(2, dest);
				}
				else
				{
					ProtoWriter.ThrowEnumException(dest, fd);
				}
			}
		}
	}
	/// <summary>
	/// Reads a bare varint with no field header and maps it back. The local starts at 0, which is
	/// the result for input 0. A value outside 0 to 2, such as 5, is passed to ThrowEnumException.
	/// </summary>
	private static gameResultType Read(gameResultType fd, ProtoReader source)
	{
		gameResultType gameResultType = 0;
		int num = source.ReadInt32();
		if (num == 0)
		{
			gameResultType = 0;
		}
		else
		{
			if (num == 1)
			{
				gameResultType = (gameResultType)1;
			}
			else
			{
				if (num == 2)
				{
					gameResultType = (gameResultType)2;
				}
				else
				{
					source.ThrowEnumException(typeof(gameResultType), num);
				}
			}
		}
		return gameResultType;
	}

	/// <summary>
	/// Same scheme as the result-type writer: 0, 1 and 2 are written as varints under field 1, and
	/// every other value is rejected.
	/// </summary>
	private static void Write(gameType fd, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)fd == 0)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else
		{
			if ((int)fd == 1)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else
			{
				if ((int)fd == 2)
				{
					ProtoWriter.WriteInt32(2, dest);
				}
				else
				{
					ProtoWriter.ThrowEnumException(dest, fd);
				}
			}
		}
	}
	/// <summary>
	/// Maps a raw varint of 0, 1 or 2 back to gameType. Any other number reaches ThrowEnumException
	/// with the offending value.
	/// </summary>
	private static gameType Read(gameType fd, ProtoReader source)
	{
		gameType gameType = 0;
		int num = source.ReadInt32();
		if (num == 0)
		{
			gameType = 0;
		}
		else
		{
			if (num == 1)
			{
				gameType = (gameType)1;
			}
			else
			{
				if (num == 2)
				{
					gameType = (gameType)2;
				}
				else
				{
					source.ThrowEnumException(typeof(gameType), num);
				}
			}
		}
		return gameType;
	}

	/// <summary>
	/// Writes the option as field 1 and the result as field 2, each only when it is set, followed
	/// by any preserved unknown fields. A subclass instance is rejected before anything is written.
	/// </summary>
	private static void Write(LHQGameInfo obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(LHQGameInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LHQGameInfo), ((object)obj).GetType());
		}
		LHQOption lHQOption = obj.option;
		if (lHQOption != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken subItemToken = ProtoWriter.StartSubItem(lHQOption, dest);
			ProtobufSerializer.Write(lHQOption, dest);
			ProtoWriter.EndSubItem(subItemToken, dest);
		}
		LHQGame.LHQResult lHQResult = obj.result;
		if (lHQResult != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken subItemToken1 = ProtoWriter.StartSubItem(lHQResult, dest);
			ProtobufSerializer.Write(lHQResult, dest);
			ProtoWriter.EndSubItem(subItemToken1, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills the option and field 2 the result. Each is passed to its nested reader as the
	/// existing instance and replaced only by a non-null return.
	/// </summary>
	private static LHQGameInfo Read(LHQGameInfo obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			SubItemToken subItemToken;
			if (num == 1)
			{
				if (obj == null)
				{
					LHQGameInfo lHQGame = new LHQGameInfo();
					ProtoReader.NoteObject(lHQGame, source);
					obj = lHQGame;
				}
				LHQOption lHQOption = obj.option;
				subItemToken = ProtoReader.StartSubItem(source);
				LHQOption lHQOption1 = ProtobufSerializer.Read(lHQOption, source);
				ProtoReader.EndSubItem(subItemToken, source);
				LHQOption lHQOption2 = lHQOption1;
				if (lHQOption2 != null)
				{
					obj.option = lHQOption2;
				}
			}
			else
			{
				// Field 2 is the else branch, so every number other than 1 and 2 arrives here and
				// is stored as extension data.
				if (num != 2)
				{
					if (obj == null)
					{
						LHQGameInfo lHQGame1 = new LHQGameInfo();
						ProtoReader.NoteObject(lHQGame1, source);
						obj = lHQGame1;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						LHQGameInfo lHQGame2 = new LHQGameInfo();
						ProtoReader.NoteObject(lHQGame2, source);
						obj = lHQGame2;
					}
					LHQGame.LHQResult lHQResult = obj.result;
					subItemToken = ProtoReader.StartSubItem(source);
					LHQGame.LHQResult lHQResult1 = ProtobufSerializer.Read(lHQResult, source);
					ProtoReader.EndSubItem(subItemToken, source);
					LHQGame.LHQResult lHQResult2 = lHQResult1;
					if (lHQResult2 != null)
					{
						obj.result = lHQResult2;
					}
				}
			}
		}
		if (obj == null)
		{
			LHQGameInfo lHQGame3 = new LHQGameInfo();
			ProtoReader.NoteObject(lHQGame3, source);
			obj = lHQGame3;
		}
		return obj;
	}

	/// <summary>
	/// Accepts only 1 to 9. Zero is not in the accepted set, so a default-valued eLHQHuType reaches
	/// ThrowEnumException instead of being written.
	/// </summary>
	private static void Write(LHQGame.eLHQHuType fd, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if ((int)fd == 1)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else
		{
			if ((int)fd == 2)
			{
				ProtoWriter.WriteInt32(2, dest);
			}
			else
			{
				if ((int)fd == 3)
				{
					ProtoWriter.WriteInt32(3, dest);
				}
				else
				{
					if ((int)fd == 4)
					{
						ProtoWriter.WriteInt32(4, dest);
					}
					else
					{
						if ((int)fd == 5)
						{
							ProtoWriter.WriteInt32(5, dest);
						}
						else
						{
							if ((int)fd == 6)
							{
								ProtoWriter.WriteInt32(6, dest);
							}
							else
							{
								if ((int)fd == 7)
								{
									ProtoWriter.WriteInt32(7, dest);
								}
								else
								{
									if ((int)fd == 8)
									{
										ProtoWriter.WriteInt32(8, dest);
									}
									else
									{
										if ((int)fd == 9)
										{
											ProtoWriter.WriteInt32(9, dest);
										}
										else
										{
											ProtoWriter.ThrowEnumException(dest, fd);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// The local starts at default, which is 0, and no branch produces that. Each accepted input
	/// from 1 to 9 overwrites it, and any other input, including 0, goes to ThrowEnumException.
	/// </summary>
	private static LHQGame.eLHQHuType Read(LHQGame.eLHQHuType fd, ProtoReader source)
	{
		LHQGame.eLHQHuType eLHQHuType = default(LHQGame.eLHQHuType);
		int num = source.ReadInt32();
		if (num == 1)
		{
			eLHQHuType = (LHQGame.eLHQHuType)1;
		}
		else
		{
			if (num == 2)
			{
				eLHQHuType = (LHQGame.eLHQHuType)2;
			}
			else
			{
				if (num == 3)
				{
					eLHQHuType = (LHQGame.eLHQHuType)3;
				}
				else
				{
					if (num == 4)
					{
						eLHQHuType = (LHQGame.eLHQHuType)4;
					}
					else
					{
						if (num == 5)
						{
							eLHQHuType = (LHQGame.eLHQHuType)5;
						}
						else
						{
							if (num == 6)
							{
								eLHQHuType = (LHQGame.eLHQHuType)6;
							}
							else
							{
								if (num == 7)
								{
									eLHQHuType = (LHQGame.eLHQHuType)7;
								}
								else
								{
									if (num == 8)
									{
										eLHQHuType = (LHQGame.eLHQHuType)8;
									}
									else
									{
										if (num == 9)
										{
											eLHQHuType = (LHQGame.eLHQHuType)9;
										}
										else
										{
											source.ThrowEnumException(typeof(LHQGame.eLHQHuType), num);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return eLHQHuType;
	}

	/// <summary>
	/// seat is written as field 1 only when it is nonzero, so seat 0 is absent from the output.
	/// Each card becomes its own field-2 varint (unpacked): cards [3, 7] produce two field-2
	/// headers carrying 3 and then 7.
	/// </summary>
	private static void Write(LHQGame.LHQBadCards obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(LHQGame.LHQBadCards))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LHQGame.LHQBadCards), ((object)obj).GetType());
		}
		int num = obj.seat;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		List<int> nums = obj.cards;
		if (nums != null)
		{
			// A null list writes nothing, and so does an empty list, because the loop never runs.
			foreach (int num1 in nums)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 sets seat, field 2 appends card values and any other field is kept as extension
	/// data. A message with no fields still returns a new instance.
	/// </summary>
	private static LHQGame.LHQBadCards Read(LHQGame.LHQBadCards obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					LHQGame.LHQBadCards lHQBadCard = new LHQGame.LHQBadCards();
					ProtoReader.NoteObject(lHQBadCard, source);
					obj = lHQBadCard;
				}
				// num is reused to hold the value here. This is harmless because the loop reloads
				// num from ReadFieldHeader before the next test.
				num = source.ReadInt32();
				obj.seat = num;
			}
			else
			{
				if (num != 2)
				{
					if (obj == null)
					{
						LHQGame.LHQBadCards lHQBadCard1 = new LHQGame.LHQBadCards();
						ProtoReader.NoteObject(lHQBadCard1, source);
						obj = lHQBadCard1;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						LHQGame.LHQBadCards lHQBadCard2 = new LHQGame.LHQBadCards();
						ProtoReader.NoteObject(lHQBadCard2, source);
						obj = lHQBadCard2;
					}
					List<int> nums = obj.cards;
					if (nums == null)
					{
						nums = new List<int>();
					}
					// Repeated ints may arrive packed (one length-delimited block of varints) or
					// unpacked (one header per value). Both forms are accepted, so packed bytes
					// holding 3 and 7 and two separate field-2 entries both add 3 and then 7.
					if (source.WireType == WireType.String)
					{
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							nums.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken, source);
					}
					else
					{
						// After the first value, TryReadFieldHeader consumes the next header only
						// if it has the same field number. A run of consecutive field-2 entries is
						// therefore read here, and the first different field is left for the outer
						// loop.
						num = source.FieldNumber;
						do
						{
							nums.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(num));
					}
				}
			}
		}
		if (obj == null)
		{
			LHQGame.LHQBadCards lHQBadCard3 = new LHQGame.LHQBadCards();
			ProtoReader.NoteObject(lHQBadCard3, source);
			obj = lHQBadCard3;
		}
		return obj;
	}

	/// <summary>
	/// Each word is written as its own length-delimited field-1 entry in list order. A null list
	/// writes no entries.
	/// </summary>
	private static void Write(LHQGame.LHQChiWords obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(LHQGame.LHQChiWords))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LHQGame.LHQChiWords), ((object)obj).GetType());
		}
		List<LHQGame.LHQWord> lHQWords = obj.lhqWords;
		if (lHQWords != null)
		{
			foreach (LHQGame.LHQWord lHQWord in lHQWords)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(lHQWord, dest);
				ProtobufSerializer.Write(lHQWord, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 collects words and every other number is kept as extension data.
	/// </summary>
	private static LHQGame.LHQChiWords Read(LHQGame.LHQChiWords obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					LHQGame.LHQChiWords lHQChiWord = new LHQGame.LHQChiWords();
					ProtoReader.NoteObject(lHQChiWord, source);
					obj = lHQChiWord;
				}
				List<LHQGame.LHQWord> lHQWords = obj.lhqWords;
				if (lHQWords == null)
				{
					lHQWords = new List<LHQGame.LHQWord>();
				}
				// Message items cannot be packed, so only the one-header-per-item form is handled.
				// Each item is read into a fresh instance (null is passed) rather than merged into
				// an existing element, and consecutive field-1 entries are consumed in one pass.
				num = source.FieldNumber;
				do
				{
					SubItemToken subItemToken = ProtoReader.StartSubItem(source);
					LHQGame.LHQWord lHQWord = ProtobufSerializer.Read((LHQGame.LHQWord)null, source);
					ProtoReader.EndSubItem(subItemToken, source);
					lHQWords.Add(lHQWord);
				}
				while (source.TryReadFieldHeader(num));
			}
			else
			{
				if (obj == null)
				{
					LHQGame.LHQChiWords lHQChiWord1 = new LHQGame.LHQChiWords();
					ProtoReader.NoteObject(lHQChiWord1, source);
					obj = lHQChiWord1;
				}
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			LHQGame.LHQChiWords lHQChiWord2 = new LHQGame.LHQChiWords();
			ProtoReader.NoteObject(lHQChiWord2, source);
			obj = lHQChiWord2;
		}
		return obj;
	}

	/// <summary>
	/// seat goes out as field 1 only when nonzero. Each word in fangzis becomes a separate
	/// length-delimited field-2 entry, in list order.
	/// </summary>
	private static void Write(LHQGame.LHQFangZi obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(LHQGame.LHQFangZi))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LHQGame.LHQFangZi), ((object)obj).GetType());
		}
		int num = obj.seat;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		List<LHQGame.LHQWord> lHQWords = obj.fangzis;
		if (lHQWords != null)
		{
			foreach (LHQGame.LHQWord lHQWord in lHQWords)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(lHQWord, dest);
				ProtobufSerializer.Write(lHQWord, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 sets seat, field 2 appends words and any other number is kept as extension data.
	/// </summary>
	private static LHQGame.LHQFangZi Read(LHQGame.LHQFangZi obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					LHQGame.LHQFangZi lHQFangZi = new LHQGame.LHQFangZi();
					ProtoReader.NoteObject(lHQFangZi, source);
					obj = lHQFangZi;
				}
				num = source.ReadInt32();
				obj.seat = num;
			}
			else
			{
				if (num != 2)
				{
					if (obj == null)
					{
						LHQGame.LHQFangZi lHQFangZi1 = new LHQGame.LHQFangZi();
						ProtoReader.NoteObject(lHQFangZi1, source);
						obj = lHQFangZi1;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						LHQGame.LHQFangZi lHQFangZi2 = new LHQGame.LHQFangZi();
						ProtoReader.NoteObject(lHQFangZi2, source);
						obj = lHQFangZi2;
					}
					List<LHQGame.LHQWord> lHQWords = obj.fangzis;
					if (lHQWords == null)
					{
						lHQWords = new List<LHQGame.LHQWord>();
					}
					// As with the melded words, each field-2 entry is read into a new word, and
					// the loop continues while the following header is also field 2.
					num = source.FieldNumber;
					do
					{
						SubItemToken subItemToken = ProtoReader.StartSubItem(source);
						LHQGame.LHQWord lHQWord = ProtobufSerializer.Read((LHQGame.LHQWord)null, source);
						ProtoReader.EndSubItem(subItemToken, source);
						lHQWords.Add(lHQWord);
					}
					while (source.TryReadFieldHeader(num));
				}
			}
		}
		if (obj == null)
		{
			LHQGame.LHQFangZi lHQFangZi3 = new LHQGame.LHQFangZi();
			ProtoReader.NoteObject(lHQFangZi3, source);
			obj = lHQFangZi3;
		}
		return obj;
	}

	/// <summary>
	/// score, hucard and hucardtype are written as fields 1 to 3, each only when nonzero. The
	/// huType list follows as unpacked field-4 varints, checked against the same 1-to-9 set as the
	/// standalone enum writer. An invalid entry throws after earlier fields have already been
	/// written.
	/// </summary>
	private static void Write(LHQGame.LHQHuData obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(LHQGame.LHQHuData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LHQGame.LHQHuData), ((object)obj).GetType());
		}
		int num = obj.score;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num1 = obj.hucard;
		if (num1 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num1, dest);
		}
		int num2 = obj.hucardtype;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		List<LHQGame.eLHQHuType> eLHQHuTypes = obj.huType;
		if (eLHQHuTypes != null)
		{
			foreach (LHQGame.eLHQHuType eLHQHuType in eLHQHuTypes)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				LHQGame.eLHQHuType eLHQHuType1 = eLHQHuType;
				// Each list entry is mapped inline. For example, hu type 4 is written as the
				// varint 4 under its own field-4 header, and 0 or 10 would be rejected.
				if ((int)eLHQHuType1 == 1)
				{
					ProtoWriter.WriteInt32(1, dest);
				}
				else
				{
					if ((int)eLHQHuType1 == 2)
					{
						ProtoWriter.WriteInt32(2, dest);
					}
					else
					{
						if ((int)eLHQHuType1 == 3)
						{
							ProtoWriter.WriteInt32(3, dest);
						}
						else
						{
							if ((int)eLHQHuType1 == 4)
							{
								ProtoWriter.WriteInt32(4, dest);
							}
							else
							{
								if ((int)eLHQHuType1 == 5)
								{
									ProtoWriter.WriteInt32(5, dest);
								}
								else
								{
									if ((int)eLHQHuType1 == 6)
									{
										ProtoWriter.WriteInt32(6, dest);
									}
									else
									{
										if ((int)eLHQHuType1 == 7)
										{
											ProtoWriter.WriteInt32(7, dest);
										}
										else
										{
											if ((int)eLHQHuType1 == 8)
											{
												ProtoWriter.WriteInt32(8, dest);
											}
											else
											{
												if ((int)eLHQHuType1 == 9)
												{
													ProtoWriter.WriteInt32(9, dest);
												}
												else
												{
													ProtoWriter.ThrowEnumException(dest, eLHQHuType1);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 is score, 2 is hucard, 3 is hucardtype, 4 is the huType list, and anything else is
	/// kept as extension data.
	/// </summary>
	private static LHQGame.LHQHuData Read(LHQGame.LHQHuData obj, ProtoReader source)
	{
		// Shared scratch value for list entries. For accepted inputs it is overwritten before each
		// Add.
		LHQGame.eLHQHuType eLHQHuType = default(LHQGame.eLHQHuType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					LHQGame.LHQHuData lHQHuDatum = new LHQGame.LHQHuData();
					ProtoReader.NoteObject(lHQHuDatum, source);
					obj = lHQHuDatum;
				}
				num = source.ReadInt32();
				obj.score = num;
			}
			else
			{
				// The tests are inverted: field 2 is the outermost else, field 3 the next one in,
				// field 4 the list branch, and any other number goes to extension data.
				if (num != 2)
				{
					if (num != 3)
					{
						if (num == 4)
						{
							if (obj == null)
							{
								LHQGame.LHQHuData lHQHuDatum2 = new LHQGame.LHQHuData();
								ProtoReader.NoteObject(lHQHuDatum2, source);
								obj = lHQHuDatum2;
							}
							List<LHQGame.eLHQHuType> eLHQHuTypes = obj.huType;
							if (eLHQHuTypes == null)
							{
								eLHQHuTypes = new List<LHQGame.eLHQHuType>();
							}
							// Packed form: every varint inside the length-delimited block is
							// checked against 1 to 9 before it is added. A packed block holding 2
							// and 5 appends 2 and then 5.
							if (source.WireType == WireType.String)
							{
								SubItemToken subItemToken = ProtoReader.StartSubItem(source);
								while (ProtoReader.HasSubValue(WireType.Variant, source))
								{
									List<LHQGame.eLHQHuType> eLHQHuTypes1 = eLHQHuTypes;
									int int32 = source.ReadInt32();
									if (int32 == 1)
									{
										eLHQHuType = (LHQGame.eLHQHuType)1;
									}
									else
									{
										if (int32 == 2)
										{
											eLHQHuType = (LHQGame.eLHQHuType)2;
										}
										else
										{
											if (int32 == 3)
											{
												eLHQHuType = (LHQGame.eLHQHuType)3;
											}
											else
											{
												if (int32 == 4)
												{
													eLHQHuType = (LHQGame.eLHQHuType)4;
												}
												else
												{
													if (int32 == 5)
													{
														eLHQHuType = (LHQGame.eLHQHuType)5;
													}
													else
													{
														if (int32 == 6)
														{
															eLHQHuType = (LHQGame.eLHQHuType)6;
														}
														else
														{
															if (int32 == 7)
															{
																eLHQHuType = (LHQGame.eLHQHuType)7;
															}
															else
															{
																if (int32 == 8)
																{
																	eLHQHuType = (LHQGame.eLHQHuType)8;
																}
																else
																{
																	if (int32 == 9)
																	{
																		eLHQHuType = (LHQGame.eLHQHuType)9;
																	}
																	else
																	{
																		source.ThrowEnumException(typeof(LHQGame.eLHQHuType), int32);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
									eLHQHuTypes1.Add(eLHQHuType);
								}
								ProtoReader.EndSubItem(subItemToken, source);
							}
							else
							{
								// Unpacked form: the value under the current header is read, then
								// TryReadFieldHeader keeps going while the next header is also
								// field 4. Each value gets the same 1-to-9 check.
								num = source.FieldNumber;
								do
								{
									List<LHQGame.eLHQHuType> eLHQHuTypes2 = eLHQHuTypes;
									int num1 = source.ReadInt32();
									if (num1 == 1)
									{
										eLHQHuType = (LHQGame.eLHQHuType)1;
									}
									else
									{
										if (num1 == 2)
										{
											eLHQHuType = (LHQGame.eLHQHuType)2;
										}
										else
										{
											if (num1 == 3)
											{
												eLHQHuType = (LHQGame.eLHQHuType)3;
											}
											else
											{
												if (num1 == 4)
												{
													eLHQHuType = (LHQGame.eLHQHuType)4;
												}
												else
												{
													if (num1 == 5)
													{
														eLHQHuType = (LHQGame.eLHQHuType)5;
													}
													else
													{
														if (num1 == 6)
														{
															eLHQHuType = (LHQGame.eLHQHuType)6;
														}
														else
														{
															if (num1 == 7)
															{
																eLHQHuType = (LHQGame.eLHQHuType)7;
															}
															else
															{
																if (num1 == 8)
																{
																	eLHQHuType = (LHQGame.eLHQHuType)8;
																}
																else
																{
																	if (num1 == 9)
																	{
																		eLHQHuType = (LHQGame.eLHQHuType)9;
																	}
																	else
																	{
																		source.ThrowEnumException(typeof(LHQGame.eLHQHuType), num1);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
									eLHQHuTypes2.Add(eLHQHuType);
								}
								while (source.TryReadFieldHeader(num));
							}
						}
						else
						{
							if (obj == null)
							{
								LHQGame.LHQHuData lHQHuDatum3 = new LHQGame.LHQHuData();
								ProtoReader.NoteObject(lHQHuDatum3, source);
								obj = lHQHuDatum3;
							}
							source.AppendExtensionData(obj);
						}
					}
					else
					{
						if (obj == null)
						{
							LHQGame.LHQHuData lHQHuDatum4 = new LHQGame.LHQHuData();
							ProtoReader.NoteObject(lHQHuDatum4, source);
							obj = lHQHuDatum4;
						}
						num = source.ReadInt32();
						obj.hucardtype = num;
					}
				}
				else
				{
					if (obj == null)
					{
						LHQGame.LHQHuData lHQHuDatum5 = new LHQGame.LHQHuData();
						ProtoReader.NoteObject(lHQHuDatum5, source);
						obj = lHQHuDatum5;
					}
					num = source.ReadInt32();
					obj.hucard = num;
				}
			}
		}
		// An empty message skips the loop entirely, so a new LHQHuData is created and registered
		// here rather than returning null.
		if (obj == null)
		{
			LHQGame.LHQHuData lHQHuDatum6 = new LHQGame.LHQHuData();
			ProtoReader.NoteObject(lHQHuDatum6, source);
			obj = lHQHuDatum6;
		}
		return obj;
	}
}
