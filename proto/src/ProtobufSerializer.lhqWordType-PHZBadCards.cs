/*
 * Converts game messages and enums to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, using one static Write and one static Read overload per type,
 * picked by C# overload resolution on the value's static type. Enum overloads map each member to a
 * fixed wire number through explicit switch cases. Message overloads write only non-default
 * scalars and non-null sub-messages, then re-emit unknown fields kept from earlier reads. Their
 * Read counterparts loop over field headers, create the object on the first field, and never
 * return null. Nested messages sit between paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer
    : TypeModel
{
    /// <summary>
    /// Reads an ePaoType from a varint: wire 0, 1 and 2 become HandPao, WeiPao and PengPao, and any
    /// other number, such as 3 or -1, is passed to ThrowEnumException rather than cast to the enum.
    /// The incoming value argument only selects this overload, since every accepted case overwrites
    /// it.
    /// </summary>
    static Proto.LHQGame.LHQWord.ePaoType Read(Proto.LHQGame.LHQWord.ePaoType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.LHQGame.LHQWord.ePaoType.HandPao; break;
        case 1: value = Proto.LHQGame.LHQWord.ePaoType.WeiPao; break;
        case 2: value = Proto.LHQGame.LHQWord.ePaoType.PengPao; break;
        default: source.ThrowEnumException(typeof (Proto.LHQGame.LHQWord.ePaoType), raw); break;
        }
        return value;
    }
    /// <summary>
    /// Writes an lhqWordType as field 1 holding a varint: Chi through Bi become 0 through 7 in case
    /// order, so Wei is written as the header followed by 3. A value outside these eight members,
    /// such as one made by casting an arbitrary int, goes to ThrowEnumException.
    /// </summary>
    static void Write(Proto.LHQGame.LHQWord.lhqWordType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        // The wire number comes from the literal in each case, not from the enum's underlying
        // value, so redeclaring the enum's values does not change what is sent.
        case Proto.LHQGame.LHQWord.lhqWordType.Chi: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Peng: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Kan: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Wei: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.ChouWei: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Pao: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Ti: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.Bi: ProtoWriter.WriteInt32((int)7, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// The inverse of the Write above, with the same eight pairs, so a written member reads back as
    /// itself. Both switches must change together when a member is added, or that member will be
    /// written but rejected on read, or the reverse.
    /// </summary>
    static Proto.LHQGame.LHQWord.lhqWordType Read(Proto.LHQGame.LHQWord.lhqWordType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.LHQGame.LHQWord.lhqWordType.Chi; break;
        case 1: value = Proto.LHQGame.LHQWord.lhqWordType.Peng; break;
        case 2: value = Proto.LHQGame.LHQWord.lhqWordType.Kan; break;
        case 3: value = Proto.LHQGame.LHQWord.lhqWordType.Wei; break;
        case 4: value = Proto.LHQGame.LHQWord.lhqWordType.ChouWei; break;
        case 5: value = Proto.LHQGame.LHQWord.lhqWordType.Pao; break;
        case 6: value = Proto.LHQGame.LHQWord.lhqWordType.Ti; break;
        case 7: value = Proto.LHQGame.LHQWord.lhqWordType.Bi; break;
        default: source.ThrowEnumException(typeof (Proto.LHQGame.LHQWord.lhqWordType), raw); break;
        }
        return value;
    }
    /// <summary>
    /// Writes an LHQHuxi. Only the exact type is accepted, so a subclass is passed to
    /// ThrowUnexpectedSubtype instead of being written without its extra members. Each int field is
    /// written only when non-zero. For example, seat 0, id 7 and score -2 emit only fields 2 and 3,
    /// and a negative score is still written as a varint.
    /// </summary>
    static void Write(Proto.LHQHuxi value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Proto.LHQHuxi)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.LHQHuxi), value.GetType());
        int num;
        // Because a zero seat is skipped, a reader sees no field 1 and keeps whatever seat its
        // target object already holds.
        bool writeSeat = (num = value.seat) != 0;
        if (writeSeat)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        
        int num2;
        bool writeId = (num2 = value.id) != 0;
        if (writeId)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        
        int num3;
        bool writeScore = (num3 = value.score) != 0;
        if (writeScore)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        
        // Re-emits fields that AppendExtensionData stored during an earlier read, after the known
        // fields, so field numbers this code has no case for survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the message or of
    /// the enclosing sub-item. When value is non-null, the input is merged into it: fields missing
    /// from the input keep their current values, and a field that appears twice ends with its last
    /// occurrence.
    /// </summary>
    static Proto.LHQHuxi Read(Proto.LHQHuxi value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
            // Each case creates the object only when it is first needed and registers it with the
            // reader through NoteObject before filling it, so the reader knows the same instance
            // that is returned.
            case 1:
                if (value == null) {
                    global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.seat = source.ReadInt32();
                break;
            
            case 2:
                if (value == null) {
                    global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.id = source.ReadInt32();
                break;
            
            case 3:
                if (value == null) {
                    global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.score = source.ReadInt32();
                break;
            
            // An unknown field number, such as a field 4 here, is stored on the object instead of
            // being dropped. This is what lets Write re-emit it later.
            default:
                if (value == null) {
                    global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        // An empty message has no field headers, so the loop body never runs. This step builds a
        // default instance so that the method never returns null.
        if (value == null) {
            global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
    /// <summary>
    /// Writes an LHQOption's four flags as fields 1 to 4, each as a varint boolean and only when
    /// true. An all-false option writes no known fields at all, which Read, given null, turns into
    /// a default instance.
    /// </summary>
    static void Write(Proto.LHQOption value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Proto.LHQOption)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.LHQOption), value.GetType());
        bool flag;
        bool writeZhongzhuang = flag = value.zhongzhuang;
        if (writeZhongzhuang)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        
        bool flag2;
        bool writeQiangzhihu = flag2 = value.qiangzhihu;
        if (writeQiangzhihu)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag2, dest);
        }
        
        bool flag3;
        bool writeLiuhudao = flag3 = value.liuhudao;
        if (writeLiuhudao)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag3, dest);
        }
        
        bool flag4;
        bool writeHongheidian = flag4 = value.hongheidian;
        if (writeHongheidian)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag4, dest);
        }
        
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Because Write never emits a false flag, reading into an existing object whose hongheidian is
    /// true cannot set it back to false from data written by this code. A flag that is absent keeps
    /// its current value.
    /// </summary>
    static Proto.LHQOption Read(Proto.LHQOption value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
            case 1:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.zhongzhuang = source.ReadBoolean();
                break;
            
            case 2:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.qiangzhihu = source.ReadBoolean();
                break;
            
            case 3:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.liuhudao = source.ReadBoolean();
                break;
            
            case 4:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.hongheidian = source.ReadBoolean();
                break;
            
            // Unknown field numbers are kept as extension data, following the same rule as
            // LHQHuxi, so they are written again by the Write above.
            default:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        // Covers an empty option message: no fields means no object was created in the loop, so
        // one is made here.
        if (value == null) {
            global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
    /// <summary>
    /// Writes onlineState as field 1 with Unknown, Online and Offline as 0, 1 and 2.
    /// </summary>
    static void Write(Proto.onlineState value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.onlineState.Unknown: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.onlineState.Online: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.onlineState.Offline: ProtoWriter.WriteInt32((int)2, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Accepts only 0 to 2. Any other number, such as 3, goes to ThrowEnumException instead of
    /// producing an undefined onlineState.
    /// </summary>
    static Proto.onlineState Read(Proto.onlineState value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.onlineState.Unknown; break;
        case 1: value = Proto.onlineState.Online; break;
        case 2: value = Proto.onlineState.Offline; break;
        default: source.ThrowEnumException(typeof (Proto.onlineState), raw); break;
        }
        return value;
    }
    /// <summary>
    /// Writes opCode as field 1. The numbers are sparse and not in order: 0 to 8, then 10, 16 to
    /// 18, 41 and 43 to 46, 51 to 58, 61 and 63 to 65. The literal in each case decides the wire
    /// number, so BreakDesk is sent as 10 however the enum declares it.
    /// </summary>
    static void Write(Proto.opCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.opCode.UserLogin: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.opCode.Battles: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.opCode.BattleDetail: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.opCode.BattleResultDetail: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.opCode.Video: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.opCode.Feedback: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.opCode.Shop: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.opCode.CreateDesk: ProtoWriter.WriteInt32((int)7, dest); break;
        case Proto.opCode.EnterDesk: ProtoWriter.WriteInt32((int)8, dest); break;
        case Proto.opCode.BreakDesk: ProtoWriter.WriteInt32((int)10, dest); break;
        case Proto.opCode.PHZOutCard: ProtoWriter.WriteInt32((int)41, dest); break;
        case Proto.opCode.PHZPeng: ProtoWriter.WriteInt32((int)43, dest); break;
        case Proto.opCode.PHZChi: ProtoWriter.WriteInt32((int)44, dest); break;
        case Proto.opCode.PHZCancelHuPengChi: ProtoWriter.WriteInt32((int)45, dest); break;
        case Proto.opCode.PHZWUFUAlarm: ProtoWriter.WriteInt32((int)46, dest); break;
        case Proto.opCode.WHZOutCard: ProtoWriter.WriteInt32((int)51, dest); break;
        case Proto.opCode.WHZHu: ProtoWriter.WriteInt32((int)52, dest); break;
        case Proto.opCode.WHZPeng: ProtoWriter.WriteInt32((int)53, dest); break;
        case Proto.opCode.WHZChi: ProtoWriter.WriteInt32((int)54, dest); break;
        case Proto.opCode.WHZCancelHuPengChi: ProtoWriter.WriteInt32((int)55, dest); break;
        case Proto.opCode.WHZQin: ProtoWriter.WriteInt32((int)56, dest); break;
        case Proto.opCode.WHZPiao: ProtoWriter.WriteInt32((int)57, dest); break;
        case Proto.opCode.WHZWai: ProtoWriter.WriteInt32((int)58, dest); break;
        case Proto.opCode.LHQOutCard: ProtoWriter.WriteInt32((int)61, dest); break;
        case Proto.opCode.LHQPeng: ProtoWriter.WriteInt32((int)63, dest); break;
        case Proto.opCode.LHQChi: ProtoWriter.WriteInt32((int)64, dest); break;
        case Proto.opCode.LHQCancelHuPengChi: ProtoWriter.WriteInt32((int)65, dest); break;
        case Proto.opCode.SendInteraction: ProtoWriter.WriteInt32((int)16, dest); break;
        case Proto.opCode.Beat: ProtoWriter.WriteInt32((int)17, dest); break;
        case Proto.opCode.SystemMessage: ProtoWriter.WriteInt32((int)18, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Reverses the opCode mapping. Numbers without a case, such as 9, 42 or 62, go to
    /// ThrowEnumException even though they lie inside the used range, so a new operation needs a
    /// case both here and in Write.
    /// </summary>
    static Proto.opCode Read(Proto.opCode value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.opCode.UserLogin; break;
        case 1: value = Proto.opCode.Battles; break;
        case 2: value = Proto.opCode.BattleDetail; break;
        case 3: value = Proto.opCode.BattleResultDetail; break;
        case 4: value = Proto.opCode.Video; break;
        case 5: value = Proto.opCode.Feedback; break;
        case 6: value = Proto.opCode.Shop; break;
        case 7: value = Proto.opCode.CreateDesk; break;
        case 8: value = Proto.opCode.EnterDesk; break;
        case 10: value = Proto.opCode.BreakDesk; break;
        case 41: value = Proto.opCode.PHZOutCard; break;
        case 43: value = Proto.opCode.PHZPeng; break;
        case 44: value = Proto.opCode.PHZChi; break;
        case 45: value = Proto.opCode.PHZCancelHuPengChi; break;
        case 46: value = Proto.opCode.PHZWUFUAlarm; break;
        case 51: value = Proto.opCode.WHZOutCard; break;
        case 52: value = Proto.opCode.WHZHu; break;
        case 53: value = Proto.opCode.WHZPeng; break;
        case 54: value = Proto.opCode.WHZChi; break;
        case 55: value = Proto.opCode.WHZCancelHuPengChi; break;
        case 56: value = Proto.opCode.WHZQin; break;
        case 57: value = Proto.opCode.WHZPiao; break;
        case 58: value = Proto.opCode.WHZWai; break;
        case 61: value = Proto.opCode.LHQOutCard; break;
        case 63: value = Proto.opCode.LHQPeng; break;
        case 64: value = Proto.opCode.LHQChi; break;
        case 65: value = Proto.opCode.LHQCancelHuPengChi; break;
        case 16: value = Proto.opCode.SendInteraction; break;
        case 17: value = Proto.opCode.Beat; break;
        case 18: value = Proto.opCode.SystemMessage; break;
        default: source.ThrowEnumException(typeof (Proto.opCode), raw); break;
        }
        return value;
    }
    /// <summary>
    /// Writes a PHZGameInfo's two sub-messages as length-delimited fields 1 and 2, skipping either
    /// one when it is null. The nested Write call is resolved by overload on the PHZOption or
    /// PHZResult type.
    /// </summary>
    static void Write(Proto.PHZGameInfo value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Proto.PHZGameInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.PHZGameInfo), value.GetType());
        global::Proto.PHZOption writeOption;
        bool writeOption2 = (writeOption = value.option) != null;
        if (writeOption2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token returned by StartSubItem must be passed to the matching EndSubItem after
            // the body is written, which lets the writer frame the nested bytes with their length.
            SubItemToken optionToken = ProtoWriter.StartSubItem(writeOption, dest);
            Write(writeOption, dest);
            ProtoWriter.EndSubItem(optionToken, dest);
        }
        
        global::Proto.PHZGame.PHZResult writeResult;
        bool writeResult2 = (writeResult = value.result) != null;
        if (writeResult2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken resultToken = ProtoWriter.StartSubItem(writeResult, dest);
            Write(writeResult, dest);
            ProtoWriter.EndSubItem(resultToken, dest);
        }
        
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a PHZGameInfo. Each sub-message is read in place, with the outer loop resuming once
    /// the inner read ends at its sub-item boundary.
    /// </summary>
    static Proto.PHZGameInfo Read(Proto.PHZGameInfo value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
            case 1:
                if (value == null) {
                    global::Proto.PHZGameInfo __newObj = new global::Proto.PHZGameInfo();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                // The sub-item token bounds the nested Read to this field's length, so the inner
                // ReadFieldHeader returns 0 at the end of the option bytes instead of running into
                // the outer message's field 2.
                SubItemToken optionToken = ProtoReader.StartSubItem(source);
                // Passing the current option lets a repeated field 1 merge into the same object
                // rather than replace it. The result is stored only when non-null, so an existing
                // option is not cleared here.
                global::Proto.PHZOption readOption = Read(value.option, source);
                ProtoReader.EndSubItem(optionToken, source);
                if (readOption != null) value.option = readOption;
                break;
            
            case 2:
                if (value == null) {
                    global::Proto.PHZGameInfo __newObj = new global::Proto.PHZGameInfo();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                // Follows the same bounding and merge rule as field 1, with value.result as the
                // merge target.
                SubItemToken resultToken = ProtoReader.StartSubItem(source);
                global::Proto.PHZGame.PHZResult readResult = Read(value.result, source);
                ProtoReader.EndSubItem(resultToken, source);
                if (readResult != null) value.result = readResult;
                break;
            
            default:
                if (value == null) {
                    global::Proto.PHZGameInfo __newObj = new global::Proto.PHZGameInfo();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        // An empty PHZGameInfo yields a default instance, with option and result left as the
        // constructor sets them.
        if (value == null) {
            global::Proto.PHZGameInfo __newObj = new global::Proto.PHZGameInfo();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
    /// <summary>
    /// Writes ePHZHuType as field 1 with numbers 1 to 15 in case order, from TIANHU as 1 to
    /// HUANGZHUANG as 15. No member is written as 0.
    /// </summary>
    static void Write(Proto.PHZGame.ePHZHuType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.PHZGame.ePHZHuType.TIANHU: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.PHZGame.ePHZHuType.DITU: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.PHZGame.ePHZHuType.XIAOQIDUI: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.PHZGame.ePHZHuType.SHUANGLONG: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.PHZGame.ePHZHuType.WUFU: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.PHZGame.ePHZHuType.TILONGLIANHU: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.PHZGame.ePHZHuType.PAOQILIANHU: ProtoWriter.WriteInt32((int)7, dest); break;
        case Proto.PHZGame.ePHZHuType.SIQINGLIANHU: ProtoWriter.WriteInt32((int)8, dest); break;
        case Proto.PHZGame.ePHZHuType.SANDALIANHU: ProtoWriter.WriteInt32((int)9, dest); break;
        case Proto.PHZGame.ePHZHuType.PENGHU: ProtoWriter.WriteInt32((int)10, dest); break;
        case Proto.PHZGame.ePHZHuType.SAOSANDALIANHU: ProtoWriter.WriteInt32((int)11, dest); break;
        case Proto.PHZGame.ePHZHuType.SAOSIQINGLIANHU: ProtoWriter.WriteInt32((int)12, dest); break;
        case Proto.PHZGame.ePHZHuType.PINGHU: ProtoWriter.WriteInt32((int)13, dest); break;
        case Proto.PHZGame.ePHZHuType.SAOHU: ProtoWriter.WriteInt32((int)14, dest); break;
        case Proto.PHZGame.ePHZHuType.HUANGZHUANG: ProtoWriter.WriteInt32((int)15, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Because the mapping starts at 1, a wire 0 goes to ThrowEnumException instead of being read
    /// as a member. Only 1 to 15 are accepted.
    /// </summary>
    static Proto.PHZGame.ePHZHuType Read(Proto.PHZGame.ePHZHuType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: value = Proto.PHZGame.ePHZHuType.TIANHU; break;
        case 2: value = Proto.PHZGame.ePHZHuType.DITU; break;
        case 3: value = Proto.PHZGame.ePHZHuType.XIAOQIDUI; break;
        case 4: value = Proto.PHZGame.ePHZHuType.SHUANGLONG; break;
        case 5: value = Proto.PHZGame.ePHZHuType.WUFU; break;
        case 6: value = Proto.PHZGame.ePHZHuType.TILONGLIANHU; break;
        case 7: value = Proto.PHZGame.ePHZHuType.PAOQILIANHU; break;
        case 8: value = Proto.PHZGame.ePHZHuType.SIQINGLIANHU; break;
        case 9: value = Proto.PHZGame.ePHZHuType.SANDALIANHU; break;
        case 10: value = Proto.PHZGame.ePHZHuType.PENGHU; break;
        case 11: value = Proto.PHZGame.ePHZHuType.SAOSANDALIANHU; break;
        case 12: value = Proto.PHZGame.ePHZHuType.SAOSIQINGLIANHU; break;
        case 13: value = Proto.PHZGame.ePHZHuType.PINGHU; break;
        case 14: value = Proto.PHZGame.ePHZHuType.SAOHU; break;
        case 15: value = Proto.PHZGame.ePHZHuType.HUANGZHUANG; break;
        default: source.ThrowEnumException(typeof (Proto.PHZGame.ePHZHuType), raw); break;
        }
        return value;
    }
    /// <summary>
    /// Writes a PHZBadCards: seat as field 1 when non-zero, then each card as its own field-2
    /// varint, which is the unpacked repeated encoding. For example, cards [3, 5] give header 2, 3,
    /// header 2, 5. A null or empty list writes no field 2.
    /// </summary>
    static void Write(Proto.PHZGame.PHZBadCards value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PHZBadCards type is accepted, following the same subtype rule as the
        // other message writers.
        if (value.GetType() != typeof(Proto.PHZGame.PHZBadCards)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.PHZGame.PHZBadCards), value.GetType());
        int num;
        bool writeSeat = (num = value.seat) != 0;
        if (writeSeat)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        
        List<int> writeCards;
        if ((writeCards = value.cards) != null)
        {
            List<int> vals = writeCards;
            for (int j = 0; j < vals.Count; j++)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(vals[j], dest);
            }            
        }
        
        // Re-emits stored unknown fields after the cards, so they follow all known fields in the
        // output.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a PHZBadCards. The seat follows the last-occurrence rule, while cards read from the
    /// input are appended to the list found on the object rather than replacing its contents.
    /// </summary>
    static Proto.PHZGame.PHZBadCards Read(Proto.PHZGame.PHZBadCards value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
            case 1:
                if (value == null) {
                    global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                value.seat = source.ReadInt32();
                break;
            
            case 2:
                if (value == null) {
                    global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                List<int> coll;
                if ((coll = value.cards) == null)
                    coll = new List<int>();
                // Field 2 is accepted in both repeated encodings. One is separate varint entries,
                // which Write produces. The other is a single length-delimited block of packed
                // varints, which arrives with WireType.String.
                if (source.WireType != WireType.String)
                {
                    // The loop has already consumed the first entry's header. TryReadFieldHeader
                    // then takes any directly following field-2 headers in the same pass, so [3,
                    // 5] written as two entries is read here without returning to the outer
                    // switch.
                    coll.Add(source.ReadInt32());
                    while (source.TryReadFieldHeader(fieldNumber)) coll.Add(source.ReadInt32());
                }
                else
                {
                    // In the packed form, the token limits reading to the block's length, and
                    // HasSubValue keeps reading varints until that length is used up. For example,
                    // a block holding the varint bytes 3 and 5 yields two cards.
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) coll.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token3, source);
                }
                break;
            
            // Any other field number is stored as extension data on the object, so the Write above
            // can emit it again.
            default:
                if (value == null) {
                    global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        // A message with no fields still returns a new PHZBadCards, so callers never receive null.
        if (value == null) {
            global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
}
