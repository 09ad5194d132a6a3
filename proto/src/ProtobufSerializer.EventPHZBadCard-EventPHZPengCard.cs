/*
 * Turns five card-game event messages into protocol-buffer fields and back, one Write and one Read
 * overload per message type, all as static methods on a protobuf-net TypeModel. Each Write skips
 * int fields equal to zero and references that are null, writes the rest under fixed field
 * numbers, and nests sub-messages through token-bracketed sub-items handled by the matching
 * overload. Each Read loops over field headers until the reader reports none left, creating the
 * target object lazily and registering it with the reader. Unknown field numbers go to extension
 * data on read and are written back out after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes the seat as field 1 and the card as field 2, both as varints, and only when they are
    /// non-zero.
    /// </summary>
    private static void Write(Proto.EventPHZBadCard obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, because this method writes just the fields it names and
        // would silently drop anything a subclass added.
        if(obj.GetType() != typeof(Proto.EventPHZBadCard)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZBadCard), obj.GetType());
        int num;
        // A zero value writes nothing, and the reader leaves the field at its default of zero, so
        // the value survives the round trip. For example, seat 0 and card 5 emit only a field-2
        // header followed by the varint 5.
        if((num = obj.seat) != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if((num = obj.card) != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        // Fields that Read could not match to a known number are written back here, after the
        // known fields, so they are not lost on a read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges fields into obj when the caller passes an existing instance, and otherwise creates
    /// one on the first field it reads. A later occurrence of the same scalar field overwrites an
    /// earlier one.
    /// </summary>
    private static Proto.EventPHZBadCard Read(Proto.EventPHZBadCard obj, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or the current sub-item, which is
        // what ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // Every case repeats this lazy creation, because any field may be the first
                    // one in the stream.
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZBadCard(), source); }
                    obj.seat= source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZBadCard(), source); }
                    obj.card= source.ReadInt32();
                    continue;
                default:
                    // Field numbers not listed above are kept as raw extension data on the object
                    // rather than skipped, so Write can reproduce them.
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZBadCard(), source); }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields never enters a case, so this guarantees a non-null result even
        // for empty input.
        if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZBadCard(), source); }
        return obj;
    }
    /// <summary>
    /// Three PHZWord sub-messages (fields 3, 4 and 5) share one temporary and one token, then come
    /// the handCards ints (field 6) and a PHZFangZi sub-message (field 7).
    /// </summary>
    private static void Write(Proto.EventPHZChiCard obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(Proto.EventPHZChiCard)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZChiCard), obj.GetType());
        int num;
        if((num = obj.seat) != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if((num = obj.card) != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        SubItemToken token;
        Proto.PHZGame.PHZWord tmp;
        // A nested message is length-delimited (WireType.String). StartSubItem opens it, the
        // PHZWord overload writes its body, and EndSubItem must get that same token back to close
        // it before the next field starts.
        if((tmp = obj.chiword)!= null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp, dest);Write(tmp, dest);ProtoWriter.EndSubItem(token, dest); }
        if((tmp = obj.fangzi1)!= null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp, dest);Write(tmp, dest);ProtoWriter.EndSubItem(token, dest); }
        if((tmp = obj.fagnzi2)!= null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp, dest);Write(tmp, dest);ProtoWriter.EndSubItem(token, dest); }
        List<int> list;
        // Hand cards are written unpacked, with a separate field-6 header before each value. A
        // null list writes nothing, and so does an empty one, because the loop body never runs.
        if((list = obj.handCards) != null) {
            System.Collections.Generic.List<int>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext()) { int item = en.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(item, dest);
            }
        }
        Proto.PHZGame.PHZFangZi tmp2;
        // Field 7 uses a different nested type, PHZFangZi, so it needs its own temporary. It still
        // reuses the same token variable, which is safe because each sub-item is closed before the
        // next one opens.
        if((tmp2 = obj.fangzi)!= null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp2, dest);Write(tmp2, dest);ProtoWriter.EndSubItem(token, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field numbers here mirror the ChiCard Write above. The reader also accepts field 6 in packed
    /// form, even though the writer never produces it.
    /// </summary>
    private static Proto.EventPHZChiCard Read(Proto.EventPHZChiCard obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    obj.seat= source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    obj.card= source.ReadInt32();
                    continue;
                case 3:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    ProtoBuf.SubItemToken token;
                    Proto.PHZGame.PHZWord tmp;
                    // The current value is passed into the nested Read so that a repeated field 3
                    // merges into the existing PHZWord instead of replacing it.
                    tmp= obj.chiword;
                    token = ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    // The property is only assigned when the nested Read returns a non-null
                    // object, so a null result leaves the existing value in place.
                    if(tmp != null) obj.chiword= tmp;
                    continue;
                case 4:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    Proto.PHZGame.PHZWord tmp2;
                    tmp2= obj.fangzi1;
                    token = ProtoReader.StartSubItem(source);
                    tmp2 = Read(tmp2, source);
                    ProtoReader.EndSubItem(token, source);
                    if(tmp2 != null) obj.fangzi1= tmp2;
                    continue;
                case 5:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    Proto.PHZGame.PHZWord tmp3;
                    tmp3= obj.fagnzi2;
                    token = ProtoReader.StartSubItem(source);
                    tmp3 = Read(tmp3, source);
                    ProtoReader.EndSubItem(token, source);
                    if(tmp3 != null) obj.fagnzi2= tmp3;
                    continue;
                case 6:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    List<int> list;
                    list= obj.handCards;
                    if (list == null) { list= new System.Collections.Generic.List<int>(); }
                    // A length-delimited wire type on an int field means a packed block. Varints
                    // are read until the sub-item is used up, and the token then closes the block.
                    if(source.WireType == WireType.String) {
                        token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    } else {
                        // In unpacked form, the first value follows the header that was already
                        // read. TryReadFieldHeader then consumes the next header only if it is
                        // field 6 again, so [3, 7] written as two field-6 entries yields 3 and
                        // then 7. The loop stops at the first different header, which the outer
                        // loop then reads.
                        do {
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 7:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    Proto.PHZGame.PHZFangZi tmp4;
                    tmp4= obj.fangzi;
                    token = ProtoReader.StartSubItem(source);
                    tmp4 = Read(tmp4, source);
                    ProtoReader.EndSubItem(token, source);
                    if(tmp4 != null) obj.fangzi= tmp4;
                    continue;
                default:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZChiCard(), source); }
        return (Proto.EventPHZChiCard) obj;
    }
    /// <summary>
    /// Writes three int fields, then two lists of PHZHuxi sub-messages (fields 4 and 5), then
    /// fangpaoseat as field 6. Both lists share the list variable and the token.
    /// </summary>
    private static void Write(Proto.EventPHZHuCard obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(Proto.EventPHZHuCard)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZHuCard), obj.GetType());
        int num;
        if((num = obj.seat) != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if((num = obj.card) != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if((num = obj.hutype) != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        SubItemToken token;
        List<Proto.PHZHuxi> list;
        if((list = obj.localHuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext()) { Proto.PHZHuxi item = en.Current;
                // Each element gets its own field-4 header and its own length-delimited sub-item,
                // because repeated messages cannot be packed.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);token = ProtoWriter.StartSubItem(item, dest);Write(item, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Reassigning list to the second collection is safe because the first enumeration has
        // already finished.
        if((list = obj.totalhuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en2 = list.GetEnumerator();
            while(en2.MoveNext()) { Proto.PHZHuxi item2 = en2.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);token = ProtoWriter.StartSubItem(item2, dest);Write(item2, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        // fangpaoseat is field 6 but is written after the lists. Readers match fields by number,
        // not position, so this order does not affect decoding.
        if((num = obj.fangpaoseat) != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Scalar fields 1, 2, 3 and 6 overwrite on each occurrence. The repeated fields 4 and 5 gather
    /// consecutive same-numbered entries in one pass of their case.
    /// </summary>
    private static Proto.EventPHZHuCard Read(Proto.EventPHZHuCard obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    obj.seat= source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    obj.card= source.ReadInt32();
                    continue;
                case 3:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    obj.hutype= source.ReadInt32();
                    continue;
                case 4:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    SubItemToken token;
                    List<Proto.PHZHuxi> list;
                    list= obj.localHuxi;
                    if (list == null) { list= new System.Collections.Generic.List<Proto.PHZHuxi>(); }
                    // Each pass opens one sub-item, decodes one PHZHuxi and closes it.
                    // TryReadFieldHeader continues only while the next header is also field 4, so
                    // a run of entries is consumed without going back to the outer switch.
                    do {
                        token = ProtoReader.StartSubItem(source);
                        // Passing a typed null makes the nested Read create a fresh PHZHuxi for
                        // every element, instead of merging into a previous one.
                        list.Add(Read((Proto.PHZHuxi)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    SubItemToken token2;
                    List<Proto.PHZHuxi> list2;
                    list2= obj.totalhuxi;
                    if (list2 == null) { list2= new System.Collections.Generic.List<Proto.PHZHuxi>(); }
                    do {
                        token2 = ProtoReader.StartSubItem(source);
                        list2.Add(Read((Proto.PHZHuxi)null, source));
                        ProtoReader.EndSubItem(token2, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 6:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    obj.fangpaoseat= source.ReadInt32();
                    continue;
                default:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZHuCard(), source); }
        return (Proto.EventPHZHuCard) obj;
    }
    /// <summary>
    /// Writes paoseat, an optional PHZWord, two PHZHuxi lists, unpacked handCards, PHZFangZi and
    /// PHZBadCards lists, and finally leftcount and fromseat. Unlike ChiCard, fangzi here is a
    /// list.
    /// </summary>
    private static void Write(Proto.EventPHZPao obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(Proto.EventPHZPao)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZPao), obj.GetType());
        int num;
        if((num = obj.paoseat) != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        SubItemToken token;
        Proto.PHZGame.PHZWord tmp;
        if((tmp = obj.word)!= null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp, dest);Write(tmp, dest);ProtoWriter.EndSubItem(token, dest); }
        List<Proto.PHZHuxi> list;
        if((list = obj.localHuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext()) { Proto.PHZHuxi item = en.Current;
                // Elements are written in list order, and each one is a separate field-3 sub-item.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);token = ProtoWriter.StartSubItem(item, dest);Write(item, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        if((list = obj.totalhuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en2 = list.GetEnumerator();
            while(en2.MoveNext()) { Proto.PHZHuxi item2 = en2.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);token = ProtoWriter.StartSubItem(item2, dest);Write(item2, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<int> list2;
        if((list2 = obj.handCards) != null) {
            System.Collections.Generic.List<int>.Enumerator en3 = list2.GetEnumerator();
            while(en3.MoveNext()) { int item3 = en3.Current;
                // Hand cards are plain varints under field 5, one header per card, with no length
                // prefix.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(item3, dest);
            }
        }
        List<Proto.PHZGame.PHZFangZi> list3;
        if((list3 = obj.fangzi) != null) {
            System.Collections.Generic.List<Proto.PHZGame.PHZFangZi>.Enumerator en4 = list3.GetEnumerator();
            while(en4.MoveNext()) { Proto.PHZGame.PHZFangZi item4 = en4.Current;
                // Each PHZFangZi entry becomes its own field-6 sub-item, written by the PHZFangZi
                // overload.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);token = ProtoWriter.StartSubItem(item4, dest);Write(item4, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<Proto.PHZGame.PHZBadCards> list4;
        if((list4 = obj.badcards) != null) {
            System.Collections.Generic.List<Proto.PHZGame.PHZBadCards>.Enumerator en5 = list4.GetEnumerator();
            while(en5.MoveNext()) { Proto.PHZGame.PHZBadCards item5 = en5.Current;
                // Each PHZBadCards entry is written by its own overload as a field-7 sub-item.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);token = ProtoWriter.StartSubItem(item5, dest);Write(item5, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Like the other ints, leftcount and fromseat are omitted when they are zero.
        if((num = obj.leftcount) != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if((num = obj.fromseat) != default(int)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Pao Write field numbers. Field 2 merges into an existing word, while fields 3,
    /// 4, 6 and 7 build a new element per entry.
    /// </summary>
    private static Proto.EventPHZPao Read(Proto.EventPHZPao obj, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    obj.paoseat= source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    ProtoBuf.SubItemToken token;
                    Proto.PHZGame.PHZWord tmp;
                    tmp= obj.word;
                    token = ProtoReader.StartSubItem(source);
                    // The existing word is handed to the nested Read so that repeated field-2 data
                    // merges into it.
                    tmp = Read(tmp, source);
                    ProtoReader.EndSubItem(token, source);
                    if(tmp != null) obj.word= tmp;
                    continue;
                case 3:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    SubItemToken token2;
                    List<Proto.PHZHuxi> list;
                    list= obj.localHuxi;
                    if (list == null) { list= new System.Collections.Generic.List<Proto.PHZHuxi>(); }
                    do {
                        token2 = ProtoReader.StartSubItem(source);
                        list.Add(Read((Proto.PHZHuxi)null, source));
                        ProtoReader.EndSubItem(token2, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 4:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    SubItemToken token3;
                    List<Proto.PHZHuxi> list2;
                    list2= obj.totalhuxi;
                    if (list2 == null) { list2= new System.Collections.Generic.List<Proto.PHZHuxi>(); }
                    do {
                        token3 = ProtoReader.StartSubItem(source);
                        list2.Add(Read((Proto.PHZHuxi)null, source));
                        ProtoReader.EndSubItem(token3, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    List<int> list3;
                    list3= obj.handCards;
                    if (list3 == null) { list3= new System.Collections.Generic.List<int>(); }
                    if(source.WireType == WireType.String) {
                        // Field 5 reuses token3 for the packed block. This works because the
                        // case-4 sub-item using it has already been closed.
                        token3 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list3.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token3, source);
                    } else {
                        do {
                            // Unpacked form: read the varint under the current header, then keep
                            // reading while the next header is field 5 again.
                            list3.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 6:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    SubItemToken token4;
                    List<Proto.PHZGame.PHZFangZi> list4;
                    list4= obj.fangzi;
                    if (list4 == null) { list4= new System.Collections.Generic.List<Proto.PHZGame.PHZFangZi>(); }
                    // Same run-gathering pattern as the PHZHuxi lists, but each entry is decoded
                    // as a fresh PHZFangZi.
                    do {
                        token4 = ProtoReader.StartSubItem(source);
                        list4.Add(Read((Proto.PHZGame.PHZFangZi)null, source));
                        ProtoReader.EndSubItem(token4, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 7:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    SubItemToken token5;
                    List<Proto.PHZGame.PHZBadCards> list5;
                    list5= obj.badcards;
                    if (list5 == null) { list5= new System.Collections.Generic.List<Proto.PHZGame.PHZBadCards>(); }
                    do {
                        token5 = ProtoReader.StartSubItem(source);
                        // Each field-7 entry becomes a new PHZBadCards, with a typed null passed
                        // so nothing is merged.
                        list5.Add(Read((Proto.PHZGame.PHZBadCards)null, source));
                        ProtoReader.EndSubItem(token5, source);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 8:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    // leftcount and fromseat are plain varints, and a later occurrence overwrites
                    // an earlier one.
                    obj.leftcount= source.ReadInt32();
                    continue;
                case 9:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    obj.fromseat= source.ReadInt32();
                    continue;
                default:
                    if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) { ProtoReader.NoteObject(obj = new Proto.EventPHZPao(), source); }
        return (Proto.EventPHZPao) obj;
    }
    /// <summary>
    /// Uses the same field layout as EventPHZPao for fields 1 through 7, with pengtype as field 8
    /// in place of leftcount and fromseat.
    /// </summary>
    private static void Write(Proto.EventPHZPengCard obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(Proto.EventPHZPengCard)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPHZPengCard), obj.GetType());
        int num;
        if((num = obj.seat) != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        SubItemToken token;
        Proto.PHZGame.PHZWord tmp;
        // The word is field 2 and is written only when present, as a length-delimited PHZWord
        // sub-item.
        if((tmp = obj.word)!= null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest);token = ProtoWriter.StartSubItem(tmp, dest);Write(tmp, dest);ProtoWriter.EndSubItem(token, dest); }
        List<Proto.PHZHuxi> list;
        if((list = obj.localHuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en = list.GetEnumerator();
            while(en.MoveNext()) { Proto.PHZHuxi item = en.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);token = ProtoWriter.StartSubItem(item, dest);Write(item, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        if((list = obj.totalhuxi) != null) {
            System.Collections.Generic.List<Proto.PHZHuxi>.Enumerator en2 = list.GetEnumerator();
            while(en2.MoveNext()) { Proto.PHZHuxi item2 = en2.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);token = ProtoWriter.StartSubItem(item2, dest);Write(item2, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<int> list2;
        if((list2 = obj.handCards) != null) {
            System.Collections.Generic.List<int>.Enumerator en3 = list2.GetEnumerator();
            while(en3.MoveNext()) { int item3 = en3.Current;
                // Cards are written unpacked under field 5, so each value carries its own header.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(item3, dest);
            }
        }
        List<Proto.PHZGame.PHZFangZi> list3;
        if((list3 = obj.fangzi) != null) {
            System.Collections.Generic.List<Proto.PHZGame.PHZFangZi>.Enumerator en4 = list3.GetEnumerator();
            while(en4.MoveNext()) { Proto.PHZGame.PHZFangZi item4 = en4.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);token = ProtoWriter.StartSubItem(item4, dest);Write(item4, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<Proto.PHZGame.PHZBadCards> list4;
        if((list4 = obj.badcards) != null) {
            System.Collections.Generic.List<Proto.PHZGame.PHZBadCards>.Enumerator en5 = list4.GetEnumerator();
            while(en5.MoveNext()) { Proto.PHZGame.PHZBadCards item5 = en5.Current;
                // Each bad-cards entry is its own field-7 sub-item, and the shared token is closed
                // before the next entry opens.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);token = ProtoWriter.StartSubItem(item5, dest);Write(item5, dest);ProtoWriter.EndSubItem(token, dest);
            }
        }
        // pengtype is written only when non-zero, so a reader sees a missing field 8 and keeps
        // zero.
        if((num = obj.pengtype) != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        // Any preserved unknown fields come last, after every known field of the message.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
