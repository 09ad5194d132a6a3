/*
 * Converts more game event messages between objects and protobuf bytes; each type has a static
 * Write that emits fields in ascending number order and a Read that decodes the same numbers.
 * Write rejects subclasses, omits zero ints and null references, writes every list element as its
 * own tagged field and appends captured unknown fields last. Read loops until ReadFieldHeader
 * returns 0, switches on the field number and creates the object lazily. It merges any single
 * nested message into the existing one and routes unlisted numbers to extension data, so it never
 * returns null. Nested LHQWord, LHQFangZi and LHQBadCards go through overloads with the same
 * names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer: TypeModel {
    /// <summary>
    /// Encodes an EventLHQPengChiTip as fields 1 seat, 2 canChi and 3 canpeng, then three repeated
    /// LHQWord lists: 4 chiword, 5 fangwords1 and 6 fangwords2. The inner brace blocks only scope
    /// the temporaries.
    /// </summary>
    private static void Write(Proto.EventLHQPengChiTip obj, ProtoWriter writer) {
        // The exact-type check runs before any byte is written, so a subclass instance fails
        // without leaving partial output. A null obj throws NullReferenceException from GetType.
        if (((object)obj).GetType()!= typeof(Proto.EventLHQPengChiTip)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventLHQPengChiTip), ((object)obj).GetType());
        {
            int t0 = obj.seat;
            if (t0 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t0, writer);
            }
        }
        {
            int t1 = obj.canChi;
            // canChi and canpeng are plain ints written as varints, and 0 is skipped, so the
            // reader sees no field and keeps its prior value. For example, canChi 1 becomes 0x10
            // 0x01.
            if (t1 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t1, writer);
            }
        }
        {
            int t2 = obj.canpeng;
            if (t2 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t2, writer);
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQWord> t3 = obj.chiword;
            if (t3!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t3;
                // Each LHQWord in chiword becomes a separate length-delimited field 4 entry with
                // header 0x22, so list order on the wire follows list order in memory.
                foreach (Proto.LHQGame.LHQWord item in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem and EndSubItem frame the nested Write output with its byte
                    // length, and they must bracket exactly one nested Write.
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQWord> t4 = obj.fangwords1;
            if (t4!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t4;
                foreach (Proto.LHQGame.LHQWord item in list) {
                    // fangwords1 uses field 5 (header 0x2A) and fangwords2 below uses field 6
                    // (header 0x32). The Read switch must use the same numbers, or the two lists
                    // trade places on decode.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQWord> t5 = obj.fangwords2;
            if (t5!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t5;
                foreach (Proto.LHQGame.LHQWord item in list) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        // Unknown fields kept from a previous Read are re-emitted after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventLHQPengChiTip. obj may be null, in which case an instance is created on the
    /// first field. Given an existing object, ints are overwritten and LHQWord items are appended
    /// to its existing lists.
    /// </summary>
    private static Proto.EventLHQPengChiTip Read(Proto.EventLHQPengChiTip obj, ProtoReader reader) {
        int i;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // is the only way out of this loop.
        while((i = reader.ReadFieldHeader())> 0) {
            // Each case ends with continue to read the next header. The default case uses break,
            // which leaves only the switch, so the loop also continues after an unknown field is
            // stored.
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        // NoteObject registers the freshly created instance with the reader. This
                        // create block repeats per case because any field may come first.
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t0 = reader.ReadInt32();
                    obj.seat = t0;
                    continue;
                }
                case 2:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t1 = reader.ReadInt32();
                    obj.canChi = t1;
                    continue;
                }
                case 3:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t2 = reader.ReadInt32();
                    obj.canpeng = t2;
                    continue;
                }
                case 4:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQWord> t3 = obj.chiword;
                    if (t3 == null) t3 = new System.Collections.Generic.List<Proto.LHQGame.LHQWord>();
                    // i is reused to remember field 4 for TryReadFieldHeader, which consumes the
                    // next header only if it has that number. i is overwritten at the top of the
                    // while loop anyway.
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t3;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        // Passing null makes every element a new LHQWord instead of a merge into
                        // an earlier one, so three adjacent field 4 entries give three list items.
                        Proto.LHQGame.LHQWord item = Read((Proto.LHQGame.LHQWord)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                case 5:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQWord> t4 = obj.fangwords1;
                    if (t4 == null) t4 = new System.Collections.Generic.List<Proto.LHQGame.LHQWord>();
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t4;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQWord item = Read((Proto.LHQGame.LHQWord)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                case 6:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQWord> t5 = obj.fangwords2;
                    if (t5 == null) t5 = new System.Collections.Generic.List<Proto.LHQGame.LHQWord>();
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQWord> list = t5;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQWord item = Read((Proto.LHQGame.LHQWord)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendExtensionData stores the raw field on obj so a later Write can emit it
                    // again, which is why obj must exist first.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Reached with obj still null only for a payload with no fields, and a new instance is
        // returned even then.
        if (((object)obj) == null) {
            Proto.EventLHQPengChiTip created = new Proto.EventLHQPengChiTip();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes an EventLHQTi as fields 1 seat, 2 word, 3 localHuxi, 4 totalhuxi, 5 handCards, 6
    /// fangzi and 7 badcards. This is the same numbering as the first seven fields of the
    /// EventLHQWei Write below.
    /// </summary>
    private static void Write(Proto.EventLHQTi obj, ProtoWriter writer) {
        if (((object)obj).GetType()!= typeof(Proto.EventLHQTi)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventLHQTi), ((object)obj).GetType());
        {
            int t6 = obj.seat;
            if (t6 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t6, writer);
            }
        }
        {
            Proto.LHQGame.LHQWord t7 = obj.word;
            // word is a single nested message: null skips it, and otherwise header 0x12 is
            // followed by a length-prefixed LHQWord.
            if (t7!= null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken tok = ProtoWriter.StartSubItem(t7, writer);
                Write(t7, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        {
            int t8 = obj.localHuxi;
            if (t8 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t8, writer);
            }
        }
        {
            int t9 = obj.totalhuxi;
            if (t9 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t9, writer);
            }
        }
        {
            System.Collections.Generic.List<int> t10 = obj.handCards;
            if (t10!= null) {
                System.Collections.Generic.List<int> list = t10;
                // handCards is written unpacked, one header 0x28 per card, so a hand {12, 5}
                // becomes 0x28 0x0C 0x28 0x05.
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> t11 = obj.fangzi;
            if (t11!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> list = t11;
                foreach (Proto.LHQGame.LHQFangZi item in list) {
                    // fangzi entries use field 6 with header 0x32, and badcards below use field 7
                    // with header 0x3A, each framed as its own sub-item.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> t12 = obj.badcards;
            if (t12!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> list = t12;
                foreach (Proto.LHQGame.LHQBadCards item in list) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventLHQTi with the same field numbers as its Write. Numbers 8 and above fall to
    /// the default case and are kept as extension data.
    /// </summary>
    private static Proto.EventLHQTi Read(Proto.EventLHQTi obj, ProtoReader reader) {
        int i;
        while((i = reader.ReadFieldHeader())> 0) {
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t6 = reader.ReadInt32();
                    obj.seat = t6;
                    continue;
                }
                case 2:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The existing word is handed to the nested Read, so repeated field 2 entries
                    // merge into one LHQWord. The result replaces obj.word only when non-null.
                    Proto.LHQGame.LHQWord existing = obj.word;
                    // StartSubItem reads the length prefix and bounds the nested Read to that many
                    // bytes; EndSubItem restores the outer limit.
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    var parsed = Read(existing , reader);
                    ProtoReader.EndSubItem(tok, reader);
                    var result = parsed;
                    if (result != null) obj.word = result;
                    continue;
                }
                case 3:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t8 = reader.ReadInt32();
                    obj.localHuxi = t8;
                    continue;
                }
                case 4:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t9 = reader.ReadInt32();
                    obj.totalhuxi = t9;
                    continue;
                }
                case 5:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<int> t10 = obj.handCards;
                    if (t10 == null) t10 = new System.Collections.Generic.List<int>();
                    // Ints may arrive unpacked (one Variant header per value) or packed (one
                    // length-delimited block), and both append to the same list. For example,
                    // packed {12, 5} is 0x2A 0x02 0x0C 0x05.
                    if (reader.WireType != WireType.String) {
                        i = reader.FieldNumber;
                        do t10.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(i));
                    } else {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain in the packed block, so a
                        // block of length 0 adds nothing.
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            t10.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    }
                    continue;
                }
                case 6:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> t11 = obj.fangzi;
                    if (t11 == null) t11 = new System.Collections.Generic.List<Proto.LHQGame.LHQFangZi>();
                    // fangzi here and badcards in case 7 are repeated messages, which protobuf
                    // never packs, so they need no wire-type branch. Each element is a fresh
                    // object appended in wire order.
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> list = t11;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQFangZi item = Read((Proto.LHQGame.LHQFangZi)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                case 7:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> t12 = obj.badcards;
                    if (t12 == null) t12 = new System.Collections.Generic.List<Proto.LHQGame.LHQBadCards>();
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> list = t12;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQBadCards item = Read((Proto.LHQGame.LHQBadCards)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQTi created = new Proto.EventLHQTi();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (((object)obj) == null) {
            Proto.EventLHQTi created = new Proto.EventLHQTi();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes an EventLHQWei with the EventLHQTi layout plus field 8 leftcount. For example, a
    /// leftcount of 20 becomes header 0x40 followed by 0x14.
    /// </summary>
    private static void Write(Proto.EventLHQWei obj, ProtoWriter writer) {
        if (((object)obj).GetType()!= typeof(Proto.EventLHQWei)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventLHQWei), ((object)obj).GetType());
        {
            int t13 = obj.seat;
            if (t13 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t13, writer);
            }
        }
        {
            Proto.LHQGame.LHQWord t14 = obj.word;
            if (t14!= null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken tok = ProtoWriter.StartSubItem(t14, writer);
                Write(t14, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
        }
        {
            int t15 = obj.localHuxi;
            if (t15 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t15, writer);
            }
        }
        {
            int t16 = obj.totalhuxi;
            if (t16 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t16, writer);
            }
        }
        {
            System.Collections.Generic.List<int> t17 = obj.handCards;
            if (t17!= null) {
                System.Collections.Generic.List<int> list = t17;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> t18 = obj.fangzi;
            if (t18!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> list = t18;
                foreach (Proto.LHQGame.LHQFangZi item in list) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> t19 = obj.badcards;
            if (t19!= null) {
                System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> list = t19;
                foreach (Proto.LHQGame.LHQBadCards item in list) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken tok = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(tok, writer);
                }
            }
        }
        {
            int t20 = obj.leftcount;
            if (t20 != 0) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t20, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventLHQWei. Cases 1 to 7 mirror the EventLHQTi reader and case 8 fills
    /// leftcount, so a payload written by the EventLHQTi Write decodes here with leftcount left at
    /// its prior value.
    /// </summary>
    private static Proto.EventLHQWei Read(Proto.EventLHQWei obj, ProtoReader reader) {
        int i;
        while((i = reader.ReadFieldHeader())> 0) {
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t13 = reader.ReadInt32();
                    obj.seat = t13;
                    continue;
                }
                case 2:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same merge rule as the EventLHQTi reader: an earlier word absorbs later
                    // field 2 entries instead of being replaced.
                    Proto.LHQGame.LHQWord existing = obj.word;
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    var parsed = Read(existing , reader);
                    ProtoReader.EndSubItem(tok, reader);
                    var result = parsed;
                    if (result != null) obj.word = result;
                    continue;
                }
                case 3:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t15 = reader.ReadInt32();
                    obj.localHuxi = t15;
                    continue;
                }
                case 4:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t16 = reader.ReadInt32();
                    obj.totalhuxi = t16;
                    continue;
                }
                case 5:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<int> t17 = obj.handCards;
                    if (t17 == null) t17 = new System.Collections.Generic.List<int>();
                    // A Variant wire type means separate tagged values, and anything else is
                    // treated as a packed block, so the check order differs from the file's other
                    // readers but the behaviour is the same.
                    if (reader.WireType != WireType.String) {
                        i = reader.FieldNumber;
                        do t17.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(i));
                    } else {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            t17.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    }
                    continue;
                }
                case 6:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> t18 = obj.fangzi;
                    if (t18 == null) t18 = new System.Collections.Generic.List<Proto.LHQGame.LHQFangZi>();
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQFangZi> list = t18;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQFangZi item = Read((Proto.LHQGame.LHQFangZi)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                case 7:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> t19 = obj.badcards;
                    if (t19 == null) t19 = new System.Collections.Generic.List<Proto.LHQGame.LHQBadCards>();
                    i = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Proto.LHQGame.LHQBadCards> list = t19;
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        Proto.LHQGame.LHQBadCards item = Read((Proto.LHQGame.LHQBadCards)null, reader);
                        ProtoReader.EndSubItem(tok, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(i));
                    continue;
                }
                case 8:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t20 = reader.ReadInt32();
                    obj.leftcount = t20;
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventLHQWei created = new Proto.EventLHQWei();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (((object)obj) == null) {
            Proto.EventLHQWei created = new Proto.EventLHQWei();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes an EventMessage as one field 1 entry per string, each with header 0x0A, then the
    /// UTF-8 byte length and bytes. A null list writes nothing besides the extension data.
    /// </summary>
    private static void Write(Proto.EventMessage obj, ProtoWriter writer) {
        if (((object)obj).GetType()!= typeof(Proto.EventMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventMessage), ((object)obj).GetType());
        {
            System.Collections.Generic.List<string> t21 = obj.message;
            if (t21!= null) {
                System.Collections.Generic.List<string> list = t21;
                foreach (string item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(item, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventMessage. Every field 1 entry, adjacent or not, appends one string to the
    /// message list, and other numbers go to extension data.
    /// </summary>
    private static Proto.EventMessage Read(Proto.EventMessage obj, ProtoReader reader) {
        int i;
        while((i = reader.ReadFieldHeader())> 0) {
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventMessage created = new Proto.EventMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<string> t21 = obj.message;
                    if (t21 == null) t21 = new System.Collections.Generic.List<string>();
                    i = reader.FieldNumber;
                    // Strings are always length-delimited, so unlike the int lists there is no
                    // packed form to detect. Adjacent field 1 headers are consumed in one pass.
                    do t21.Add(reader.ReadString()); while (reader.TryReadFieldHeader(i));
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventMessage created = new Proto.EventMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (((object)obj) == null) {
            Proto.EventMessage created = new Proto.EventMessage();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes an EventOutCard as field 1 seat and field 3 card. Number 2 is not used, so card 9
    /// appears as header 0x18 then 0x09.
    /// </summary>
    private static void Write(Proto.EventOutCard obj, ProtoWriter writer) {
        if (((object)obj).GetType()!= typeof(Proto.EventOutCard)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventOutCard), ((object)obj).GetType());
        {
            int t22 = obj.seat;
            if (t22 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t22, writer);
            }
        }
        {
            int t23 = obj.card;
            if (t23 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t23, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventOutCard. Only 1 and 3 are recognised, so a field 2 entry falls to the
    /// default case and is kept as extension data rather than read as card.
    /// </summary>
    private static Proto.EventOutCard Read(Proto.EventOutCard obj, ProtoReader reader) {
        int i;
        while((i = reader.ReadFieldHeader())> 0) {
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutCard created = new Proto.EventOutCard();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t22 = reader.ReadInt32();
                    obj.seat = t22;
                    continue;
                }
                case 3:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutCard created = new Proto.EventOutCard();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t23 = reader.ReadInt32();
                    obj.card = t23;
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutCard created = new Proto.EventOutCard();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (((object)obj) == null) {
            Proto.EventOutCard created = new Proto.EventOutCard();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes an EventOutHint as field 1 seat and repeated field 2 forbiddenCards, each card under
    /// its own header 0x10.
    /// </summary>
    private static void Write(Proto.EventOutHint obj, ProtoWriter writer) {
        if (((object)obj).GetType()!= typeof(Proto.EventOutHint)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventOutHint), ((object)obj).GetType());
        {
            int t24 = obj.seat;
            if (t24 != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(t24, writer);
            }
        }
        {
            System.Collections.Generic.List<int> t25 = obj.forbiddenCards;
            if (t25!= null) {
                System.Collections.Generic.List<int> list = t25;
                foreach (int item in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EventOutHint. forbiddenCards accepts packed or unpacked ints and appends them in
    /// wire order to the existing list.
    /// </summary>
    private static Proto.EventOutHint Read(Proto.EventOutHint obj, ProtoReader reader) {
        int i;
        while((i = reader.ReadFieldHeader())> 0) {
            switch(i) {
                case 1:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutHint created = new Proto.EventOutHint();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int t24 = reader.ReadInt32();
                    obj.seat = t24;
                    continue;
                }
                case 2:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutHint created = new Proto.EventOutHint();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    System.Collections.Generic.List<int> t25 = obj.forbiddenCards;
                    if (t25 == null) t25 = new System.Collections.Generic.List<int>();
                    // In the unpacked form each value has its own header. In the packed form
                    // header 0x12 comes first, then the length, then the varints, so {4, 6} packed
                    // is 0x12 0x02 0x04 0x06.
                    if (reader.WireType != WireType.String) {
                        i = reader.FieldNumber;
                        do t25.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(i));
                    } else {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            t25.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    }
                    continue;
                }
                default:
                {
                    if (((object)obj) == null) {
                        Proto.EventOutHint created = new Proto.EventOutHint();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Returns a new object even for an empty payload, so callers never receive null.
        if (((object)obj) == null) {
            Proto.EventOutHint created = new Proto.EventOutHint();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
