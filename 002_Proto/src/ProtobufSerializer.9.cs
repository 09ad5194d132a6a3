using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer
    : TypeModel
{
    static Proto.LHQGame.LHQWord.ePaoType Read(Proto.LHQGame.LHQWord.ePaoType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.LHQGame.LHQWord.ePaoType.ePaoType_Xiao; break;
        case 1: value = Proto.LHQGame.LHQWord.ePaoType.ePaoType_Ban; break;
        case 2: value = Proto.LHQGame.LHQWord.ePaoType.ePaoType_Da; break;
        default: source.ThrowEnumException(typeof (Proto.LHQGame.LHQWord.ePaoType), raw); break;
        }
        return value;
    }
    static void Write(Proto.LHQGame.LHQWord.lhqWordType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_None: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_LangHao_Jing1: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_WenBu_Yan2: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_GuYu_Luan3: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_BiGen_Chai4: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_YuRen_Da5: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_YuRou_Wu6: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_Liu7: ProtoWriter.WriteInt32((int)7, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    static Proto.LHQGame.LHQWord.lhqWordType Read(Proto.LHQGame.LHQWord.lhqWordType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_None; break;
        case 1: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_LangHao_Jing1; break;
        case 2: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_WenBu_Yan2; break;
        case 3: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_GuYu_Luan3; break;
        case 4: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_BiGen_Chai4; break;
        case 5: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_YuRen_Da5; break;
        case 6: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_YuRou_Wu6; break;
        case 7: value = Proto.LHQGame.LHQWord.lhqWordType.lhqWordType_Liu7; break;
        default: source.ThrowEnumException(typeof (Proto.LHQGame.LHQWord.lhqWordType), raw); break;
        }
        return value;
    }
    static void Write(Proto.LHQHuxi value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Proto.LHQHuxi)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.LHQHuxi), value.GetType());
        int num;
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
        
        ProtoWriter.AppendExtensionData(value, dest);
    }
    static Proto.LHQHuxi Read(Proto.LHQHuxi value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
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
            
            default:
                if (value == null) {
                    global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        if (value == null) {
            global::Proto.LHQHuxi __newObj = new global::Proto.LHQHuxi();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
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
            
            default:
                if (value == null) {
                    global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        if (value == null) {
            global::Proto.LHQOption __newObj = new global::Proto.LHQOption();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
    static void Write(Proto.onlineState value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.onlineState.STATE_INVALID: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.onlineState.STATE_ONLINE: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.onlineState.STATE_OFFLINE: ProtoWriter.WriteInt32((int)2, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    static Proto.onlineState Read(Proto.onlineState value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.onlineState.STATE_INVALID; break;
        case 1: value = Proto.onlineState.STATE_ONLINE; break;
        case 2: value = Proto.onlineState.STATE_OFFLINE; break;
        default: source.ThrowEnumException(typeof (Proto.onlineState), raw); break;
        }
        return value;
    }
    static void Write(Proto.opCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.opCode.Op_Base: ProtoWriter.WriteInt32((int)0, dest); break;
        case Proto.opCode.Op_Out: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.opCode.Op_In: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.opCode.Op_Ready: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.opCode.Op_MyInfo: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.opCode.Op_Chat: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.opCode.Op_KickRoom: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.opCode.Op_StartGame: ProtoWriter.WriteInt32((int)7, dest); break;
        case Proto.opCode.Op_EndGame: ProtoWriter.WriteInt32((int)8, dest); break;
        case Proto.opCode.Op_Sort: ProtoWriter.WriteInt32((int)10, dest); break;
        case Proto.opCode.Op_PHZ_Discard: ProtoWriter.WriteInt32((int)41, dest); break;
        case Proto.opCode.Op_PHZ_Pass: ProtoWriter.WriteInt32((int)43, dest); break;
        case Proto.opCode.Op_PHZ_Peng: ProtoWriter.WriteInt32((int)44, dest); break;
        case Proto.opCode.Op_PHZ_Hu: ProtoWriter.WriteInt32((int)45, dest); break;
        case Proto.opCode.Op_PHZ_Chi: ProtoWriter.WriteInt32((int)46, dest); break;
        case Proto.opCode.Op_PHZ_Ti: ProtoWriter.WriteInt32((int)51, dest); break;
        case Proto.opCode.Op_PHZ_Pao: ProtoWriter.WriteInt32((int)52, dest); break;
        case Proto.opCode.Op_PHZ_Wei: ProtoWriter.WriteInt32((int)53, dest); break;
        case Proto.opCode.Op_PHZ_Kan: ProtoWriter.WriteInt32((int)54, dest); break;
        case Proto.opCode.Op_PHZ_Draw: ProtoWriter.WriteInt32((int)55, dest); break;
        case Proto.opCode.Op_PHZ_AcTi: ProtoWriter.WriteInt32((int)56, dest); break;
        case Proto.opCode.Op_PHZ_AcPao: ProtoWriter.WriteInt32((int)57, dest); break;
        case Proto.opCode.Op_PHZ_AcWei: ProtoWriter.WriteInt32((int)58, dest); break;
        case Proto.opCode.Op_PHZ_PassAcWei: ProtoWriter.WriteInt32((int)61, dest); break;
        case Proto.opCode.Op_PHZ_chi2: ProtoWriter.WriteInt32((int)63, dest); break;
        case Proto.opCode.Op_PHZ_ti2: ProtoWriter.WriteInt32((int)64, dest); break;
        case Proto.opCode.Op_PHZ_ChangeCard: ProtoWriter.WriteInt32((int)65, dest); break;
        case Proto.opCode.Op_LHQ_CS: ProtoWriter.WriteInt32((int)16, dest); break;
        case Proto.opCode.Op_LHQ_CD: ProtoWriter.WriteInt32((int)17, dest); break;
        case Proto.opCode.Op_LHQ_HZ: ProtoWriter.WriteInt32((int)18, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    static Proto.opCode Read(Proto.opCode value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 0: value = Proto.opCode.Op_Base; break;
        case 1: value = Proto.opCode.Op_Out; break;
        case 2: value = Proto.opCode.Op_In; break;
        case 3: value = Proto.opCode.Op_Ready; break;
        case 4: value = Proto.opCode.Op_MyInfo; break;
        case 5: value = Proto.opCode.Op_Chat; break;
        case 6: value = Proto.opCode.Op_KickRoom; break;
        case 7: value = Proto.opCode.Op_StartGame; break;
        case 8: value = Proto.opCode.Op_EndGame; break;
        case 10: value = Proto.opCode.Op_Sort; break;
        case 41: value = Proto.opCode.Op_PHZ_Discard; break;
        case 43: value = Proto.opCode.Op_PHZ_Pass; break;
        case 44: value = Proto.opCode.Op_PHZ_Peng; break;
        case 45: value = Proto.opCode.Op_PHZ_Hu; break;
        case 46: value = Proto.opCode.Op_PHZ_Chi; break;
        case 51: value = Proto.opCode.Op_PHZ_Ti; break;
        case 52: value = Proto.opCode.Op_PHZ_Pao; break;
        case 53: value = Proto.opCode.Op_PHZ_Wei; break;
        case 54: value = Proto.opCode.Op_PHZ_Kan; break;
        case 55: value = Proto.opCode.Op_PHZ_Draw; break;
        case 56: value = Proto.opCode.Op_PHZ_AcTi; break;
        case 57: value = Proto.opCode.Op_PHZ_AcPao; break;
        case 58: value = Proto.opCode.Op_PHZ_AcWei; break;
        case 61: value = Proto.opCode.Op_PHZ_PassAcWei; break;
        case 63: value = Proto.opCode.Op_PHZ_chi2; break;
        case 64: value = Proto.opCode.Op_PHZ_ti2; break;
        case 65: value = Proto.opCode.Op_PHZ_ChangeCard; break;
        case 16: value = Proto.opCode.Op_LHQ_CS; break;
        case 17: value = Proto.opCode.Op_LHQ_CD; break;
        case 18: value = Proto.opCode.Op_LHQ_HZ; break;
        default: source.ThrowEnumException(typeof (Proto.opCode), raw); break;
        }
        return value;
    }
    static void Write(Proto.PHZGame value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Proto.PHZGame)) TypeModel.ThrowUnexpectedSubtype(typeof(Proto.PHZGame), value.GetType());
        global::Proto.PHZOption writeOption;
        bool writeOption2 = (writeOption = value.option) != null;
        if (writeOption2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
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
    static Proto.PHZGame Read(Proto.PHZGame value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
            case 1:
                if (value == null) {
                    global::Proto.PHZGame __newObj = new global::Proto.PHZGame();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                SubItemToken optionToken = ProtoReader.StartSubItem(source);
                global::Proto.PHZOption readOption = Read(value.option, source);
                ProtoReader.EndSubItem(optionToken, source);
                if (readOption != null) value.option = readOption;
                break;
            
            case 2:
                if (value == null) {
                    global::Proto.PHZGame __newObj = new global::Proto.PHZGame();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                SubItemToken resultToken = ProtoReader.StartSubItem(source);
                global::Proto.PHZGame.PHZResult readResult = Read(value.result, source);
                ProtoReader.EndSubItem(resultToken, source);
                if (readResult != null) value.result = readResult;
                break;
            
            default:
                if (value == null) {
                    global::Proto.PHZGame __newObj = new global::Proto.PHZGame();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        if (value == null) {
            global::Proto.PHZGame __newObj = new global::Proto.PHZGame();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
    static void Write(Proto.PHZGame.ePHZHuType value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case Proto.PHZGame.ePHZHuType.ePHZHuType_PengPeng: ProtoWriter.WriteInt32((int)1, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Chi: ProtoWriter.WriteInt32((int)2, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Kan: ProtoWriter.WriteInt32((int)3, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Ti: ProtoWriter.WriteInt32((int)4, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Wei: ProtoWriter.WriteInt32((int)5, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Pao: ProtoWriter.WriteInt32((int)6, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_Chi3Kan: ProtoWriter.WriteInt32((int)7, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_8: ProtoWriter.WriteInt32((int)8, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_9: ProtoWriter.WriteInt32((int)9, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_10: ProtoWriter.WriteInt32((int)10, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_11: ProtoWriter.WriteInt32((int)11, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_12: ProtoWriter.WriteInt32((int)12, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_13: ProtoWriter.WriteInt32((int)13, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_14: ProtoWriter.WriteInt32((int)14, dest); break;
        case Proto.PHZGame.ePHZHuType.ePHZHuType_15: ProtoWriter.WriteInt32((int)15, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    static Proto.PHZGame.ePHZHuType Read(Proto.PHZGame.ePHZHuType value, ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: value = Proto.PHZGame.ePHZHuType.ePHZHuType_PengPeng; break;
        case 2: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Chi; break;
        case 3: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Kan; break;
        case 4: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Ti; break;
        case 5: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Wei; break;
        case 6: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Pao; break;
        case 7: value = Proto.PHZGame.ePHZHuType.ePHZHuType_Chi3Kan; break;
        case 8: value = Proto.PHZGame.ePHZHuType.ePHZHuType_8; break;
        case 9: value = Proto.PHZGame.ePHZHuType.ePHZHuType_9; break;
        case 10: value = Proto.PHZGame.ePHZHuType.ePHZHuType_10; break;
        case 11: value = Proto.PHZGame.ePHZHuType.ePHZHuType_11; break;
        case 12: value = Proto.PHZGame.ePHZHuType.ePHZHuType_12; break;
        case 13: value = Proto.PHZGame.ePHZHuType.ePHZHuType_13; break;
        case 14: value = Proto.PHZGame.ePHZHuType.ePHZHuType_14; break;
        case 15: value = Proto.PHZGame.ePHZHuType.ePHZHuType_15; break;
        default: source.ThrowEnumException(typeof (Proto.PHZGame.ePHZHuType), raw); break;
        }
        return value;
    }
    static void Write(Proto.PHZGame.PHZBadCards value, ProtoBuf.ProtoWriter dest)
    {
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
        
        ProtoWriter.AppendExtensionData(value, dest);
    }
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
                if (source.WireType != WireType.String)
                {
                    coll.Add(source.ReadInt32());
                    while (source.TryReadFieldHeader(fieldNumber)) coll.Add(source.ReadInt32());
                }
                else
                {
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) coll.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token3, source);
                }
                break;
            
            default:
                if (value == null) {
                    global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
                    ProtoReader.NoteObject(__newObj, source);
                    value = __newObj;
                }
                source.AppendExtensionData(value);
                break;
            }
        
        if (value == null) {
            global::Proto.PHZGame.PHZBadCards __newObj = new global::Proto.PHZGame.PHZBadCards();
            ProtoReader.NoteObject(__newObj, source);
            value = __newObj;
        }
        return value;
    }
}
