/*
 * Converts several game event messages to and from the protobuf wire format by hand, with static
 * Write and Read overloads per message type that must agree on field numbers. Each Write checks
 * the exact runtime type, emits scalar ints only when non-zero, emits each list element as its own
 * tagged field, and finally replays any captured unknown fields. Each Read loops over field
 * headers and creates its message lazily on the first field. It dispatches on the field number,
 * merges a single nested message into the existing value and stores unrecognised numbers as
 * extension data. Nested LHQWord, LHQFangZi, LHQHuxi and LHQBadCards values go through overloads
 * with the same names.
 */
using System;
using Proto;
using Proto.LHQGame;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes an EventLHQChiCard from the reader's current message. It merges into message when
    /// one is passed and otherwise creates one when the first field arrives. Field numbers map as 1
    /// seat, 2 card, 3 chiword, 4 fangzi1, 5 fagnzi2, 6 handCards, 7 fangzi, 8 localHuxi, 9
    /// totalhuxi, and any other number goes to extension data. The nested ifs form a chain of
    /// equality tests, so the innermost else is the catch-all case.
    /// </summary>
    private static EventLHQChiCard Read(EventLHQChiCard message, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or enclosing sub-item, which
		// is the only exit from this loop. A field number seen twice overwrites scalar values, so
		// two field 1 entries holding 2 and then 4 leave seat at 4.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												// Unknown field number: the message has to exist
												// before AppendExtensionData so the raw field has an
												// object to be stored on, and a Write that calls
												// AppendExtensionData can emit it again.
												if (message == null)
												{
													EventLHQChiCard eventLHQChiCard = new EventLHQChiCard();
													// NoteObject registers the new instance with the
													// reader before any field is stored on it. This
													// create block repeats in every branch because the
													// first field may arrive under any number.
													ProtoReader.NoteObject(eventLHQChiCard, reader);
													message = eventLHQChiCard;
												}
												reader.AppendExtensionData(message);
											}
											else
											{
												if (message == null)
												{
													EventLHQChiCard eventLHQChiCard2 = new EventLHQChiCard();
													ProtoReader.NoteObject(eventLHQChiCard2, reader);
													message = eventLHQChiCard2;
												}
												message.totalhuxi = reader.ReadInt32();
											}
										}
										else
										{
											if (message == null)
											{
												EventLHQChiCard eventLHQChiCard3 = new EventLHQChiCard();
												ProtoReader.NoteObject(eventLHQChiCard3, reader);
												message = eventLHQChiCard3;
											}
											message.localHuxi = reader.ReadInt32();
										}
									}
									else
									{
										if (message == null)
										{
											EventLHQChiCard eventLHQChiCard4 = new EventLHQChiCard();
											ProtoReader.NoteObject(eventLHQChiCard4, reader);
											message = eventLHQChiCard4;
										}
										// Field 7 holds a single nested LHQFangZi. The current
										// value is handed to the nested Read so a later field 7
										// merges into it instead of replacing it, and the result
										// is stored only when non-null.
										LHQFangZi lhqfangZi = message.fangzi;
										// StartSubItem consumes the length prefix and limits the
										// reader to that many bytes until EndSubItem. Without
										// EndSubItem the outer loop would keep reading inside the
										// nested bytes.
										SubItemToken token = ProtoReader.StartSubItem(reader);
										LHQFangZi lhqfangZi2 = ProtobufSerializer.Read(lhqfangZi, reader);
										ProtoReader.EndSubItem(token, reader);
										LHQFangZi lhqfangZi3 = lhqfangZi2;
										if (lhqfangZi3 != null)
										{
											message.fangzi = lhqfangZi3;
										}
									}
								}
								else
								{
									if (message == null)
									{
										EventLHQChiCard eventLHQChiCard5 = new EventLHQChiCard();
										ProtoReader.NoteObject(eventLHQChiCard5, reader);
										message = eventLHQChiCard5;
									}
									List<int> list = message.handCards;
									if (list == null)
									{
										list = new List<int>();
									}
									// Repeated ints arrive either packed (one length-delimited
									// field 6 holding several varints) or unpacked (one varint per
									// header), and both forms are accepted and appended to the
									// existing handCards. For example, values 3 and 7 sent packed
									// come as header 0x32, length 0x02, then 0x03 0x07.
									if (reader.WireType == WireType.String)
									{
										SubItemToken token2 = ProtoReader.StartSubItem(reader);
										while (ProtoReader.HasSubValue(WireType.Variant, reader))
										{
											list.Add(reader.ReadInt32());
										}
										ProtoReader.EndSubItem(token2, reader);
									}
									else
									{
										// TryReadFieldHeader consumes the next header only when it
										// carries the same field number, so a run of adjacent
										// unpacked values is read in one pass. A later,
										// non-adjacent run re-enters this branch and appends after
										// the earlier values.
										num = reader.FieldNumber;
										do
										{
											list.Add(reader.ReadInt32());
										}
										while (reader.TryReadFieldHeader(num));
									}
								}
							}
							else
							{
								if (message == null)
								{
									EventLHQChiCard eventLHQChiCard6 = new EventLHQChiCard();
									ProtoReader.NoteObject(eventLHQChiCard6, reader);
									message = eventLHQChiCard6;
								}
								// Field 5 merges into the existing fagnzi2 word the same way field
								// 7 does. Fields 4 (fangzi1) and 3 (chiword) below follow the
								// identical start, read, end and store-if-non-null sequence.
								LHQWord lhqword = message.fagnzi2;
								SubItemToken token3 = ProtoReader.StartSubItem(reader);
								LHQWord lhqword2 = ProtobufSerializer.Read(lhqword, reader);
								ProtoReader.EndSubItem(token3, reader);
								LHQWord lhqword3 = lhqword2;
								if (lhqword3 != null)
								{
									message.fagnzi2 = lhqword3;
								}
							}
						}
						else
						{
							if (message == null)
							{
								EventLHQChiCard eventLHQChiCard7 = new EventLHQChiCard();
								ProtoReader.NoteObject(eventLHQChiCard7, reader);
								message = eventLHQChiCard7;
							}
							LHQWord lhqword4 = message.fangzi1;
							SubItemToken token4 = ProtoReader.StartSubItem(reader);
							LHQWord lhqword5 = ProtobufSerializer.Read(lhqword4, reader);
							ProtoReader.EndSubItem(token4, reader);
							LHQWord lhqword6 = lhqword5;
							if (lhqword6 != null)
							{
								message.fangzi1 = lhqword6;
							}
						}
					}
					else
					{
						if (message == null)
						{
							EventLHQChiCard eventLHQChiCard8 = new EventLHQChiCard();
							ProtoReader.NoteObject(eventLHQChiCard8, reader);
							message = eventLHQChiCard8;
						}
						LHQWord lhqword7 = message.chiword;
						SubItemToken token5 = ProtoReader.StartSubItem(reader);
						LHQWord lhqword8 = ProtobufSerializer.Read(lhqword7, reader);
						ProtoReader.EndSubItem(token5, reader);
						LHQWord lhqword9 = lhqword8;
						if (lhqword9 != null)
						{
							message.chiword = lhqword9;
						}
					}
				}
				else
				{
					if (message == null)
					{
						EventLHQChiCard eventLHQChiCard9 = new EventLHQChiCard();
						ProtoReader.NoteObject(eventLHQChiCard9, reader);
						message = eventLHQChiCard9;
					}
					// Scalar ints are read as varints. Writers in this class skip zero, so an
					// absent field and an explicit 0 look the same, and an absent field leaves the
					// previous value in place.
					message.card = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					EventLHQChiCard eventLHQChiCard10 = new EventLHQChiCard();
					ProtoReader.NoteObject(eventLHQChiCard10, reader);
					message = eventLHQChiCard10;
				}
				message.seat = reader.ReadInt32();
			}
		}
		// Reached with message still null only when the payload held no fields at all, so even an
		// empty sub-item yields a fresh instance and the method never returns null.
		if (message == null)
		{
			EventLHQChiCard eventLHQChiCard11 = new EventLHQChiCard();
			ProtoReader.NoteObject(eventLHQChiCard11, reader);
			message = eventLHQChiCard11;
		}
		return message;
	}

	/// <summary>
	/// Encodes an EventLHQHuCard as fields 1 seat, 2 card, 3 hutype, 4 localHuxi, 5 totalhuxi and 6
	/// fangpaoseat, in that order; the Read below uses the same numbers. message must be non-null,
	/// because GetType on null throws NullReferenceException.
	/// </summary>
	private static void Write(EventLHQHuCard message, ProtoWriter writer)
	{
		// Only the exact type is accepted, and a subclass is rejected through
		// ThrowUnexpectedSubtype because this method knows only these six fields.
		if (message.GetType() != typeof(EventLHQHuCard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventLHQHuCard), message.GetType());
		}
		int seat = message.seat;
		// Zero is treated as the default and produces no bytes at all. For example, seat 0 writes
		// nothing, while seat 3 writes header 0x08 followed by 0x03.
		if (seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seat, writer);
		}
		int card = message.card;
		if (card != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(card, writer);
		}
		int hutype = message.hutype;
		if (hutype != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hutype, writer);
		}
		List<LHQHuxi> list = message.localHuxi;
		if (list != null)
		{
			// Each LHQHuxi becomes its own field 4 entry with header 0x22 and a length prefix. A
			// null or empty list writes nothing, and Read then leaves localHuxi untouched.
			foreach (LHQHuxi instance in list)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// StartSubItem opens a length-delimited region and EndSubItem closes it, filling
				// in the length of whatever the nested Write produced. The two calls must stay
				// balanced around every element.
				SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
				ProtobufSerializer.Write(instance, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<LHQHuxi> list2 = message.totalhuxi;
		if (list2 != null)
		{
			foreach (LHQHuxi instance2 in list2)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(instance2, writer);
				ProtobufSerializer.Write(instance2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		int fangpaoseat = message.fangpaoseat;
		if (fangpaoseat != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fangpaoseat, writer);
		}
		// Unknown fields captured by an earlier Read are written last, after all known fields.
		// Their position relative to known fields can therefore differ from the original input.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes an EventLHQHuCard with the same lazy-create pattern as the other Read overloads.
	/// Fields 4 and 5 are repeated LHQHuxi messages, appended to localHuxi and totalhuxi
	/// respectively.
	/// </summary>
	private static EventLHQHuCard Read(EventLHQHuCard message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (message == null)
									{
										EventLHQHuCard eventLHQHuCard = new EventLHQHuCard();
										ProtoReader.NoteObject(eventLHQHuCard, reader);
										message = eventLHQHuCard;
									}
									reader.AppendExtensionData(message);
								}
								else
								{
									if (message == null)
									{
										EventLHQHuCard eventLHQHuCard2 = new EventLHQHuCard();
										ProtoReader.NoteObject(eventLHQHuCard2, reader);
										message = eventLHQHuCard2;
									}
									message.fangpaoseat = reader.ReadInt32();
								}
							}
							else
							{
								if (message == null)
								{
									EventLHQHuCard eventLHQHuCard3 = new EventLHQHuCard();
									ProtoReader.NoteObject(eventLHQHuCard3, reader);
									message = eventLHQHuCard3;
								}
								List<LHQHuxi> list = message.totalhuxi;
								if (list == null)
								{
									list = new List<LHQHuxi>();
								}
								// Repeated messages cannot be packed in protobuf, so there is no
								// wire-type check here. Each element is read with a null target,
								// which makes it a fresh LHQHuxi instead of a merge into an
								// earlier element.
								num = reader.FieldNumber;
								do
								{
									List<LHQHuxi> list2 = list;
									SubItemToken token = ProtoReader.StartSubItem(reader);
									LHQHuxi item = ProtobufSerializer.Read((LHQHuxi)null, reader);
									ProtoReader.EndSubItem(token, reader);
									list2.Add(item);
								}
								while (reader.TryReadFieldHeader(num));
							}
						}
						else
						{
							if (message == null)
							{
								EventLHQHuCard eventLHQHuCard4 = new EventLHQHuCard();
								ProtoReader.NoteObject(eventLHQHuCard4, reader);
								message = eventLHQHuCard4;
							}
							List<LHQHuxi> list3 = message.localHuxi;
							if (list3 == null)
							{
								list3 = new List<LHQHuxi>();
							}
							num = reader.FieldNumber;
							do
							{
								List<LHQHuxi> list4 = list3;
								SubItemToken token2 = ProtoReader.StartSubItem(reader);
								LHQHuxi item2 = ProtobufSerializer.Read((LHQHuxi)null, reader);
								ProtoReader.EndSubItem(token2, reader);
								list4.Add(item2);
							}
							while (reader.TryReadFieldHeader(num));
						}
					}
					else
					{
						if (message == null)
						{
							EventLHQHuCard eventLHQHuCard5 = new EventLHQHuCard();
							ProtoReader.NoteObject(eventLHQHuCard5, reader);
							message = eventLHQHuCard5;
						}
						message.hutype = reader.ReadInt32();
					}
				}
				else
				{
					if (message == null)
					{
						EventLHQHuCard eventLHQHuCard6 = new EventLHQHuCard();
						ProtoReader.NoteObject(eventLHQHuCard6, reader);
						message = eventLHQHuCard6;
					}
					message.card = reader.ReadInt32();
				}
			}
			else
			{
				if (message == null)
				{
					EventLHQHuCard eventLHQHuCard7 = new EventLHQHuCard();
					ProtoReader.NoteObject(eventLHQHuCard7, reader);
					message = eventLHQHuCard7;
				}
				message.seat = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			EventLHQHuCard eventLHQHuCard8 = new EventLHQHuCard();
			ProtoReader.NoteObject(eventLHQHuCard8, reader);
			message = eventLHQHuCard8;
		}
		return message;
	}

	/// <summary>
	/// Encodes an EventLHQPao as fields 1 paoseat, 2 word, 3 localHuxi, 4 totalhuxi, 5 handCards, 6
	/// fangzi, 7 badcards, 8 leftcount and 9 fromseat. Zero ints and null references are skipped.
	/// </summary>
	private static void Write(EventLHQPao message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(EventLHQPao))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventLHQPao), message.GetType());
		}
		int paoseat = message.paoseat;
		if (paoseat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(paoseat, writer);
		}
		LHQWord word = message.word;
		// A null word is omitted. Otherwise it is framed as field 2 with header 0x12 and a length
		// prefix around the nested LHQWord output.
		if (word != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(word, writer);
			ProtobufSerializer.Write(word, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int localHuxi = message.localHuxi;
		if (localHuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(localHuxi, writer);
		}
		int totalhuxi = message.totalhuxi;
		if (totalhuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalhuxi, writer);
		}
		List<int> handCards = message.handCards;
		if (handCards != null)
		{
			// handCards is written unpacked, one header 0x28 per value, so cards {3, 7} become
			// 0x28 0x03 0x28 0x07. The matching Read also accepts the packed form.
			foreach (int fieldValue in handCards)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldValue, writer);
			}
		}
		List<LHQFangZi> fangzi = message.fangzi;
		if (fangzi != null)
		{
			foreach (LHQFangZi instance in fangzi)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(instance, writer);
				ProtobufSerializer.Write(instance, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<LHQBadCards> badcards = message.badcards;
		if (badcards != null)
		{
			// Each LHQBadCards entry is its own field 7 entry with header 0x3A, framed exactly
			// like the fangzi entries above.
			foreach (LHQBadCards instance2 in badcards)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(instance2, writer);
				ProtobufSerializer.Write(instance2, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
		}
		int leftcount = message.leftcount;
		if (leftcount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			// leftcount 20 is written as header 0x40 then 0x14; fromseat below uses header 0x48.
			ProtoWriter.WriteInt32(leftcount, writer);
		}
		int fromseat = message.fromseat;
		if (fromseat != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(fromseat, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes an EventLHQPao using the field numbers of the Write above: field 9 fills fromseat, 8
	/// fills leftcount, and 2 merges into the existing word.
	/// </summary>
	private static EventLHQPao Read(EventLHQPao message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (message == null)
												{
													EventLHQPao eventLHQPao = new EventLHQPao();
													ProtoReader.NoteObject(eventLHQPao, reader);
													message = eventLHQPao;
												}
												reader.AppendExtensionData(message);
											}
											else
											{
												if (message == null)
												{
													EventLHQPao eventLHQPao2 = new EventLHQPao();
													ProtoReader.NoteObject(eventLHQPao2, reader);
													message = eventLHQPao2;
												}
												message.fromseat = reader.ReadInt32();
											}
										}
										else
										{
											if (message == null)
											{
												EventLHQPao eventLHQPao3 = new EventLHQPao();
												ProtoReader.NoteObject(eventLHQPao3, reader);
												message = eventLHQPao3;
											}
											message.leftcount = reader.ReadInt32();
										}
									}
									else
									{
										if (message == null)
										{
											EventLHQPao eventLHQPao4 = new EventLHQPao();
											ProtoReader.NoteObject(eventLHQPao4, reader);
											message = eventLHQPao4;
										}
										List<LHQBadCards> list = message.badcards;
										if (list == null)
										{
											list = new List<LHQBadCards>();
										}
										// num is reused to hold the current field number for
										// TryReadFieldHeader. The outer loop reassigns it before
										// the next dispatch, so dispatch is unaffected.
										num = reader.FieldNumber;
										do
										{
											List<LHQBadCards> list2 = list;
											SubItemToken token = ProtoReader.StartSubItem(reader);
											LHQBadCards item = ProtobufSerializer.Read((LHQBadCards)null, reader);
											ProtoReader.EndSubItem(token, reader);
											list2.Add(item);
										}
										while (reader.TryReadFieldHeader(num));
									}
								}
								else
								{
									if (message == null)
									{
										EventLHQPao eventLHQPao5 = new EventLHQPao();
										ProtoReader.NoteObject(eventLHQPao5, reader);
										message = eventLHQPao5;
									}
									List<LHQFangZi> list3 = message.fangzi;
									if (list3 == null)
									{
										list3 = new List<LHQFangZi>();
									}
									num = reader.FieldNumber;
									do
									{
										List<LHQFangZi> list4 = list3;
										SubItemToken token2 = ProtoReader.StartSubItem(reader);
										LHQFangZi item2 = ProtobufSerializer.Read((LHQFangZi)null, reader);
										ProtoReader.EndSubItem(token2, reader);
										list4.Add(item2);
									}
									while (reader.TryReadFieldHeader(num));
								}
							}
							else
							{
								if (message == null)
								{
									EventLHQPao eventLHQPao6 = new EventLHQPao();
									ProtoReader.NoteObject(eventLHQPao6, reader);
									message = eventLHQPao6;
								}
								List<int> list5 = message.handCards;
								if (list5 == null)
								{
									list5 = new List<int>();
								}
								// Field 5 takes either a packed block or separate varints, as in
								// the other handCards readers.
								if (reader.WireType == WireType.String)
								{
									SubItemToken token3 = ProtoReader.StartSubItem(reader);
									while (ProtoReader.HasSubValue(WireType.Variant, reader))
									{
										list5.Add(reader.ReadInt32());
									}
									ProtoReader.EndSubItem(token3, reader);
								}
								else
								{
									num = reader.FieldNumber;
									do
									{
										list5.Add(reader.ReadInt32());
									}
									while (reader.TryReadFieldHeader(num));
								}
							}
						}
						else
						{
							if (message == null)
							{
								EventLHQPao eventLHQPao7 = new EventLHQPao();
								ProtoReader.NoteObject(eventLHQPao7, reader);
								message = eventLHQPao7;
							}
							message.totalhuxi = reader.ReadInt32();
						}
					}
					else
					{
						if (message == null)
						{
							EventLHQPao eventLHQPao8 = new EventLHQPao();
							ProtoReader.NoteObject(eventLHQPao8, reader);
							message = eventLHQPao8;
						}
						message.localHuxi = reader.ReadInt32();
					}
				}
				else
				{
					if (message == null)
					{
						EventLHQPao eventLHQPao9 = new EventLHQPao();
						ProtoReader.NoteObject(eventLHQPao9, reader);
						message = eventLHQPao9;
					}
					LHQWord lhqword = message.word;
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					LHQWord lhqword2 = ProtobufSerializer.Read(lhqword, reader);
					ProtoReader.EndSubItem(token4, reader);
					LHQWord lhqword3 = lhqword2;
					if (lhqword3 != null)
					{
						message.word = lhqword3;
					}
				}
			}
			else
			{
				if (message == null)
				{
					EventLHQPao eventLHQPao10 = new EventLHQPao();
					ProtoReader.NoteObject(eventLHQPao10, reader);
					message = eventLHQPao10;
				}
				message.paoseat = reader.ReadInt32();
			}
		}
		if (message == null)
		{
			EventLHQPao eventLHQPao11 = new EventLHQPao();
			ProtoReader.NoteObject(eventLHQPao11, reader);
			message = eventLHQPao11;
		}
		return message;
	}

	/// <summary>
	/// Encodes an EventLHQPengCard. Fields 2 to 7 match the EventLHQPao layout, field 1 carries
	/// seat, field 8 carries pengtype, and there is no field 9.
	/// </summary>
	private static void Write(EventLHQPengCard message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(EventLHQPengCard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventLHQPengCard), message.GetType());
		}
		int seat = message.seat;
		if (seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seat, writer);
		}
		LHQWord word = message.word;
		if (word != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(word, writer);
			ProtobufSerializer.Write(word, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int localHuxi = message.localHuxi;
		if (localHuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(localHuxi, writer);
		}
		int totalhuxi = message.totalhuxi;
		if (totalhuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalhuxi, writer);
		}
		List<int> handCards = message.handCards;
		if (handCards != null)
		{
			foreach (int fieldValue in handCards)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(fieldValue, writer);
			}
		}
		List<LHQFangZi> fangzi = message.fangzi;
		if (fangzi != null)
		{
			foreach (LHQFangZi instance in fangzi)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(instance, writer);
				ProtobufSerializer.Write(instance, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<LHQBadCards> badcards = message.badcards;
		if (badcards != null)
		{
			foreach (LHQBadCards instance2 in badcards)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(instance2, writer);
				ProtobufSerializer.Write(instance2, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
		}
		int pengtype = message.pengtype;
		// pengtype 0 is omitted, while pengtype 2 becomes header 0x40 followed by 0x02.
		if (pengtype != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(pengtype, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes an EventLHQPengCard with the field numbers of the Write above. Only 1 to 8 are
	/// tested, so field 9 and higher go to extension data.
	/// </summary>
	private static EventLHQPengCard Read(EventLHQPengCard message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (message == null)
											{
												EventLHQPengCard eventLHQPengCard = new EventLHQPengCard();
												ProtoReader.NoteObject(eventLHQPengCard, reader);
												message = eventLHQPengCard;
											}
											reader.AppendExtensionData(message);
										}
										else
										{
											if (message == null)
											{
												EventLHQPengCard eventLHQPengCard2 = new EventLHQPengCard();
												ProtoReader.NoteObject(eventLHQPengCard2, reader);
												message = eventLHQPengCard2;
											}
											message.pengtype = reader.ReadInt32();
										}
									}
									else
									{
										if (message == null)
										{
											EventLHQPengCard eventLHQPengCard3 = new EventLHQPengCard();
											ProtoReader.NoteObject(eventLHQPengCard3, reader);
											message = eventLHQPengCard3;
										}
										List<LHQBadCards> list = message.badcards;
										if (list == null)
										{
											list = new List<LHQBadCards>();
										}
										num = reader.FieldNumber;
										do
										{
											// Each badcards element is read into a new LHQBadCards
											// (null target) and appended, so three adjacent field
											// 7 entries add three items.
											List<LHQBadCards> list2 = list;
											SubItemToken token = ProtoReader.StartSubItem(reader);
											LHQBadCards item = ProtobufSerializer.Read((LHQBadCards)null, reader);
											ProtoReader.EndSubItem(token, reader);
											list2.Add(item);
										}
										while (reader.TryReadFieldHeader(num));
									}
								}
								else
								{
									if (message == null)
									{
										EventLHQPengCard eventLHQPengCard4 = new EventLHQPengCard();
										ProtoReader.NoteObject(eventLHQPengCard4, reader);
										message = eventLHQPengCard4;
									}
									List<LHQFangZi> list3 = message.fangzi;
									if (list3 == null)
									{
										list3 = new List<LHQFangZi>();
									}
									num = reader.FieldNumber;
									do
									{
										List<LHQFangZi> list4 = list3;
										SubItemToken token2 = ProtoReader.StartSubItem(reader);
										LHQFangZi item2 = ProtobufSerializer.Read((LHQFangZi)null, reader);
										ProtoReader.EndSubItem(token2, reader);
										list4.Add(item2);
									}
									while (reader.TryReadFieldHeader(num));
								}
							}
							else
							{
								if (message == null)
								{
									EventLHQPengCard eventLHQPengCard5 = new EventLHQPengCard();
									ProtoReader.NoteObject(eventLHQPengCard5, reader);
									message = eventLHQPengCard5;
								}
								List<int> list5 = message.handCards;
								if (list5 == null)
								{
									list5 = new List<int>();
								}
								if (reader.WireType == WireType.String)
								{
									SubItemToken token3 = ProtoReader.StartSubItem(reader);
									while (ProtoReader.HasSubValue(WireType.Variant, reader))
									{
										list5.Add(reader.ReadInt32());
									}
									ProtoReader.EndSubItem(token3, reader);
								}
								else
								{
									num = reader.FieldNumber;
									do
									{
										list5.Add(reader.ReadInt32());
									}
									while (reader.TryReadFieldHeader(num));
								}
							}
						}
						else
						{
							if (message == null)
							{
								EventLHQPengCard eventLHQPengCard6 = new EventLHQPengCard();
								ProtoReader.NoteObject(eventLHQPengCard6, reader);
								message = eventLHQPengCard6;
							}
							message.totalhuxi = reader.ReadInt32();
						}
					}
					else
					{
						if (message == null)
						{
							EventLHQPengCard eventLHQPengCard7 = new EventLHQPengCard();
							ProtoReader.NoteObject(eventLHQPengCard7, reader);
							message = eventLHQPengCard7;
						}
						message.localHuxi = reader.ReadInt32();
					}
				}
				else
				{
					if (message == null)
					{
						EventLHQPengCard eventLHQPengCard8 = new EventLHQPengCard();
						ProtoReader.NoteObject(eventLHQPengCard8, reader);
						message = eventLHQPengCard8;
					}
					LHQWord lhqword = message.word;
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					LHQWord lhqword2 = ProtobufSerializer.Read(lhqword, reader);
					ProtoReader.EndSubItem(token4, reader);
					LHQWord lhqword3 = lhqword2;
					if (lhqword3 != null)
					{
						message.word = lhqword3;
					}
				}
			}
			else
			{
				if (message == null)
				{
					EventLHQPengCard eventLHQPengCard9 = new EventLHQPengCard();
					ProtoReader.NoteObject(eventLHQPengCard9, reader);
					message = eventLHQPengCard9;
				}
				message.seat = reader.ReadInt32();
			}
		}
		// Only an input with no fields reaches here with message still null, and a new instance is
		// returned in that case too.
		if (message == null)
		{
			EventLHQPengCard eventLHQPengCard10 = new EventLHQPengCard();
			ProtoReader.NoteObject(eventLHQPengCard10, reader);
			message = eventLHQPengCard10;
		}
		return message;
	}
}
