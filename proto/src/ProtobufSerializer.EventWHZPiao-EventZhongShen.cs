/*
 * Serializes and deserializes five game event messages (EventWHZPiao, EventWHZQin, EventWHZWai,
 * EventWUFUTip, EventZhongShen) in protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader, as part of the partial ProtobufSerializer type model. Each Write overload checks
 * the exact runtime type and emits fields in ascending tag order, skipping zero, false and null
 * values. It hands nested WHZWord, WHZFangZi and WHZBadCards records to their own Write overloads
 * inside StartSubItem/EndSubItem brackets, then re-emits any stored extension data. Each Read
 * overload loops over field headers, creates and registers the target message the first time it is
 * needed, and dispatches by tag. Unknown tags go to extension data so that a later Write carries
 * them through. The three WHZ events share tags 2 to 7 with the same encoding, so their readers
 * and writers run in parallel.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Proto;
using Proto.WHZGame;


public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes EventWHZPiao as tags 1 to 9 in ascending order. A field that holds 0 or null writes
    /// no bytes, so a message whose fields are all default serializes to nothing but its extension
    /// data. When reading, an absent tag leaves the target field as the instance already had it.
    /// </summary>
    private static void Write(EventWHZPiao message, ProtoWriter writer) {
        // The check is on the exact runtime type rather than assignability. A subclass would be
        // written with only this type's fields, so ThrowUnexpectedSubtype rejects it before any
        // bytes are emitted.
        if (message.GetType() != typeof(EventWHZPiao)) {
            ThrowUnexpectedSubtype(typeof(EventWHZPiao), message.GetType());
        }
        // A zero seat writes nothing, so 0 cannot be told apart from "not sent" on the wire. Read
        // leaves piaoseat untouched in that case.
        if (message.piaoseat != 0) {
            // Int32 values use varint encoding. Positive values take one to five bytes (for
            // example, 300 takes two), while negative values are sign-extended and take ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.piaoseat, writer);
        }
        if (message.word != null) {
            // Wire type String marks a length-delimited payload, which here is the nested WHZWord
            // record rather than text.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem reserves room for the length prefix, and EndSubItem fills it in after
            // the nested Write has emitted its bytes. The token must go back to the matching
            // EndSubItem, and the brackets must nest in order.
            SubItemToken token = ProtoWriter.StartSubItem(message.word, writer);
            Write(message.word, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (message.localHuxi != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.localHuxi, writer);
        }
        if (message.totalhuxi != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.totalhuxi, writer);
        }
        // Hand cards are written unpacked, with a separate field-5 header before every element. A
        // list [3, 7] produces header, 3, header, 7. An empty list writes nothing, just like a
        // null one.
        if (message.handCards != null) {
            using (List<int>.Enumerator cardEnumerator = message.handCards.GetEnumerator()) {
                while (cardEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(cardEnumerator.Current, writer);
                }
            }
        }
        if (message.fangzi != null) {
            using (List<WHZFangZi>.Enumerator fangziEnumerator = message.fangzi.GetEnumerator()) {
                while (fangziEnumerator.MoveNext()) {
                    // Each WHZFangZi element becomes its own length-delimited record under tag 6.
                    // Repeated tag-6 records are what the reader collects into the list, in order.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken fangziToken = ProtoWriter.StartSubItem(fangziEnumerator.Current, writer);
                    Write(fangziEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(fangziToken, writer);
                }
            }
        }
        if (message.badcards != null) {
            using (List<WHZBadCards>.Enumerator badcardsEnumerator = message.badcards.GetEnumerator()) {
                while (badcardsEnumerator.MoveNext()) {
                    // Each WHZBadCards element is framed the same way under tag 7, so element
                    // order on the wire follows list order.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken badcardsToken = ProtoWriter.StartSubItem(badcardsEnumerator.Current, writer);
                    Write(badcardsEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(badcardsToken, writer);
                }
            }
        }
        if (message.leftcount != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.leftcount, writer);
        }
        if (message.fromseat != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.fromseat, writer);
        }
        // Re-emits fields that an earlier Read could not match to a known tag. A message from a
        // newer schema then round-trips without losing those fields.
        ProtoWriter.AppendExtensionData(message, writer);
    }


    /// <summary>
    /// Reads EventWHZPiao fields until ReadFieldHeader returns 0, which marks the end of the
    /// current sub-item or stream. A caller may pass an existing instance to merge into. Otherwise
    /// each case creates one lazily, so an instance is built only once input is seen or the loop
    /// ends.
    /// </summary>
    private static EventWHZPiao Read(EventWHZPiao message, ProtoReader reader) {
        int field;
        // A scalar tag that appears twice is simply assigned twice, so the last value wins. For
        // example, tag 8 with 4 then tag 8 with 2 leaves leftcount at 2.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // NoteObject registers the freshly constructed instance with the reader before
                    // any of its fields are filled. This block repeats in every case because any
                    // tag may arrive first.
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.piaoseat = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The existing word is passed in so that its Read can merge the incoming bytes
                    // into it. It is replaced only when that Read returns a non-null result.
                    WHZWord existingWord = message.word;
                    // The reader-side StartSubItem limits reading to the length-prefixed block.
                    // The nested Read stops at its end, and EndSubItem moves the reader past it.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    WHZWord readWord = Read(existingWord, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readWord != null) {
                        message.word = readWord;
                    }
                    continue;
                }
                case 3: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.localHuxi = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.totalhuxi = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Values are appended to the list already on the message when there is one.
                    // Otherwise they go into a newly created list.
                    List<int> handCards = message.handCards;
                    if (handCards == null) {
                        handCards = new List<int>();
                    }
                    // Both encodings of a repeated int are accepted. Unpacked values carry a
                    // varint wire type per element, as the Write above emits. Packed values arrive
                    // as one String-typed block of back-to-back varints, which other protobuf
                    // writers may produce.
                    if (reader.WireType != WireType.String) {
                        // TryReadFieldHeader consumes the next header only when it repeats this
                        // field number, so a run of elements is read in one pass. For the input
                        // 5:3, 5:7, 8:2, the values 3 and 7 are added, and the tag-8 header is
                        // left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            handCards.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        // In the packed case, HasSubValue stays true while bytes remain inside the
                        // block. A block holding the varints 3 and 7 therefore yields two adds
                        // before EndSubItem exits it.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            handCards.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    continue;
                }
                case 6: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZFangZi> fangzi = message.fangzi;
                    if (fangzi == null) {
                        fangzi = new List<WHZFangZi>();
                    }
                    // The field number is captured so that the do-while can keep taking
                    // consecutive tag-6 records without returning to the switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // Null is passed so that each record builds a fresh WHZFangZi. List
                        // elements are never merged with one another or with earlier entries.
                        WHZFangZi item = Read((WHZFangZi)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        fangzi.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 7: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZBadCards> badcards = message.badcards;
                    if (badcards == null) {
                        badcards = new List<WHZBadCards>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // As with tag 6, each tag-7 record is read into its own new WHZBadCards
                        // and appended in wire order.
                        WHZBadCards cardsgroup = Read((WHZBadCards)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        badcards.Add(cardsgroup);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 8: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // leftcount is tag 8 and fromseat is tag 9. Both are plain varints, matching
                    // the Write order above.
                    message.leftcount = reader.ReadInt32();
                    continue;
                }
                case 9: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.fromseat = reader.ReadInt32();
                    continue;
                }
                // An unrecognised tag is handed to AppendExtensionData, which stores its raw bytes
                // on the message. The AppendExtensionData call in Write then reproduces them.
                default: {
                    if (message == null) {
                        EventWHZPiao created = new EventWHZPiao();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        }
        // Input with no field headers at all still yields a registered, default-valued instance.
        // Callers therefore receive a non-null message even from an empty payload.
        if (message == null) {
            EventWHZPiao result = new EventWHZPiao();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Writes EventWHZQin. Tags 2 to 7 use the same layout and encoding as in EventWHZPiao, but tag
    /// 1 is seat, and there are no tags 8 or 9.
    /// </summary>
    private static void Write(EventWHZQin message, ProtoWriter writer) {
        // The same exact-type check applies here. A derived type would otherwise be written with
        // only this type's fields.
        if (message.GetType() != typeof(EventWHZQin)) {
            ThrowUnexpectedSubtype(typeof(EventWHZQin), message.GetType());
        }
        if (message.seat != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.seat, writer);
        }
        if (message.word != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(message.word, writer);
            Write(message.word, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (message.localHuxi != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.localHuxi, writer);
        }
        if (message.totalhuxi != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.totalhuxi, writer);
        }
        // Hand cards are again written unpacked, one tag-5 header per element. An empty list emits
        // nothing.
        if (message.handCards != null) {
            using (List<int>.Enumerator cardEnumerator = message.handCards.GetEnumerator()) {
                while (cardEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(cardEnumerator.Current, writer);
                }
            }
        }
        if (message.fangzi != null) {
            using (List<WHZFangZi>.Enumerator fangziEnumerator = message.fangzi.GetEnumerator()) {
                while (fangziEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken fangziToken = ProtoWriter.StartSubItem(fangziEnumerator.Current, writer);
                    Write(fangziEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(fangziToken, writer);
                }
            }
        }
        if (message.badcards != null) {
            using (List<WHZBadCards>.Enumerator badcardsEnumerator = message.badcards.GetEnumerator()) {
                while (badcardsEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken badcardsToken = ProtoWriter.StartSubItem(badcardsEnumerator.Current, writer);
                    Write(badcardsEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(badcardsToken, writer);
                }
            }
        }
        // Stored unknown fields are appended after the known ones. This includes any tag 8 or 9
        // that arrived from an EventWHZPiao-shaped payload.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads EventWHZQin using the same lazy-creation and merge rules as the EventWHZPiao reader.
    /// Tags 1 to 7 map to fields, and everything else goes to extension data.
    /// </summary>
    private static EventWHZQin Read(EventWHZQin message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.seat = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    WHZWord existingWord = message.word;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Merges into an existing WHZWord when one is present. A null result leaves
                    // the current value in place.
                    WHZWord readWord = Read(existingWord, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readWord != null) {
                        message.word = readWord;
                    }
                    continue;
                }
                case 3: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.localHuxi = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.totalhuxi = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<int> handCards = message.handCards;
                    if (handCards == null) {
                        handCards = new List<int>();
                    }
                    // The same dual handling of tag 5 applies here: per-element varints when
                    // unpacked, or one length-delimited block when packed.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            handCards.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            handCards.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    continue;
                }
                case 6: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZFangZi> fangzi = message.fangzi;
                    if (fangzi == null) {
                        fangzi = new List<WHZFangZi>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // Each tag-6 record builds a new WHZFangZi, read inside its own sub-item
                        // bracket.
                        WHZFangZi item = Read((WHZFangZi)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        fangzi.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 7: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZBadCards> badcards = message.badcards;
                    if (badcards == null) {
                        badcards = new List<WHZBadCards>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // Each tag-7 record builds a new WHZBadCards in the same way.
                        WHZBadCards cardsgroup = Read((WHZBadCards)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        badcards.Add(cardsgroup);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Tags 8 and 9 have no case here, so input shaped like EventWHZPiao keeps
                // leftcount and fromseat only as extension data.
                default: {
                    if (message == null) {
                        EventWHZQin created = new EventWHZQin();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        }
        // An empty payload still produces a registered default instance instead of null.
        if (message == null) {
            EventWHZQin result = new EventWHZQin();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Writes EventWHZWai with the same tags 1 to 7 as EventWHZQin, plus leftcount as tag 8. There
    /// is no tag 9.
    /// </summary>
    private static void Write(EventWHZWai message, ProtoWriter writer) {
        if (message.GetType() != typeof(EventWHZWai)) {
            ThrowUnexpectedSubtype(typeof(EventWHZWai), message.GetType());
        }
        if (message.seat != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.seat, writer);
        }
        if (message.word != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(message.word, writer);
            Write(message.word, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (message.localHuxi != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.localHuxi, writer);
        }
        if (message.totalhuxi != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.totalhuxi, writer);
        }
        // The unpacked tag-5 layout matches the other two WHZ writers. For example, the list [1,
        // 1, 2] emits three headers and three values.
        if (message.handCards != null) {
            using (List<int>.Enumerator cardEnumerator = message.handCards.GetEnumerator()) {
                while (cardEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(cardEnumerator.Current, writer);
                }
            }
        }
        if (message.fangzi != null) {
            using (List<WHZFangZi>.Enumerator fangziEnumerator = message.fangzi.GetEnumerator()) {
                while (fangziEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken fangziToken = ProtoWriter.StartSubItem(fangziEnumerator.Current, writer);
                    Write(fangziEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(fangziToken, writer);
                }
            }
        }
        if (message.badcards != null) {
            using (List<WHZBadCards>.Enumerator badcardsEnumerator = message.badcards.GetEnumerator()) {
                while (badcardsEnumerator.MoveNext()) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken badcardsToken = ProtoWriter.StartSubItem(badcardsEnumerator.Current, writer);
                    Write(badcardsEnumerator.Current, writer);
                    ProtoWriter.EndSubItem(badcardsToken, writer);
                }
            }
        }
        // leftcount is written only when it is nonzero, so a count of 0 is indistinguishable from
        // an absent field.
        if (message.leftcount != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.leftcount, writer);
        }
        // Unknown fields captured by the reader, such as a tag 9, are re-emitted last.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads EventWHZWai. Tags 1 to 8 are handled, and tag 9 or any other number falls into
    /// extension data.
    /// </summary>
    private static EventWHZWai Read(EventWHZWai message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.seat = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    WHZWord existingWord = message.word;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the existing WHZWord lets its Read merge into that instance rather
                    // than always replacing it.
                    WHZWord readWord = Read(existingWord, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readWord != null) {
                        message.word = readWord;
                    }
                    continue;
                }
                case 3: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.localHuxi = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.totalhuxi = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<int> handCards = message.handCards;
                    if (handCards == null) {
                        handCards = new List<int>();
                    }
                    // This accepts unpacked tag-5 varints or a packed block, so payloads from
                    // either style of writer decode to the same values.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            handCards.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            handCards.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    continue;
                }
                case 6: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZFangZi> fangzi = message.fangzi;
                    if (fangzi == null) {
                        fangzi = new List<WHZFangZi>();
                    }
                    // Consecutive tag-6 headers are consumed inside the loop. A different tag ends
                    // the run and returns control to the switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        WHZFangZi item = Read((WHZFangZi)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        fangzi.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 7: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<WHZBadCards> badcards = message.badcards;
                    if (badcards == null) {
                        badcards = new List<WHZBadCards>();
                    }
                    // Consecutive tag-7 records are gathered the same way. Each is read into a
                    // fresh WHZBadCards.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        WHZBadCards cardsgroup = Read((WHZBadCards)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        badcards.Add(cardsgroup);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 8: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A repeated tag 8 overwrites the earlier value.
                    message.leftcount = reader.ReadInt32();
                    continue;
                }
                default: {
                    if (message == null) {
                        EventWHZWai created = new EventWHZWai();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        }
        // With no fields read, a default instance is created and registered so that the result is
        // never null.
        if (message == null) {
            EventWHZWai result = new EventWHZWai();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Writes EventWUFUTip, whose only known field is seat on tag 1. A zero seat with no extension
    /// data produces an empty body.
    /// </summary>
    private static void Write(EventWUFUTip message, ProtoWriter writer) {
        // The exact runtime type is required, as in the other writers.
        if (message.GetType() != typeof(EventWUFUTip)) {
            ThrowUnexpectedSubtype(typeof(EventWUFUTip), message.GetType());
        }
        if (message.seat != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.seat, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads EventWUFUTip. Only tag 1 is recognised, and any other tag is kept as extension data
    /// for later rewriting.
    /// </summary>
    private static EventWUFUTip Read(EventWUFUTip message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (message == null) {
                        EventWUFUTip created = new EventWUFUTip();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // If tag 1 repeats, the last seat value read is kept.
                    message.seat = reader.ReadInt32();
                    continue;
                }
                default: {
                    if (message == null) {
                        EventWUFUTip created = new EventWUFUTip();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        }
        // An empty body yields a registered instance whose seat is whatever a new EventWUFUTip
        // holds.
        if (message == null) {
            EventWUFUTip result = new EventWUFUTip();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }

    /// <summary>
    /// Writes EventZhongShen as four scalars: seat, dingshencard and zhognshencard as int varints
    /// on tags 1 to 3, and iszhongshen as a boolean on tag 4.
    /// </summary>
    private static void Write(EventZhongShen message, ProtoWriter writer) {
        if (message.GetType() != typeof(EventZhongShen)) {
            ThrowUnexpectedSubtype(typeof(EventZhongShen), message.GetType());
        }
        if (message.seat != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.seat, writer);
        }
        // Card values of 0 are omitted, like the other int fields, so Read cannot tell 0 from
        // absent.
        if (message.dingshencard != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.dingshencard, writer);
        }
        if (message.zhognshencard != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(message.zhognshencard, writer);
        }
        // The boolean is written only when true, as a one-byte varint. False produces no bytes,
        // and Read then leaves iszhongshen unchanged.
        if (message.iszhongshen) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(message.iszhongshen, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads EventZhongShen following the same loop, lazy creation and extension-data fallback as
    /// the other readers in this class.
    /// </summary>
    private static EventZhongShen Read(EventZhongShen message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (message == null) {
                        EventZhongShen created = new EventZhongShen();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.seat = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if (message == null) {
                        EventZhongShen created = new EventZhongShen();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Tag 2 fills dingshencard and tag 3 fills zhognshencard. Swapping the tags
                    // would silently exchange the two values.
                    message.dingshencard = reader.ReadInt32();
                    continue;
                }
                case 3: {
                    if (message == null) {
                        EventZhongShen created = new EventZhongShen();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.zhognshencard = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    if (message == null) {
                        EventZhongShen created = new EventZhongShen();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadBoolean decodes the tag-4 varint, so a writer that sends 1 sets the flag
                    // to true.
                    message.iszhongshen = reader.ReadBoolean();
                    continue;
                }
                default: {
                    if (message == null) {
                        EventZhongShen created = new EventZhongShen();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Tags above 4 are kept as extension data and re-emitted by the matching
                    // Write.
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        }
        // Input with no fields still returns a new registered EventZhongShen rather than null.
        if (message == null) {
            EventZhongShen result = new EventZhongShen();
            ProtoReader.NoteObject(result, reader);
            message = result;
        }
        return message;
    }
}
