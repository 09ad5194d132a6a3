/*
 * Serializes several game messages with protobuf-net: WHZBadCards, WHZChiWords, WHZFangZi and
 * WHZHuData both ways, and WHZResult in the writing direction. Each Write emits fields in
 * ascending field-number order and skips any scalar that holds its zero value. It writes repeated
 * fields with one header per element, and nested WHZWord and WHZResultPlayer values go through
 * their own Write overloads inside length-prefixed sub-items. Each Read pulls field headers until
 * the current message or sub-item ends, creates the instance on the first header, and dispatches
 * on the field number. Field numbers no case handles go into extension data, which Write appends
 * again after the known fields, so they survive a round trip.
 */
using System.Collections.Generic;
using Proto;
using Proto.WHZGame;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Maps a varint to eWHZHuType and accepts only raw values 1 through 16. For example, 0 or 17
    /// goes to ThrowEnumException instead of becoming an undeclared enum value.
    /// </summary>
    private static eWHZHuType Read(eWHZHuType value, ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        if (raw < 1 || raw > 16)
        {
            reader.ThrowEnumException(typeof(eWHZHuType), raw);
            // This line only runs if ThrowEnumException returns, and it gives every code path a
            // value to return.
            return default(eWHZHuType);
        }
        return (eWHZHuType)raw;
    }

    /// <summary>
    /// Seat is omitted when it is 0, so a zero seat and an absent one look the same to Read, which
    /// leaves seat at 0. Cards are written unpacked, so a list of three cards produces three
    /// separate field-2 entries, and a null or empty list writes nothing.
    /// </summary>
    private static void Write(WHZBadCards instance, ProtoWriter writer)
    {
        // This is an exact type check, not an assignability check, so a derived type is refused
        // rather than having its extra fields silently dropped.
        if (instance.GetType() != typeof(WHZBadCards))
        {
            ThrowUnexpectedSubtype(typeof(WHZBadCards), instance.GetType());
        }
        int seat = instance.seat;
        if (seat != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seat, writer);
        }
        List<int> cards = instance.cards;
        if (cards != null)
        {
            foreach (int card in cards)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(card, writer);
            }
        }
        // Re-emits any unknown fields that an earlier Read stored on this instance.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// The instance may arrive null. ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item, which ends the loop.
    /// </summary>
    private static WHZBadCards Read(WHZBadCards instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field and registered with NoteObject before its
            // fields are filled, so the reader's object tracking knows about it.
            if (instance == null)
            {
                instance = new WHZBadCards();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.seat = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<int> cards = instance.cards ?? new List<int>();
                    // A String wire type on field 2 means a packed block: one length-prefixed run
                    // of varints that is read until the sub-item has no values left.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            cards.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // For the unpacked form, the current value is read first.
                        // TryReadFieldHeader then consumes the next header only while it repeats
                        // this field number, so a run such as 2, 2, 2 is gathered in one pass, and
                        // a different field is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            cards.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                default:
                    // Unknown field numbers are kept on the instance instead of being skipped, and
                    // the matching Write appends them again.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields still yields a fresh, registered instance, so this method does
        // not return null.
        if (instance == null)
        {
            instance = new WHZBadCards();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// The single repeated field holds WHZWord messages. Each one is wrapped between StartSubItem
    /// and EndSubItem, which frame its bytes with a length prefix, and the WHZWord overload of
    /// Write fills it in.
    /// </summary>
    private static void Write(WHZChiWords instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(WHZChiWords))
        {
            ThrowUnexpectedSubtype(typeof(WHZChiWords), instance.GetType());
        }
        List<WHZWord> words = instance.whzWords;
        if (words != null)
        {
            foreach (WHZWord word in words)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(word, writer);
                Write(word, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static WHZChiWords Read(WHZChiWords instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new WHZChiWords();
                ProtoReader.NoteObject(instance, reader);
            }
            // Field 1 is always read in the unpacked form, because a nested message can only be
            // length-delimited and so never arrives packed.
            if (field == 1)
            {
                List<WHZWord> words = instance.whzWords ?? new List<WHZWord>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    // Each element is its own sub-item. Passing default makes the WHZWord overload
                    // of Read start a new object for every element rather than merging them into
                    // one.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    WHZWord word = Read(default(WHZWord), reader);
                    ProtoReader.EndSubItem(token, reader);
                    words.Add(word);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            instance = new WHZChiWords();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// This uses the same pattern as WHZChiWords, with the repeated WHZWord list as field 1 and
    /// seat as field 2. Seat is left out when it is 0.
    /// </summary>
    private static void Write(WHZFangZi instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(WHZFangZi))
        {
            ThrowUnexpectedSubtype(typeof(WHZFangZi), instance.GetType());
        }
        List<WHZWord> fangzis = instance.fangzis;
        if (fangzis != null)
        {
            foreach (WHZWord word in fangzis)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(word, writer);
                Write(word, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Seat is written after the list to keep ascending field order.
        int seat = instance.seat;
        if (seat != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seat, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static WHZFangZi Read(WHZFangZi instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new WHZFangZi();
                ProtoReader.NoteObject(instance, reader);
            }
            // Because fields are matched by number, this also accepts seat arriving before the
            // list, or list entries split around it.
            switch (field)
            {
                case 1:
                {
                    List<WHZWord> fangzis = instance.fangzis ?? new List<WHZWord>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        WHZWord word = Read(default(WHZWord), reader);
                        ProtoReader.EndSubItem(token, reader);
                        fangzis.Add(word);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    instance.seat = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new WHZFangZi();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes four int fields and two more after the enum list, each only when it is non-zero, plus
    /// the repeated enum field 4. Its elements are written unpacked, one header per value.
    /// </summary>
    private static void Write(WHZHuData instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(WHZHuData))
        {
            ThrowUnexpectedSubtype(typeof(WHZHuData), instance.GetType());
        }
        int score = instance.score;
        if (score != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }
        int hucard = instance.hucard;
        if (hucard != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hucard, writer);
        }
        int hucardtype = instance.hucardtype;
        if (hucardtype != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hucardtype, writer);
        }
        List<eWHZHuType> huTypes = instance.huType;
        if (huTypes != null)
        {
            foreach (eWHZHuType huType in huTypes)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Each enum value is range-checked before it is written. A huType cast from 0, for
                // example, reaches ThrowEnumException instead of producing a value that the
                // eWHZHuType Read would reject.
                int raw = (int)huType;
                if (raw < 1 || raw > 16)
                {
                    ProtoWriter.ThrowEnumException(writer, huType);
                }
                else
                {
                    ProtoWriter.WriteInt32(raw, writer);
                }
            }
        }
        int beishu = instance.beishu;
        if (beishu != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(beishu, writer);
        }
        int difen = instance.difen;
        if (difen != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(difen, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static WHZHuData Read(WHZHuData instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new WHZHuData();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.score = reader.ReadInt32();
                    break;
                case 2:
                    instance.hucard = reader.ReadInt32();
                    break;
                case 3:
                    instance.hucardtype = reader.ReadInt32();
                    break;
                case 4:
                {
                    // Field 4 accepts both the packed and the unpacked form. Each value goes
                    // through the eWHZHuType Read, so out-of-range numbers are rejected on input
                    // as well.
                    List<eWHZHuType> huTypes = instance.huType ?? new List<eWHZHuType>();
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            huTypes.Add(Read(default(eWHZHuType), reader));
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            huTypes.Add(Read(default(eWHZHuType), reader));
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 5:
                    instance.beishu = reader.ReadInt32();
                    break;
                case 6:
                    instance.difen = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new WHZHuData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the WHZResult fields, using numbers 1 to 6 and then 9 to 12. No field 7 or 8 is
    /// emitted here, and each scalar is skipped at its zero or false value.
    /// </summary>
    private static void Write(WHZResult instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(WHZResult))
        {
            ThrowUnexpectedSubtype(typeof(WHZResult), instance.GetType());
        }
        int id = instance.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int owner = instance.owner;
        if (owner != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(owner, writer);
        }
        // The left cards are written unpacked, one field-3 header per card. A null list writes
        // nothing.
        List<int> leftcards = instance.leftcards;
        if (leftcards != null)
        {
            foreach (int card in leftcards)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(card, writer);
            }
        }
        List<WHZResultPlayer> players = instance.players;
        if (players != null)
        {
            // Each player is framed in its own length-prefixed sub-item as field 4, with the
            // WHZResultPlayer overload of Write producing its contents.
            foreach (WHZResultPlayer player in players)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The boolean is written only when it is true, encoded as a varint.
        bool showfinal = instance.showfinal;
        if (showfinal)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(showfinal, writer);
        }
        // The zero value of gameResultType is skipped, so only raw values 1 or 2 pass the 0-to-2
        // check below. Any other cast value, such as 3, goes to ThrowEnumException.
        gameResultType resultType = instance.resultType;
        if (resultType != default(gameResultType))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            int raw = (int)resultType;
            if (raw < 0 || raw > 2)
            {
                ProtoWriter.ThrowEnumException(writer, resultType);
            }
            else
            {
                ProtoWriter.WriteInt32(raw, writer);
            }
        }
        int thisround = instance.thisround;
        if (thisround != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(thisround, writer);
        }
        int totalround = instance.totalround;
        if (totalround != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalround, writer);
        }
        // The seat fields follow the same zero-means-absent rule, so a seat numbered 0 is not
        // distinguishable from an unset one on the wire.
        int hupaiseat = instance.hupaiseat;
        if (hupaiseat != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hupaiseat, writer);
        }
        int fangpaoseat = instance.fangpaoseat;
        if (fangpaoseat != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fangpaoseat, writer);
        }
        // Stored unknown fields are appended after field 12, keeping them in the output when the
        // message is re-encoded.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
