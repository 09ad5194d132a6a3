#pragma warning disable 1591, 0612
using System;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an EventPHZPengCard from the reader's current message or sub-item. When message is
    /// non-null, decoded fields are merged into it; otherwise a new instance is built. The result
    /// is never null, because an input with no fields still yields a fresh instance.
    /// </summary>
    private static Proto.EventPHZPengCard Read(Proto.EventPHZPengCard message, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which
        // ends the loop. Any positive value is a field number handled by the chain below, in
        // whatever order the fields arrive.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created only when the first field actually arrives. NoteObject
                // gives the reader the new object before any of its contents are decoded. The same
                // guard is repeated in every branch because any field may come first.
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field 1 is a varint. If it appears more than once, the later value overwrites
                // the earlier one.
                int seat = reader.ReadInt32();
                message.seat = seat;
            }
            else
			if (field == 2)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The existing word is passed to the nested Read, so a second occurrence of field
                // 2 merges into the same PHZWord rather than replacing it. This is protobuf's
                // usual merge rule for embedded messages.
                Proto.PHZGame.PHZWord word = message.word;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so the nested Read stops at the end of the embedded word. EndSubItem with the
                // same token restores the outer limit. Dropping or reordering it would make the
                // remaining outer fields misread.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Proto.PHZGame.PHZWord readWord = ProtobufSerializer.Read(word, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Proto.PHZGame.PHZWord result = readWord;
                // The field is assigned only when the nested Read produced an object, so an
                // existing word is never overwritten with null.
                if (result != null)
                {
                    message.word = result;
                }
            }
            else
			if (field == 3)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZHuxi> localHuxi = message.localHuxi;
                if (localHuxi == null)
                {
                    localHuxi = new System.Collections.Generic.List<Proto.PHZHuxi>();
                }
                // The field number is remembered so the do-while can consume a run of consecutive
                // field-3 entries in one pass. For example, headers 3, 3, 4 give two PHZHuxi
                // items; TryReadFieldHeader then sees 4, leaves it unconsumed, and the outer loop
                // dispatches it.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZHuxi> target = localHuxi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null seed makes the nested Read build a new PHZHuxi for every element, so
                    // list entries never share an instance.
                    Proto.PHZHuxi item = ProtobufSerializer.Read((Proto.PHZHuxi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
			if (field == 4)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Same run-reading pattern as field 3, for the field-4 list of PHZHuxi.
                System.Collections.Generic.List<Proto.PHZHuxi> totalhuxi = message.totalhuxi;
                if (totalhuxi == null)
                {
                    totalhuxi = new System.Collections.Generic.List<Proto.PHZHuxi>();
                }
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZHuxi> target = totalhuxi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZHuxi item = ProtobufSerializer.Read((Proto.PHZHuxi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
            }
            else
			if (field == 5)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<int> handCards = message.handCards;
                if (handCards == null)
                {
                    handCards = new System.Collections.Generic.List<int>();
                }
                // Field 5 accepts both repeated-int encodings. Unpacked, each card has its own
                // varint header: [5, 7] arrives as 0x28 0x05 0x28 0x07. Packed, all cards share
                // one length-delimited block: 0x2A 0x02 0x05 0x07. The wire type of the current
                // header tells them apart.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // Unpacked case: read one varint per header and keep going while the next
                    // header is still field 5.
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        handCards.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber3));
                }
                else
                {
                    // Packed case: StartSubItem bounds the reader to the block's length.
                    // HasSubValue stays true while bytes remain in that block, so every varint
                    // inside it is read. In the example block of length 2, this gives 5 and then 7
                    // before the loop stops.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        handCards.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else
			if (field == 6)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> fangzi = message.fangzi;
                if (fangzi == null)
                {
                    fangzi = new System.Collections.Generic.List<Proto.PHZGame.PHZFangZi>();
                }
                // Each field-6 entry is a length-delimited PHZFangZi, decoded with its own
                // sub-item bracket and a fresh instance.
                int fieldNumber4 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> target = fangzi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZGame.PHZFangZi item = ProtobufSerializer.Read((Proto.PHZGame.PHZFangZi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber4));
            }
            else
			if (field == 7)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> badcards = message.badcards;
                if (badcards == null)
                {
                    badcards = new System.Collections.Generic.List<Proto.PHZGame.PHZBadCards>();
                }
                // Field 7 follows the same pattern for PHZBadCards entries.
                int fieldNumber5 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> target = badcards;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZGame.PHZBadCards item = ProtobufSerializer.Read((Proto.PHZGame.PHZBadCards)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber5));
            }
            else
			if (field == 8)
            {
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field 8 is a varint; as with seat, a repeated occurrence keeps the last value.
                int pengtype = reader.ReadInt32();
                message.pengtype = pengtype;
            }
            else
            {
                // Any other field number is copied into the message's extension storage instead of
                // being dropped. A writer's AppendExtensionData can then re-emit it, so fields
                // this code does not know survive a read-write round trip.
                if (message == null)
                {
                    Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
        }
        // Reached when the input held no fields at all, for example a zero-length sub-item, and no
        // seed was passed. A default instance is returned so callers never get null.
        if (message == null)
        {
            Proto.EventPHZPengCard created = new Proto.EventPHZPengCard();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes an EventPHZPengChiTip as fields 1 to 6, in ascending field order, followed by any
    /// extension data. The message must not be null, because GetType is called on it before any
    /// field is written.
    /// </summary>
    private static void Write(Proto.EventPHZPengChiTip message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance would lose whatever it adds beyond
        // these fields, so ThrowUnexpectedSubtype raises instead of writing a partial message.
        if (((object)message).GetType() != typeof(Proto.EventPHZPengChiTip))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZPengChiTip), ((object)message).GetType());
        }
        int seat = message.seat;
        // Zero values are not written at all. For example, seat 3 becomes 0x08 0x03, while seat 0
        // emits nothing. A reader therefore leaves the field at whatever a freshly created
        // instance holds, so zero round-trips only if that starting value is also zero.
        if (seat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(seat, writer);
        }
        // canChi goes out as field 2 varint, omitted when zero like seat.
        int canChi = message.canChi;
        if (canChi != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(canChi, writer);
        }
        // canpeng goes out as field 3 varint, under the same zero-omission rule.
        int canpeng = message.canpeng;
        if (canpeng != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(canpeng, writer);
        }
        System.Collections.Generic.List<Proto.PHZGame.PHZWord> chiword = message.chiword;
        // A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
        // Each element gets its own field-4 header (0x22, length-delimited), which is the unpacked
        // layout the matching Read loop expects.
        if (chiword != null)
        {
            foreach (Proto.PHZGame.PHZWord word in chiword)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed block for the element, and the nested Write
                // fills it. EndSubItem must be called with the same token to close the block and
                // record its length; skipping it would leave the output malformed.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(word, writer);
                ProtobufSerializer.Write(word, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The local is named fangwords but holds message.fangwords1; its elements go out as field
        // 5 (header 0x2A).
        System.Collections.Generic.List<Proto.PHZGame.PHZWord> fangwords = message.fangwords1;
        if (fangwords != null)
        {
            foreach (Proto.PHZGame.PHZWord word in fangwords)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(word, writer);
                ProtobufSerializer.Write(word, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // fangwords2 elements go out as field 6 (header 0x32), each in its own length-prefixed
        // block.
        System.Collections.Generic.List<Proto.PHZGame.PHZWord> fangwords2 = message.fangwords2;
        if (fangwords2 != null)
        {
            foreach (Proto.PHZGame.PHZWord word in fangwords2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(word, writer);
                ProtobufSerializer.Write(word, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data captured by a previous Read is appended after all known fields. Unknown
        // fields therefore come out last, even if they arrived between known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes an EventPHZPengChiTip. It follows the same pattern as the other Read methods, with
    /// the field checks nested in else blocks rather than chained. The result is never null.
    /// </summary>
    private static Proto.EventPHZPengChiTip Read(Proto.EventPHZPengChiTip message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is a varint. The lazy creation inside each branch means the instance only
            // exists once a field is seen.
            if (field == 1)
            {
                if (message == null)
                {
                    Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int seat = reader.ReadInt32();
                message.seat = seat;
            }
            else
            {
                if (field == 2)
                {
                    if (message == null)
                    {
                        Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Field 2 is a varint, and the last occurrence wins.
                    int canChi = reader.ReadInt32();
                    message.canChi = canChi;
                }
                else
                {
                    if (field == 3)
                    {
                        if (message == null)
                        {
                            Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Field 3 is a varint, and the last occurrence wins.
                        int canpeng = reader.ReadInt32();
                        message.canpeng = canpeng;
                    }
                    else
                    {
                        if (field == 4)
                        {
                            if (message == null)
                            {
                                Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            System.Collections.Generic.List<Proto.PHZGame.PHZWord> chiword = message.chiword;
                            if (chiword == null)
                            {
                                chiword = new System.Collections.Generic.List<Proto.PHZGame.PHZWord>();
                            }
                            // Consumes a run of consecutive field-4 headers as PHZWord elements. A
                            // later, non-adjacent field-4 entry re-enters this branch through the
                            // outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<Proto.PHZGame.PHZWord> target = chiword;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // A null seed means each chiword element is decoded into a new
                                // PHZWord.
                                Proto.PHZGame.PHZWord item = ProtobufSerializer.Read((Proto.PHZGame.PHZWord)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            if (field == 5)
                            {
                                if (message == null)
                                {
                                    Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                System.Collections.Generic.List<Proto.PHZGame.PHZWord> fangwords1 = message.fangwords1;
                                if (fangwords1 == null)
                                {
                                    fangwords1 = new System.Collections.Generic.List<Proto.PHZGame.PHZWord>();
                                }
                                // Field 5 entries are read the same way, each with its own
                                // sub-item bracket.
                                int fieldNumber2 = reader.FieldNumber;
                                do
                                {
                                    System.Collections.Generic.List<Proto.PHZGame.PHZWord> target = fangwords1;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Proto.PHZGame.PHZWord item = ProtobufSerializer.Read((Proto.PHZGame.PHZWord)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    target.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber2));
                            }
                            else
                            {
                                if (field == 6)
                                {
                                    if (message == null)
                                    {
                                        Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    System.Collections.Generic.List<Proto.PHZGame.PHZWord> fangwords2 = message.fangwords2;
                                    if (fangwords2 == null)
                                    {
                                        fangwords2 = new System.Collections.Generic.List<Proto.PHZGame.PHZWord>();
                                    }
                                    // Field 6 entries are read the same way.
                                    int fieldNumber3 = reader.FieldNumber;
                                    do
                                    {
                                        System.Collections.Generic.List<Proto.PHZGame.PHZWord> target = fangwords2;
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        Proto.PHZGame.PHZWord item = ProtobufSerializer.Read((Proto.PHZGame.PHZWord)null, reader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        target.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber3));
                                }
                                else
                                {
                                    // Every field number other than 1 to 6 lands here and is
                                    // preserved as extension data rather than skipped.
                                    if (message == null)
                                    {
                                        Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    reader.AppendExtensionData(message);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Guarantees a non-null result even when no field was present and no seed was passed.
        if (message == null)
        {
            Proto.EventPHZPengChiTip created = new Proto.EventPHZPengChiTip();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes an EventPHZTi as fields 1 to 7, followed by extension data. The field numbers and
    /// element types match the Read for EventPHZTi below, which can decode this output. The message
    /// must be non-null and of exactly this type.
    /// </summary>
    private static void Write(Proto.EventPHZTi message, ProtoBuf.ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(Proto.EventPHZTi))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZTi), ((object)message).GetType());
        }
        // seat is omitted when zero; any other value is written as a field 1 varint.
        int seat = message.seat;
        if (seat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(seat, writer);
        }
        // A null word writes nothing. Otherwise it goes out as a single length-delimited field 2
        // (header 0x12), encoded by the PHZWord overload.
        Proto.PHZGame.PHZWord word = message.word;
        if (word != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(word, writer);
            ProtobufSerializer.Write(word, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Each PHZHuxi in localHuxi becomes its own field-3 block; a null list writes nothing.
        System.Collections.Generic.List<Proto.PHZHuxi> localHuxi = message.localHuxi;
        if (localHuxi != null)
        {
            foreach (Proto.PHZHuxi huxi in localHuxi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(huxi, writer);
                ProtobufSerializer.Write(huxi, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // totalhuxi elements are written as separate field-4 blocks in list order.
        System.Collections.Generic.List<Proto.PHZHuxi> totalhuxi = message.totalhuxi;
        if (totalhuxi != null)
        {
            foreach (Proto.PHZHuxi huxi in totalhuxi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(huxi, writer);
                ProtobufSerializer.Write(huxi, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Cards are written unpacked, one field-5 header (0x28) per value; [5, 7, 9] costs six
        // bytes here, against five in packed form. The Read side accepts both layouts, so either
        // would decode.
        System.Collections.Generic.List<int> handCards = message.handCards;
        if (handCards != null)
        {
            foreach (int card in handCards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(card, writer);
            }
        }
        // Each PHZFangZi becomes a field-6 length-delimited block.
        System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> fangzi = message.fangzi;
        if (fangzi != null)
        {
            foreach (Proto.PHZGame.PHZFangZi fang in fangzi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fang, writer);
                ProtobufSerializer.Write(fang, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each PHZBadCards becomes a field-7 length-delimited block.
        System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> badcards = message.badcards;
        if (badcards != null)
        {
            foreach (Proto.PHZGame.PHZBadCards bad in badcards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bad, writer);
                ProtobufSerializer.Write(bad, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits any unknown fields kept from an earlier Read, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes an EventPHZTi. Fields 1 to 7 use the same numbers and element types that
    /// EventPHZPengCard's Read uses, and any other field goes to extension data. The result is
    /// never null.
    /// </summary>
    private static Proto.EventPHZTi Read(Proto.EventPHZTi message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is a varint, and a repeated occurrence overwrites the earlier value.
            if (field == 1)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int seat = reader.ReadInt32();
                message.seat = seat;
            }
            else
			if (field == 2)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The current word is passed in as the merge target, so repeated field-2 blocks
                // accumulate into one PHZWord.
                Proto.PHZGame.PHZWord word = message.word;
                // The sub-item token bounds the nested read to the block's length and must be
                // closed by EndSubItem before the outer loop continues.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Proto.PHZGame.PHZWord readWord = ProtobufSerializer.Read(word, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Proto.PHZGame.PHZWord result = readWord;
                if (result != null)
                {
                    message.word = result;
                }
            }
            else
			if (field == 3)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZHuxi> localHuxi = message.localHuxi;
                if (localHuxi == null)
                {
                    localHuxi = new System.Collections.Generic.List<Proto.PHZHuxi>();
                }
                // Reads a consecutive run of field-3 blocks; TryReadFieldHeader stops at the first
                // header with a different number without consuming it.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZHuxi> target = localHuxi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZHuxi item = ProtobufSerializer.Read((Proto.PHZHuxi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
			if (field == 4)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZHuxi> totalhuxi = message.totalhuxi;
                if (totalhuxi == null)
                {
                    totalhuxi = new System.Collections.Generic.List<Proto.PHZHuxi>();
                }
                // Field 4 uses the same run-reading pattern for totalhuxi.
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZHuxi> target = totalhuxi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZHuxi item = ProtobufSerializer.Read((Proto.PHZHuxi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
            }
            else
			if (field == 5)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<int> handCards = message.handCards;
                if (handCards == null)
                {
                    handCards = new System.Collections.Generic.List<int>();
                }
                // A length-delimited header means a packed block of varints; any other wire type
                // means one card per header. Both layouts decode to the same sequence, for example
                // [5, 7].
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        handCards.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber3));
                }
                else
                {
                    // In the packed block, HasSubValue keeps yielding varints until the block's
                    // length is used up, then EndSubItem returns to the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        handCards.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
            }
            else
			if (field == 6)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> fangzi = message.fangzi;
                if (fangzi == null)
                {
                    fangzi = new System.Collections.Generic.List<Proto.PHZGame.PHZFangZi>();
                }
                // Field 6 entries are decoded one block at a time, each into a fresh PHZFangZi.
                int fieldNumber4 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> target = fangzi;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZGame.PHZFangZi item = ProtobufSerializer.Read((Proto.PHZGame.PHZFangZi)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber4));
            }
            else
			if (field == 7)
            {
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> badcards = message.badcards;
                if (badcards == null)
                {
                    badcards = new System.Collections.Generic.List<Proto.PHZGame.PHZBadCards>();
                }
                // Field 7 entries are decoded into fresh PHZBadCards instances in the same way.
                int fieldNumber5 = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> target = badcards;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Proto.PHZGame.PHZBadCards item = ProtobufSerializer.Read((Proto.PHZGame.PHZBadCards)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber5));
            }
            else
            {
                // Unrecognised field numbers are stored as extension data so they can be written
                // back later.
                if (message == null)
                {
                    Proto.EventPHZTi created = new Proto.EventPHZTi();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
        }
        // With no fields and no seed, a default EventPHZTi is returned rather than null.
        if (message == null)
        {
            Proto.EventPHZTi created = new Proto.EventPHZTi();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes an EventPHZWei as the same fields 1 to 7 that EventPHZTi uses, plus leftcount as
    /// field 8, then extension data. The message must be non-null and of exactly this type.
    /// </summary>
    private static void Write(Proto.EventPHZWei message, ProtoBuf.ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(Proto.EventPHZWei))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZWei), ((object)message).GetType());
        }
        // seat is skipped at zero; any other value is a field 1 varint.
        int seat = message.seat;
        if (seat != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(seat, writer);
        }
        // word is written as a single field-2 block only when it is non-null.
        Proto.PHZGame.PHZWord word = message.word;
        if (word != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(word, writer);
            ProtobufSerializer.Write(word, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // localHuxi and totalhuxi elements become separate field-3 and field-4 blocks.
        System.Collections.Generic.List<Proto.PHZHuxi> localHuxi = message.localHuxi;
        if (localHuxi != null)
        {
            foreach (Proto.PHZHuxi huxi in localHuxi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(huxi, writer);
                ProtobufSerializer.Write(huxi, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<Proto.PHZHuxi> totalhuxi = message.totalhuxi;
        if (totalhuxi != null)
        {
            foreach (Proto.PHZHuxi huxi in totalhuxi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(huxi, writer);
                ProtobufSerializer.Write(huxi, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Cards go out unpacked, each with its own 0x28 header followed by the varint value.
        System.Collections.Generic.List<int> handCards = message.handCards;
        if (handCards != null)
        {
            foreach (int card in handCards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(card, writer);
            }
        }
        // PHZFangZi elements are written as field-6 blocks in list order.
        System.Collections.Generic.List<Proto.PHZGame.PHZFangZi> fangzi = message.fangzi;
        if (fangzi != null)
        {
            foreach (Proto.PHZGame.PHZFangZi fang in fangzi)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fang, writer);
                ProtobufSerializer.Write(fang, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // PHZBadCards elements are written as field-7 blocks in list order.
        System.Collections.Generic.List<Proto.PHZGame.PHZBadCards> badcards = message.badcards;
        if (badcards != null)
        {
            foreach (Proto.PHZGame.PHZBadCards bad in badcards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bad, writer);
                ProtobufSerializer.Write(bad, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // leftcount is written last among the known fields, as field 8 varint (header 0x40), and
        // omitted when zero; a count of 12 becomes 0x40 0x0C.
        int leftcount = message.leftcount;
        if (leftcount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(leftcount, writer);
        }
        // Fields kept from a previous Read that this type does not define are appended here, after
        // every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
