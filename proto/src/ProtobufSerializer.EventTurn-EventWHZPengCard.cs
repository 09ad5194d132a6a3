/*
 * Converts several game event messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads on the partial
 * ProtobufSerializer type model. Each Write shown first rejects subclasses. It then emits known
 * fields in ascending field-number order, skipping zero ints and null references, and ends by
 * appending any stored unknown fields. Each Read loops over field headers until the current
 * message or sub-item ends, and creates its target object only when the first field arrives.
 * Unrecognised fields are kept as extension data so a later Write can emit them again. Nested
 * messages and list elements go through the overload for their own type, bracketed by StartSubItem
 * and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Rebuilds an EventTip from the reader's current message. A null obj yields a fresh instance. An
  /// existing obj has incoming fields merged into it, and a repeated scalar field overwrites the
  /// earlier value.
  /// </summary>
  private static global::Proto.EventTip Read(global::Proto.EventTip obj, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 or less once the message or enclosing sub-item is exhausted, which
    // ends the loop. Each positive value selects one of the cases below.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The instance is created on the first field and registered with NoteObject at once, so
          // the reader knows it before any nested item is read. Every case repeats this guard
          // because any field may come first on the wire.
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          // Varint field 1. If it occurs twice, the later value wins.
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canChi = reader.ReadInt32();
          break;
        case 3:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canPeng = reader.ReadInt32();
          break;
        case 4:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.chiword;
            if (__key == null) __key = new List<global::Proto.WHZGame.WHZWord>();
            // Saves the current field number (4) so that TryReadFieldHeader below only consumes a
            // following header with that same number. A run of consecutive field-4 entries is read
            // in one pass; entries that reappear after other fields re-enter this case.
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              // Each element is length-delimited. StartSubItem limits the reader to that element's
              // bytes so the nested Read stops at its end, and the matching EndSubItem must run
              // before the outer message can continue.
              var __token = ProtoReader.StartSubItem(reader);
              // Passing null makes each element a new WHZWord, so consecutive elements are never
              // merged into one another.
              global::Proto.WHZGame.WHZWord __value = Read((global::Proto.WHZGame.WHZWord)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              // Elements are added in the order they appear on the wire.
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        case 5:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canHu = reader.ReadInt32();
          break;
        case 6:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canQin = reader.ReadInt32();
          break;
        case 7:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.qincards;
            if (__key == null) __key = new List<global::Proto.WHZGame.WHZWord>();
            // Same run-reading pattern as field 4, applied to field 7 entries.
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              global::Proto.WHZGame.WHZWord __value = Read((global::Proto.WHZGame.WHZWord)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        case 8:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canWai = reader.ReadInt32();
          break;
        case 9:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.canPiao = reader.ReadInt32();
          break;
        case 10:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.piaocards;
            if (__key == null) __key = new List<global::Proto.WHZGame.WHZWord>();
            // Same run-reading pattern again, for field 10 entries.
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              global::Proto.WHZGame.WHZWord __value = Read((global::Proto.WHZGame.WHZWord)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        default:
          if (obj == null) { global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          // Unknown field numbers are not dropped. The raw field is copied into obj's extension
          // data, and the matching Write re-emits it through AppendExtensionData.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // A message with no fields at all still produces a new, noted instance, so this method never
    // returns null.
    if (obj == null){ global::Proto.EventTip newObj = new global::Proto.EventTip(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }

  /// <summary>
  /// Serialises an EventTurn, whose only known field is seat.
  /// </summary>
  private static void Write(global::Proto.EventTurn obj, ProtoWriter writer)
  {
    // Compares exact types. A subclass of EventTurn goes to ThrowUnexpectedSubtype instead of
    // being written as the base type.
    if ((object)obj.GetType() != (object)typeof(global::Proto.EventTurn))
    {
        ThrowUnexpectedSubtype(typeof(global::Proto.EventTurn), obj.GetType());
    }
    int key0 = obj.seat;
    // Zero is omitted entirely, so on read nothing is assigned to seat. Seat 0 and a missing seat
    // look the same on the wire. For seat 3 the bytes are 0x08 (field 1, varint) then 0x03.
    if (key0 != default(int))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key0, writer);
    }
    // Unknown fields captured by an earlier Read are written after the known fields.
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads an EventTurn with the same lazy-create loop as EventTip. Only field 1 is recognised;
  /// everything else goes to extension data.
  /// </summary>
  private static global::Proto.EventTurn Read(global::Proto.EventTurn obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { global::Proto.EventTurn newObj = new global::Proto.EventTurn(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.seat = reader.ReadInt32();
          break;
        default:
          if (obj == null) { global::Proto.EventTurn newObj = new global::Proto.EventTurn(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null){ global::Proto.EventTurn newObj = new global::Proto.EventTurn(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }

  /// <summary>
  /// Writes seat as field 1 and card as field 2, omitting each one when it is zero.
  /// </summary>
  private static void Write(global::Proto.EventWHZBadCard obj, ProtoWriter writer)
  {
    if ((object)obj.GetType() != (object)typeof(global::Proto.EventWHZBadCard))
    {
        ThrowUnexpectedSubtype(typeof(global::Proto.EventWHZBadCard), obj.GetType());
    }
    int key0 = obj.seat;
    if (key0 != default(int))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key0, writer);
    }
    int key1 = obj.card;
    // Example: with seat 0 and card 5, only 0x10 0x05 is written, because field 2 as a varint
    // gives the header (2<<3)|0 = 16.
    if (key1 != default(int))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key1, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads fields 1 and 2 back into seat and card. Any other field is kept as extension data.
  /// </summary>
  private static global::Proto.EventWHZBadCard Read(global::Proto.EventWHZBadCard obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { global::Proto.EventWHZBadCard newObj = new global::Proto.EventWHZBadCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { global::Proto.EventWHZBadCard newObj = new global::Proto.EventWHZBadCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.card = reader.ReadInt32();
          break;
        default:
          if (obj == null) { global::Proto.EventWHZBadCard newObj = new global::Proto.EventWHZBadCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null){ global::Proto.EventWHZBadCard newObj = new global::Proto.EventWHZBadCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }

  /// <summary>
  /// Writes fields 1 to 7 in ascending order: two ints, a nested word, a list of ints, a nested
  /// fangzi and two more ints.
  /// </summary>
  private static void Write(global::Proto.EventWHZChiCard obj, ProtoWriter writer)
  {
    if ((object)obj.GetType() != (object)typeof(global::Proto.EventWHZChiCard))
    {
        ThrowUnexpectedSubtype(typeof(global::Proto.EventWHZChiCard), obj.GetType());
    }
    int key0 = obj.seat;
    if (key0 != default(int))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key0, writer);
    }
    int key1 = obj.card;
    if (key1 != default(int))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key1, writer);
    }
    global::Proto.WHZGame.WHZWord val2 = obj.chiword;
    // A null chiword is left out. Otherwise it becomes length-delimited field 3, whose body comes
    // from the WHZWord overload; StartSubItem and EndSubItem produce the length prefix around it.
    if (val2 != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token2 = ProtoWriter.StartSubItem(val2, writer);
      Write(val2, writer);
      ProtoWriter.EndSubItem(token2, writer);
    }
    // handCards is written unpacked: every element gets its own field-4 header, zeros included.
    // For example, [0, 7] gives 0x20 0x00 0x20 0x07. A null or empty list writes nothing.
    global::System.Collections.Generic.List<int> regularKey3 = obj.handCards;
    if (regularKey3 != null)
    {
      foreach (var val3 in regularKey3)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val3, writer);
      }
    }
    // Optional nested message as field 5, written the same way as chiword.
    global::Proto.WHZGame.WHZFangZi val4 = obj.fangzi;
    if (val4 != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      SubItemToken token4 = ProtoWriter.StartSubItem(val4, writer);
      Write(val4, writer);
      ProtoWriter.EndSubItem(token4, writer);
    }
    // Here localHuxi and totalhuxi are plain ints (fields 6 and 7), omitted when zero.
    // EventWHZHuCard uses the same names for lists of messages.
    int key5 = obj.localHuxi;
    if (key5 != default(int))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key5, writer);
    }
    int key6 = obj.totalhuxi;
    if (key6 != default(int))
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key6, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads an EventWHZChiCard, merging into obj when one is passed.
  /// </summary>
  private static global::Proto.EventWHZChiCard Read(global::Proto.EventWHZChiCard obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.card = reader.ReadInt32();
          break;
        case 3:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.chiword;
            // The current chiword, possibly null, is passed into Read. A second occurrence of
            // field 3 therefore merges into the first one instead of replacing it, which is
            // protobuf's rule for singular message fields.
            var __token = ProtoReader.StartSubItem(reader);
            global::Proto.WHZGame.WHZWord __value = Read(__key, reader);
            ProtoReader.EndSubItem(__token, reader);
            // obj.chiword is replaced only when the nested Read returns a non-null value.
            if (__value != null) { obj.chiword = __value; }
          }
          break;
        case 4:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.handCards;
            if (__key == null) __key = new List<int>();
            // A repeated int may arrive either unpacked, with one header per varint as the Write
            // above produces, or packed, as one length-delimited block. Checking the wire type
            // lets this case accept both forms.
            if (reader.WireType != WireType.String)
            {
              // Unpacked form: consumes a run of consecutive field-4 varints.
              int __fieldHeaderCount = reader.FieldNumber;
              do
              {
                __key.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(__fieldHeaderCount));
            }
            else
            {
              // Packed form: reads varints until the block's length is used up. For example, a
              // block body of 0x03 0x07 yields 3 and 7.
              SubItemToken __token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                __key.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(__token, reader);
            }
          }
          break;
        case 5:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.fangzi;
            // fangzi is merged the same way as chiword, so a repeated field 5 combines into one
            // object.
            var __token = ProtoReader.StartSubItem(reader);
            global::Proto.WHZGame.WHZFangZi __value = Read(__key, reader);
            ProtoReader.EndSubItem(__token, reader);
            if (__value != null) { obj.fangzi = __value; }
          }
          break;
        case 6:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          // Fields 6 and 7 are varints; if either repeats, the last value wins.
          obj.localHuxi = reader.ReadInt32();
          break;
        case 7:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.totalhuxi = reader.ReadInt32();
          break;
        default:
          if (obj == null) { global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null){ global::Proto.EventWHZChiCard newObj = new global::Proto.EventWHZChiCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }

  /// <summary>
  /// Writes an EventWHZHuCard. Here localHuxi and totalhuxi are lists of WHZHuxi, and each element
  /// becomes its own length-delimited field 4 or 5.
  /// </summary>
  private static void Write(global::Proto.EventWHZHuCard obj, ProtoWriter writer)
  {
    if ((object)obj.GetType() != (object)typeof(global::Proto.EventWHZHuCard))
    {
        ThrowUnexpectedSubtype(typeof(global::Proto.EventWHZHuCard), obj.GetType());
    }
    int key0 = obj.seat;
    if (key0 != default(int))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key0, writer);
    }
    int key1 = obj.card;
    if (key1 != default(int))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key1, writer);
    }
    // hutype is field 3 and, like the other ints, is skipped when zero.
    int key2 = obj.hutype;
    if (key2 != default(int))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key2, writer);
    }
    // A null list and an empty list both write nothing, so a reader cannot tell them apart.
    global::System.Collections.Generic.List<global::Proto.WHZHuxi> regularKey3 = obj.localHuxi;
    if (regularKey3 != null)
    {
      foreach (var val3 in regularKey3)
      {
        // The header is repeated for each element instead of being written once per list, which
        // keeps the elements as separate sub-messages.
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token3 = ProtoWriter.StartSubItem(val3, writer);
        Write(val3, writer);
        ProtoWriter.EndSubItem(token3, writer);
      }
    }
    global::System.Collections.Generic.List<global::Proto.WHZHuxi> regularKey4 = obj.totalhuxi;
    if (regularKey4 != null)
    {
      foreach (var val4 in regularKey4)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        SubItemToken token4 = ProtoWriter.StartSubItem(val4, writer);
        Write(val4, writer);
        ProtoWriter.EndSubItem(token4, writer);
      }
    }
    // fangpaoseat goes last as field 6. A value of 0 is dropped.
    int key5 = obj.fangpaoseat;
    if (key5 != default(int))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key5, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads an EventWHZHuCard. The repeated message fields 4 and 5 use the run pattern, with a new
  /// WHZHuxi for each entry.
  /// </summary>
  private static global::Proto.EventWHZHuCard Read(global::Proto.EventWHZHuCard obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.card = reader.ReadInt32();
          break;
        case 3:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.hutype = reader.ReadInt32();
          break;
        case 4:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.localHuxi;
            if (__key == null) __key = new List<global::Proto.WHZHuxi>();
            // The saved field number limits TryReadFieldHeader to further field-4 entries, so a
            // following field 5 ends the run.
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              // Each element starts from null, so no two WHZHuxi entries are merged.
              global::Proto.WHZHuxi __value = Read((global::Proto.WHZHuxi)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        case 5:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.totalhuxi;
            if (__key == null) __key = new List<global::Proto.WHZHuxi>();
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              global::Proto.WHZHuxi __value = Read((global::Proto.WHZHuxi)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        case 6:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          // Varint field 6. If it repeats, the later value overwrites the earlier one.
          obj.fangpaoseat = reader.ReadInt32();
          break;
        default:
          if (obj == null) { global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null){ global::Proto.EventWHZHuCard newObj = new global::Proto.EventWHZHuCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }

  /// <summary>
  /// Writes seat, an optional word (field 2), two ints, and then three lists. handCards is written
  /// as unpacked varints; fangzi and badcards are written as one sub-message per element.
  /// </summary>
  private static void Write(global::Proto.EventWHZPengCard obj, ProtoWriter writer)
  {
    if ((object)obj.GetType() != (object)typeof(global::Proto.EventWHZPengCard))
    {
        ThrowUnexpectedSubtype(typeof(global::Proto.EventWHZPengCard), obj.GetType());
    }
    int key0 = obj.seat;
    if (key0 != default(int))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key0, writer);
    }
    // A null word is omitted. Otherwise it is nested as length-delimited field 2 through the
    // WHZWord overload.
    global::Proto.WHZGame.WHZWord val1 = obj.word;
    if (val1 != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token1 = ProtoWriter.StartSubItem(val1, writer);
      Write(val1, writer);
      ProtoWriter.EndSubItem(token1, writer);
    }
    int key2 = obj.localHuxi;
    if (key2 != default(int))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key2, writer);
    }
    int key3 = obj.totalhuxi;
    if (key3 != default(int))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(key3, writer);
    }
    // Same unpacked layout as in EventWHZChiCard, but with field number 5. For example, [2] gives
    // 0x28 0x02.
    global::System.Collections.Generic.List<int> regularKey4 = obj.handCards;
    if (regularKey4 != null)
    {
      foreach (var val4 in regularKey4)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val4, writer);
      }
    }
    // Unlike EventWHZChiCard, fangzi here is a list, and each element is written as its own field
    // 6.
    global::System.Collections.Generic.List<global::Proto.WHZGame.WHZFangZi> regularKey5 = obj.fangzi;
    if (regularKey5 != null)
    {
      foreach (var val5 in regularKey5)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken token5 = ProtoWriter.StartSubItem(val5, writer);
        Write(val5, writer);
        ProtoWriter.EndSubItem(token5, writer);
      }
    }
    // badcards elements each become a field 7 sub-message, written by the WHZBadCards overload.
    global::System.Collections.Generic.List<global::Proto.WHZGame.WHZBadCards> regularKey6 = obj.badcards;
    if (regularKey6 != null)
    {
      foreach (var val6 in regularKey6)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        SubItemToken token6 = ProtoWriter.StartSubItem(val6, writer);
        Write(val6, writer);
        ProtoWriter.EndSubItem(token6, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads an EventWHZPengCard, matching the field numbers used by the Write above.
  /// </summary>
  private static global::Proto.EventWHZPengCard Read(global::Proto.EventWHZPengCard obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.word;
            // The existing word, possibly null, is passed in so that a repeated field 2 merges
            // into it. Only a non-null result is stored back.
            var __token = ProtoReader.StartSubItem(reader);
            global::Proto.WHZGame.WHZWord __value = Read(__key, reader);
            ProtoReader.EndSubItem(__token, reader);
            if (__value != null) { obj.word = __value; }
          }
          break;
        case 3:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.localHuxi = reader.ReadInt32();
          break;
        case 4:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          obj.totalhuxi = reader.ReadInt32();
          break;
        case 5:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.handCards;
            if (__key == null) __key = new List<int>();
            // Accepts both the unpacked and the packed encodings of field 5, as in
            // EventWHZChiCard.
            if (reader.WireType != WireType.String)
            {
              int __fieldHeaderCount = reader.FieldNumber;
              do
              {
                __key.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(__fieldHeaderCount));
            }
            else
            {
              // Packed block: every varint inside the length-delimited body becomes one element.
              SubItemToken __token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                __key.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(__token, reader);
            }
          }
          break;
        case 6:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.fangzi;
            // Reads consecutive field-6 entries, each into a new WHZFangZi.
            if (__key == null) __key = new List<global::Proto.WHZGame.WHZFangZi>();
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              global::Proto.WHZGame.WHZFangZi __value = Read((global::Proto.WHZGame.WHZFangZi)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        case 7:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          { var __key = obj.badcards;
            // Reads consecutive field-7 entries, each into a new WHZBadCards.
            if (__key == null) __key = new List<global::Proto.WHZGame.WHZBadCards>();
            int __fieldHeaderCount = reader.FieldNumber;
            do
            {
              var __token = ProtoReader.StartSubItem(reader);
              global::Proto.WHZGame.WHZBadCards __value = Read((global::Proto.WHZGame.WHZBadCards)null, reader);
              ProtoReader.EndSubItem(__token, reader);
              __key.Add(__value);
            } while (reader.TryReadFieldHeader(__fieldHeaderCount));
          }
          break;
        default:
          if (obj == null) { global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
          // Fields numbered 8 and above, or any number not handled above, are kept for
          // re-emission.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // Ensures an empty message still produces a registered, non-null EventWHZPengCard.
    if (obj == null){ global::Proto.EventWHZPengCard newObj = new global::Proto.EventWHZPengCard(); ProtoReader.NoteObject(newObj, reader); obj = newObj; }
    return obj;
  }
}
