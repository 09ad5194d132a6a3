/*
 * Converts game event messages to and from protocol buffer wire format with protobuf-net's
 * ProtoReader and ProtoWriter, using one static Read or Write overload per message type. Each Read
 * walks field headers until the reader reports zero. It creates the target object only when the
 * first field arrives, merges known fields into it and passes unknown fields to extension data, so
 * a message with no fields still yields an empty object. Each Write rejects subtypes, skips fields
 * holding zero or null, writes repeated fields with one header per element and ends with any
 * stored extension data. Nested messages are framed by StartSubItem/EndSubItem and handed to the
 * overload for the nested type.
 */
using ProtoBuf.Meta;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtobufSerializer : TypeModel {
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventPHZWei, merging into obj when the caller passes an existing instance.
        /// Scalars are overwritten, the nested word is merged, and repeated entries are appended
        /// after whatever the lists already hold.
        /// </summary>
        private static Proto.EventPHZWei Read(Proto.EventPHZWei obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the current message or length-limited
            // sub-item, which is the only normal exit from this loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    // The instance is created lazily on the first field. NoteObject registers it
                    // with the reader, which protobuf-net uses for reference tracking, before any
                    // nested read can refer back to it.
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Plain varint read. If field 1 appears more than once, the last value wins,
                    // as protobuf merge rules require.
                    int token = source.ReadInt32();
                    obj.seat = token;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp1 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                        obj = tmp1;
                    }
                    // The current word is passed in so the nested read merges into it instead of
                    // replacing it. When obj.word is null, the nested overload builds a fresh one.
                    Proto.PHZGame.PHZWord oldValue = obj.word;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem then checks that the nested read consumed exactly that
                    // block before returning to the outer fields.
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Proto.PHZGame.PHZWord newValue = Read(oldValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    // A null result leaves the existing word untouched rather than clearing it.
                    if ((newValue != null)) {
                        obj.word = newValue;
                    }
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp2 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    // Entries for field 3 are appended to the list taken from obj. If that list is
                    // null, a new list is created here.
                    List<Proto.PHZHuxi> localHuxi = obj.localHuxi;
                    if ((localHuxi == null)) {
                        localHuxi = new List<Proto.PHZHuxi>();
                    }
                    // The field number is kept so the do-while can read consecutive entries with
                    // the same number in one pass. TryReadFieldHeader advances only when the next
                    // header matches, and otherwise leaves that header for the outer loop.
                    int num6 = source.FieldNumber;
                    do {
                        List<Proto.PHZHuxi> tmp4 = localHuxi;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each repeated element is read into a fresh instance (null is passed), so
                        // elements are never merged with earlier list entries.
                        Proto.PHZHuxi newValue1 = Read((Proto.PHZHuxi)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        tmp4.Add(newValue1);
                    }
                    while (source.TryReadFieldHeader(num6));
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp3 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                        obj = tmp3;
                    }
                    List<Proto.PHZHuxi> totalhuxi = obj.totalhuxi;
                    if ((totalhuxi == null)) {
                        totalhuxi = new List<Proto.PHZHuxi>();
                    }
                    // Same consecutive-entry loop as field 3, but for the totalhuxi list under
                    // field 4.
                    int fieldNumber1 = source.FieldNumber;
                    do {
                        List<Proto.PHZHuxi> tmp5 = totalhuxi;
                        ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Proto.PHZHuxi newValue2 = Read((Proto.PHZHuxi)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token7, source);
                        tmp5.Add(newValue2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                if ((fieldNumber == 5)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp4 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        obj = tmp4;
                    }
                    List<int> handCards = obj.handCards;
                    if ((handCards == null)) {
                        handCards = new List<int>();
                    }
                    // Field 5 is accepted both packed and unpacked. For hand cards [3, 12], packed
                    // arrives as 0x2A 0x02 0x03 0x0C (tag 42, length 2, two varints), and unpacked
                    // arrives as 0x28 0x03 0x28 0x0C (tag 40 before each value).
                    if ((source.WireType == ProtoBuf.WireType.String)) {
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the length-prefixed
                        // block, so every varint in the packed run is appended.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            handCards.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                    }
                    else {
                        // Unpacked form: the current header's value is read first, then more
                        // values follow as long as the next header is again field 5.
                        int num13 = source.FieldNumber;
                        do {
                            handCards.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num13));
                    }
                    continue;
                }
                if ((fieldNumber == 6)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp5 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        obj = tmp5;
                    }
                    List<Proto.PHZGame.PHZFangZi> fangzi = obj.fangzi;
                    if ((fangzi == null)) {
                        fangzi = new List<Proto.PHZGame.PHZFangZi>();
                    }
                    // Field 6 follows the same append-and-consume pattern with fresh PHZFangZi
                    // elements.
                    int num7 = source.FieldNumber;
                    do {
                        List<Proto.PHZGame.PHZFangZi> tmp6 = fangzi;
                        ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Proto.PHZGame.PHZFangZi newValue3 = Read((Proto.PHZGame.PHZFangZi)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        tmp6.Add(newValue3);
                    }
                    while (source.TryReadFieldHeader(num7));
                    continue;
                }
                if ((fieldNumber == 7)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp6 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    List<Proto.PHZGame.PHZBadCards> badcards = obj.badcards;
                    if ((badcards == null)) {
                        badcards = new List<Proto.PHZGame.PHZBadCards>();
                    }
                    // Field 7 does the same for PHZBadCards elements.
                    int num8 = source.FieldNumber;
                    do {
                        List<Proto.PHZGame.PHZBadCards> tmp7 = badcards;
                        ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Proto.PHZGame.PHZBadCards newValue4 = Read((Proto.PHZGame.PHZBadCards)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token13, source);
                        tmp7.Add(newValue4);
                    }
                    while (source.TryReadFieldHeader(num8));
                    continue;
                }
                if ((fieldNumber == 8)) {
                    if ((obj == null)) {
                        Proto.EventPHZWei tmp7 = new Proto.EventPHZWei();
                        ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                        obj = tmp7;
                    }
                    // Field 8 is a single varint that overwrites any earlier value.
                    int num = source.ReadInt32();
                    obj.leftcount = num;
                    continue;
                }
                // Any field number not matched above still forces the object to exist, so the
                // unknown data has somewhere to go.
                if ((obj == null)) {
                    Proto.EventPHZWei tmp8 = new Proto.EventPHZWei();
                    ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                    obj = tmp8;
                }
                // AppendExtensionData keeps the raw bytes of the unrecognised field on obj, so a
                // later Write can emit them again through ProtoWriter.AppendExtensionData.
                source.AppendExtensionData(obj);
            }
            // Reached when the stream held no fields at all. A new empty instance is returned, so
            // this method never returns null.
            if ((obj == null)) {
                Proto.EventPHZWei newObj = new Proto.EventPHZWei();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventPlayerEnter, whose only known field is the nested player message.
        /// </summary>
        private static void Write(Proto.EventPlayerEnter obj, ProtoBuf.ProtoWriter dest) {
            // Exact type check: a derived instance is rejected through ThrowUnexpectedSubtype
            // instead of being written under the base type's field layout.
            if ((obj.GetType() != typeof(Proto.EventPlayerEnter))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPlayerEnter), obj.GetType());
            }
            Proto.ZPPlayer tmp = obj.player;
            // A null player writes nothing for field 1. Reading that stream into an existing
            // object then leaves its player unchanged.
            if ((tmp != null)) {
                // Field 1 with wire type String gives the tag byte (1 << 3) | 2 = 10, followed by
                // a length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-prefixed region and EndSubItem finishes it once
                // the nested Write has produced its bytes, so the prefix matches the body.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields kept from an earlier Read are written after the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventPlayerEnter, merging into obj if one is given. An empty stream still
        /// yields a new empty instance.
        /// </summary>
        private static Proto.EventPlayerEnter Read(Proto.EventPlayerEnter obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventPlayerEnter tmp = new Proto.EventPlayerEnter();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The existing player is handed to the nested read so repeated field-1 blocks
                    // merge into the same ZPPlayer.
                    Proto.ZPPlayer oldValue = obj.player;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Proto.ZPPlayer newValue = Read(oldValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null nested result keeps the previous player.
                    if ((newValue != null)) {
                        obj.player = newValue;
                    }
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventPlayerEnter tmp1 = new Proto.EventPlayerEnter();
                    ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                    obj = tmp1;
                }
                // Unrecognised fields are kept as extension data instead of being dropped.
                source.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                Proto.EventPlayerEnter newObj = new Proto.EventPlayerEnter();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventPlayerLeave with its single int field.
        /// </summary>
        private static void Write(Proto.EventPlayerLeave obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventPlayerLeave))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPlayerLeave), obj.GetType());
            }
            int tmp = obj.leaveSeat;
            // Zero is treated as the default and omitted. leaveSeat = 3 becomes 0x08 0x03, while
            // leaveSeat = 0 writes only any extension data.
            if ((tmp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventPlayerLeave. A missing field 1 leaves leaveSeat at 0 on a new object, or
        /// at its previous value when merging.
        /// </summary>
        private static Proto.EventPlayerLeave Read(Proto.EventPlayerLeave obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventPlayerLeave tmp = new Proto.EventPlayerLeave();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Last occurrence of field 1 wins.
                    int num = source.ReadInt32();
                    obj.leaveSeat = num;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventPlayerLeave tmp1 = new Proto.EventPlayerLeave();
                    ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                    obj = tmp1;
                }
                // Unknown fields are kept for a later Write.
                source.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                Proto.EventPlayerLeave newObj = new Proto.EventPlayerLeave();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventPlayerReady. Seat 0 is omitted, so a receiver sees 0 only through the
        /// field's default.
        /// </summary>
        private static void Write(Proto.EventPlayerReady obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventPlayerReady))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPlayerReady), obj.GetType());
            }
            int tmp = obj.seat;
            if ((tmp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventPlayerReady, using the same lazy-create, merge and extension pattern as
        /// the other readers.
        /// </summary>
        private static Proto.EventPlayerReady Read(Proto.EventPlayerReady obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventPlayerReady tmp = new Proto.EventPlayerReady();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Varint seat, overwriting any earlier value.
                    int num = source.ReadInt32();
                    obj.seat = num;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventPlayerReady tmp1 = new Proto.EventPlayerReady();
                    ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                    obj = tmp1;
                }
                // Unknown fields are kept as extension data.
                source.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                Proto.EventPlayerReady newObj = new Proto.EventPlayerReady();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventPlayerState: the online state as an enum varint in field 1, then seat in
        /// field 2.
        /// </summary>
        private static void Write(Proto.EventPlayerState obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventPlayerState))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventPlayerState), obj.GetType());
            }
            Proto.onlineState tmp0 = obj.state;
            // Unknown is the default state and is not written, in the same way zero ints are
            // skipped.
            if ((tmp0 != Proto.onlineState.Unknown)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // Each named state maps explicitly to its wire number: Unknown 0, Online 1,
                // Offline 2.
                Proto.onlineState tmp = tmp0;
                if ((tmp == Proto.onlineState.Unknown)) {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
                else if ((tmp == Proto.onlineState.Online)) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                }
                else if ((tmp == Proto.onlineState.Offline)) {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                }
                else {
                    // An onlineState holding any other underlying value, such as one cast from an
                    // integer, raises an enum exception instead of writing an unmapped number.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                }
            }
            // Field 2, seat, is written after the state and omitted when zero.
            int tmp1 = obj.seat;
            if ((tmp1 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
            // Extension data kept from a previous Read is written last.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventPlayerState. The enum is decoded through an explicit number-to-value table
        /// instead of a cast.
        /// </summary>
        private static Proto.EventPlayerState Read(Proto.EventPlayerState obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // Holds the decoded state. Every branch below either assigns it or throws, so the
            // value stored on obj always comes from the current field.
            Proto.onlineState iter = default(Proto.onlineState);
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventPlayerState tmp = new Proto.EventPlayerState();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int token0 = source.ReadInt32();
                    // Wire 0, 1 and 2 map to Unknown, Online and Offline. For example, 0x08 0x02
                    // sets state to Offline.
                    if ((token0 == 0)) {
                        iter = Proto.onlineState.Unknown;
                    }
                    else if ((token0 == 1)) {
                        iter = Proto.onlineState.Online;
                    }
                    else if ((token0 == 2)) {
                        iter = Proto.onlineState.Offline;
                    }
                    else {
                        // Any other number, such as 5, throws an enum exception naming onlineState
                        // instead of storing an undefined value.
                        source.ThrowEnumException(typeof(Proto.onlineState), token0);
                    }
                    Proto.onlineState token = iter;
                    obj.state = token;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        Proto.EventPlayerState tmp1 = new Proto.EventPlayerState();
                        ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                        obj = tmp1;
                    }
                    // Field 2, seat, is a plain varint.
                    int num = source.ReadInt32();
                    obj.seat = num;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventPlayerState tmp2 = new Proto.EventPlayerState();
                    ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                    obj = tmp2;
                }
                // Unknown fields are kept as extension data.
                source.AppendExtensionData(obj);
            }
            // An empty message yields a new instance whose state is the default.
            if ((obj == null)) {
                Proto.EventPlayerState newObj = new Proto.EventPlayerState();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventRefreshCard. Despite its plural name, cards here is a single int, written
        /// as one varint and omitted when zero.
        /// </summary>
        private static void Write(Proto.EventRefreshCard obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventRefreshCard))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventRefreshCard), obj.GetType());
            }
            int tmp = obj.cards;
            if ((tmp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventRefreshCard. Field 1 overwrites cards, and everything else goes to
        /// extension data.
        /// </summary>
        private static Proto.EventRefreshCard Read(Proto.EventRefreshCard obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventRefreshCard tmp = new Proto.EventRefreshCard();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int num = source.ReadInt32();
                    obj.cards = num;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventRefreshCard tmp1 = new Proto.EventRefreshCard();
                    ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                    obj = tmp1;
                }
                // Unknown fields are kept as extension data.
                source.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                Proto.EventRefreshCard newObj = new Proto.EventRefreshCard();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventSendCards: seat (field 1), the card list (field 2) and leftcount (field
        /// 3), in that order.
        /// </summary>
        private static void Write(Proto.EventSendCards obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventSendCards))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventSendCards), obj.GetType());
            }
            int tmp4 = obj.seat;
            if ((tmp4 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
            }
            List<int> tmp3 = obj.cards;
            // The card list is written unpacked, with a tag before each value. Cards [5, 7] become
            // 0x10 0x05 0x10 0x07. An empty list writes nothing, the same as null.
            if ((tmp3 != null)) {
                List<int> tmp0;
                tmp0 = tmp3;
                foreach (int tmp1_value in tmp0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    int tmp2 = tmp1_value;
                    ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
                }
            }
            // leftcount is omitted when zero, like seat.
            int tmp5 = obj.leftcount;
            if ((tmp5 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventSendCards, appending card values to any list obj already holds.
        /// </summary>
        private static Proto.EventSendCards Read(Proto.EventSendCards obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventSendCards tmp = new Proto.EventSendCards();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int num = source.ReadInt32();
                    obj.seat = num;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        Proto.EventSendCards tmp1 = new Proto.EventSendCards();
                        ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                        obj = tmp1;
                    }
                    // Cards are appended to the list taken from obj. A null list is replaced by a
                    // new local list here.
                    List<int> cards = obj.cards;
                    if ((cards == null)) {
                        cards = new List<int>();
                    }
                    // Packed input (wire type String) is a single length-prefixed run of varints.
                    if ((source.WireType == ProtoBuf.WireType.String)) {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            cards.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else {
                        // Unpacked input: consecutive field-2 headers are consumed here. Later
                        // non-consecutive ones come back through the outer loop and append again.
                        int num4 = source.FieldNumber;
                        do {
                            cards.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num4));
                    }
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        Proto.EventSendCards tmp2 = new Proto.EventSendCards();
                        ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    // Field 3 overwrites leftcount.
                    int num1 = source.ReadInt32();
                    obj.leftcount = num1;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventSendCards tmp3 = new Proto.EventSendCards();
                    ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                // Unknown fields are kept as extension data.
                source.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                Proto.EventSendCards newObj = new Proto.EventSendCards();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventTakeCard as up to three varints (seat, leftcount, card), each omitted
        /// when zero.
        /// </summary>
        private static void Write(Proto.EventTakeCard obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventTakeCard))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventTakeCard), obj.GetType());
            }
            int tmp = obj.seat;
            if ((tmp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            int tmp1 = obj.leftcount;
            if ((tmp1 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
            int tmp2 = obj.card;
            // Card value 0 is not written, so a reader sees it only as the default.
            if ((tmp2 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
        
        #pragma warning disable CS0169
        /// <summary>
        /// Reads an EventTakeCard. Each of fields 1 to 3 overwrites its int, and other fields are
        /// stored as extension data.
        /// </summary>
        private static Proto.EventTakeCard Read(Proto.EventTakeCard obj, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        Proto.EventTakeCard tmp = new Proto.EventTakeCard();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int num = source.ReadInt32();
                    obj.seat = num;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        Proto.EventTakeCard tmp1 = new Proto.EventTakeCard();
                        ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                        obj = tmp1;
                    }
                    int num1 = source.ReadInt32();
                    obj.leftcount = num1;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        Proto.EventTakeCard tmp2 = new Proto.EventTakeCard();
                        ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    // Field 3 is the card value.
                    int num3 = source.ReadInt32();
                    obj.card = num3;
                    continue;
                }
                if ((obj == null)) {
                    Proto.EventTakeCard tmp3 = new Proto.EventTakeCard();
                    ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                    obj = tmp3;
                }
                source.AppendExtensionData(obj);
            }
            // No fields read yields a new empty instance instead of null.
            if ((obj == null)) {
                Proto.EventTakeCard newObj = new Proto.EventTakeCard();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                return newObj;
            }
            return obj;
        }
        #pragma warning restore CS0169
        
        #pragma warning disable CS0675
        /// <summary>
        /// Writes an EventTip: several int flags plus three lists of WHZWord sub-messages, all in
        /// ascending field order.
        /// </summary>
        private static void Write(Proto.EventTip obj, ProtoBuf.ProtoWriter dest) {
            if ((obj.GetType() != typeof(Proto.EventTip))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Proto.EventTip), obj.GetType());
            }
            int tmp = obj.seat;
            if ((tmp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            // The can* flags are ints rather than bools, so any nonzero value is written as-is and
            // zero means the field is absent.
            int tmp1 = obj.canChi;
            if ((tmp1 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
            int tmp2 = obj.canPeng;
            if ((tmp2 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            }
            // Each chiword element is its own field-4 entry, with tag (4 << 3) | 2 = 34 and its
            // own length prefix. A null or empty list writes nothing.
            List<Proto.WHZGame.WHZWord> tmp7 = obj.chiword;
            if ((tmp7 != null)) {
                List<Proto.WHZGame.WHZWord> tmp3;
                tmp3 = tmp7;
                foreach (Proto.WHZGame.WHZWord tmp4_value in tmp3) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    Proto.WHZGame.WHZWord tmp5 = tmp4_value;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                    // The element is handed to the WHZWord overload between StartSubItem and
                    // EndSubItem, which produce the element's length prefix.
                    Write(tmp5, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            int tmp8 = obj.canHu;
            if ((tmp8 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
            }
            int tmp9 = obj.canQin;
            if ((tmp9 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
            }
            // qincards uses field 7 (tag 58) with the same one-entry-per-element framing.
            List<Proto.WHZGame.WHZWord> tmp14 = obj.qincards;
            if ((tmp14 != null)) {
                List<Proto.WHZGame.WHZWord> tmp10;
                tmp10 = tmp14;
                foreach (Proto.WHZGame.WHZWord tmp11_value in tmp10) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    Proto.WHZGame.WHZWord tmp12 = tmp11_value;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(tmp12, dest);
                    Write(tmp12, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            int tmp15 = obj.canWai;
            if ((tmp15 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
            }
            int tmp16 = obj.canPiao;
            if ((tmp16 != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
            }
            // piaocards uses field 10 (tag 82). Numbers above 15 would need a two-byte tag, but 10
            // still fits in one.
            List<Proto.WHZGame.WHZWord> tmp21 = obj.piaocards;
            if ((tmp21 != null)) {
                List<Proto.WHZGame.WHZWord> tmp17;
                tmp17 = tmp21;
                foreach (Proto.WHZGame.WHZWord tmp18_value in tmp17) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                    Proto.WHZGame.WHZWord tmp19 = tmp18_value;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp19, dest);
                    Write(tmp19, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                }
            }
            // Extension data kept from reading an EventTip is written after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        #pragma warning restore CS0675
    }
