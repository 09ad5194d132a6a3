/*
 * Carries on the same hand-written protobuf codec for PHZResultPlayer, PHZWord and its two enums,
 * PHZHuxi, PHZOption and PlayerScore. It follows the same rules: exact-type checks, non-default
 * fields only, nested messages as length-prefixed sub-items, and unknown fields carried through as
 * extension data. The readers here create the target once at the top of the loop and then switch
 * on the field number. PHZResultPlayer's writer and reader call the PHZWord and PHZHuData
 * overloads, so a change to those layouts also changes player records. Standalone enum overloads
 * write an enum as field 1 and read a bare int32 back through the same value table.
 */
using System.Collections.Generic;
using Proto;
using Proto.PHZGame;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Writes a player result of thirteen fields. Strings are skipped when null or empty, ints when
  /// zero, and huData when null.
  /// </summary>
  private static void Write(PHZResultPlayer obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PHZResultPlayer))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(PHZResultPlayer), obj.GetType());
    }
    int seat = obj.seat;
    if (seat != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(seat, writer);
    }
    List<PHZWord> words = obj.words;
    if (words != null)
    {
      // Each word becomes a separate field 2 sub-item written by the PHZWord overload in this
      // file.
      foreach (PHZWord word in words)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(word, writer);
        Write(word, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<int> cards = obj.cards;
    if (cards != null)
    {
      foreach (int card in cards)
      {
        // Cards are written unpacked, one header per value, as field 3.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(card, writer);
      }
    }
    string headimgurl = obj.headimgurl;
    if (!string.IsNullOrEmpty(headimgurl))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(headimgurl, writer);
    }
    int id = obj.id;
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    string nickname = obj.nickname;
    if (!string.IsNullOrEmpty(nickname))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(nickname, writer);
    }
    int sex = obj.sex;
    if (sex != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(sex, writer);
    }
    int zhongzhuangcount = obj.zhongzhuangcount;
    if (zhongzhuangcount != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(zhongzhuangcount, writer);
    }
    int hupaicount = obj.hupaicount;
    if (hupaicount != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(hupaicount, writer);
    }
    int dianpaocount = obj.dianpaocount;
    if (dianpaocount != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(dianpaocount, writer);
    }
    int totalscore = obj.totalscore;
    if (totalscore != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(totalscore, writer);
    }
    // huData is a single nested message at field 12, not a repeated one.
    PHZHuData huData = obj.huData;
    if (huData != null)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(huData, writer);
      Write(huData, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    int localScore = obj.localScore;
    if (localScore != 0)
    {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
      ProtoWriter.WriteInt32(localScore, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Creating obj before the switch means a first field of any number produces the instance, and
  /// later unknown fields always have a target for extension data.
  /// </summary>
  private static PHZResultPlayer Read(PHZResultPlayer obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
      {
        obj = new PHZResultPlayer();
        ProtoReader.NoteObject(obj, reader);
      }
      switch (field)
      {
        case 1:
          obj.seat = reader.ReadInt32();
          break;
        case 2:
        {
          List<PHZWord> words = obj.words ?? new List<PHZWord>();
          int fieldNumber = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            PHZWord word = Read(default(PHZWord), reader);
            ProtoReader.EndSubItem(token, reader);
            words.Add(word);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 3:
        {
          List<int> cards = obj.cards ?? new List<int>();
          // Both packed (String) and unpacked (Variant) encodings of the card list are accepted,
          // in the same way as the leftcards reader for PHZResult.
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
            int fieldNumber = reader.FieldNumber;
            do
            {
              cards.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          break;
        }
        case 4:
        {
          // The value is assigned only when ReadString returns non-null, so a null result keeps
          // obj's previous headimgurl.
          string headimgurl = reader.ReadString();
          if (headimgurl != null)
          {
            obj.headimgurl = headimgurl;
          }
          break;
        }
        case 5:
          obj.id = reader.ReadInt32();
          break;
        case 6:
        {
          string nickname = reader.ReadString();
          if (nickname != null)
          {
            obj.nickname = nickname;
          }
          break;
        }
        case 7:
          obj.sex = reader.ReadInt32();
          break;
        case 8:
          obj.zhongzhuangcount = reader.ReadInt32();
          break;
        case 9:
          obj.hupaicount = reader.ReadInt32();
          break;
        case 10:
          obj.dianpaocount = reader.ReadInt32();
          break;
        case 11:
          obj.totalscore = reader.ReadInt32();
          break;
        case 12:
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Passes the existing huData, so a second field 12 merges into it. The returned instance
          // is stored back, which covers the case where huData was null and Read created one.
          PHZHuData huData = Read(obj.huData, reader);
          ProtoReader.EndSubItem(token, reader);
          if (huData != null)
          {
            obj.huData = huData;
          }
          break;
        }
        case 13:
          obj.localScore = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new PHZResultPlayer();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes cards as unpacked repeated field 1, then type, mark and paoType as fields 2 to 4.
  /// </summary>
  private static void Write(PHZWord obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PHZWord))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(PHZWord), obj.GetType());
    }
    List<int> cards = obj.cards;
    if (cards != null)
    {
      foreach (int card in cards)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(card, writer);
      }
    }
    PHZWord.phzWordType type = obj.type;
    // Chi counts as the default and is not written. Other members are cast to their underlying
    // integer, and the reader accepts only 0 to 7, so a round trip works only while those
    // underlying values stay inside that range.
    if (type != PHZWord.phzWordType.Chi)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      switch (type)
      {
        case PHZWord.phzWordType.Chi:
        case PHZWord.phzWordType.Peng:
        case PHZWord.phzWordType.Kan:
        case PHZWord.phzWordType.Wei:
        case PHZWord.phzWordType.ChouWei:
        case PHZWord.phzWordType.Pao:
        case PHZWord.phzWordType.Ti:
        case PHZWord.phzWordType.Bi:
          ProtoWriter.WriteInt32((int)type, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, type);
          break;
      }
    }
    string mark = obj.mark;
    if (!string.IsNullOrEmpty(mark))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(mark, writer);
    }
    PHZWord.ePaoType paoType = obj.paoType;
    // HandPao counts as the default and is skipped. WeiPao and PengPao are written as their
    // underlying integers, which the reader maps back only from 1 and 2.
    if (paoType != PHZWord.ePaoType.HandPao)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      switch (paoType)
      {
        case PHZWord.ePaoType.HandPao:
        case PHZWord.ePaoType.WeiPao:
        case PHZWord.ePaoType.PengPao:
          ProtoWriter.WriteInt32((int)paoType, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, paoType);
          break;
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Decodes a PHZWord: field 1 fills cards in either packed or unpacked form, fields 2 and 4 go
  /// through enum tables, and field 3 is the mark string.
  /// </summary>
  private static PHZWord Read(PHZWord obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
      {
        obj = new PHZWord();
        ProtoReader.NoteObject(obj, reader);
      }
      switch (field)
      {
        case 1:
        {
          List<int> cards = obj.cards ?? new List<int>();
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
            int fieldNumber = reader.FieldNumber;
            do
            {
              cards.Add(reader.ReadInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
          }
          break;
        }
        case 2:
        {
          int value = reader.ReadInt32();
          // Initialised to Chi so the variable is assigned on every path. An unlisted value throws
          // before obj.type changes.
          PHZWord.phzWordType type = PHZWord.phzWordType.Chi;
          switch (value)
          {
            case 0: type = PHZWord.phzWordType.Chi; break;
            case 1: type = PHZWord.phzWordType.Peng; break;
            case 2: type = PHZWord.phzWordType.Kan; break;
            case 3: type = PHZWord.phzWordType.Wei; break;
            case 4: type = PHZWord.phzWordType.ChouWei; break;
            case 5: type = PHZWord.phzWordType.Pao; break;
            case 6: type = PHZWord.phzWordType.Ti; break;
            case 7: type = PHZWord.phzWordType.Bi; break;
            default: reader.ThrowEnumException(typeof(PHZWord.phzWordType), value); break;
          }
          obj.type = type;
          break;
        }
        case 3:
        {
          // mark is replaced only by a non-null string; otherwise the existing value stays.
          string mark = reader.ReadString();
          if (mark != null)
          {
            obj.mark = mark;
          }
          break;
        }
        case 4:
        {
          int value = reader.ReadInt32();
          // Same pattern for ePaoType: only 0, 1 and 2 are mapped, and anything else throws.
          PHZWord.ePaoType paoType = PHZWord.ePaoType.HandPao;
          switch (value)
          {
            case 0: paoType = PHZWord.ePaoType.HandPao; break;
            case 1: paoType = PHZWord.ePaoType.WeiPao; break;
            case 2: paoType = PHZWord.ePaoType.PengPao; break;
            default: reader.ThrowEnumException(typeof(PHZWord.ePaoType), value); break;
          }
          obj.paoType = paoType;
          break;
        }
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new PHZWord();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Standalone form of the ePaoType encoding. It always writes field 1 with the integer value,
  /// including HandPao, because there is no default check here.
  /// </summary>
  private static void Write(PHZWord.ePaoType value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case PHZWord.ePaoType.HandPao:
      case PHZWord.ePaoType.WeiPao:
      case PHZWord.ePaoType.PengPao:
        ProtoWriter.WriteInt32((int)value, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// The value argument is not used; the result comes only from the int32 on the wire, 0 to 2, and
  /// any other number throws.
  /// </summary>
  private static PHZWord.ePaoType Read(PHZWord.ePaoType value, ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    PHZWord.ePaoType result = PHZWord.ePaoType.HandPao;
    switch (raw)
    {
      case 0: result = PHZWord.ePaoType.HandPao; break;
      case 1: result = PHZWord.ePaoType.WeiPao; break;
      case 2: result = PHZWord.ePaoType.PengPao; break;
      default: reader.ThrowEnumException(typeof(PHZWord.ePaoType), raw); break;
    }
    return result;
  }

  /// <summary>
  /// Standalone phzWordType encoding: always writes field 1, even for Chi, and rejects values
  /// outside the eight listed members.
  /// </summary>
  private static void Write(PHZWord.phzWordType value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case PHZWord.phzWordType.Chi:
      case PHZWord.phzWordType.Peng:
      case PHZWord.phzWordType.Kan:
      case PHZWord.phzWordType.Wei:
      case PHZWord.phzWordType.ChouWei:
      case PHZWord.phzWordType.Pao:
      case PHZWord.phzWordType.Ti:
      case PHZWord.phzWordType.Bi:
        ProtoWriter.WriteInt32((int)value, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// Ignores the value argument and maps wire numbers 0 to 7 to phzWordType; anything else throws.
  /// </summary>
  private static PHZWord.phzWordType Read(PHZWord.phzWordType value, ProtoReader reader)
  {
    int raw = reader.ReadInt32();
    PHZWord.phzWordType result = PHZWord.phzWordType.Chi;
    switch (raw)
    {
      case 0: result = PHZWord.phzWordType.Chi; break;
      case 1: result = PHZWord.phzWordType.Peng; break;
      case 2: result = PHZWord.phzWordType.Kan; break;
      case 3: result = PHZWord.phzWordType.Wei; break;
      case 4: result = PHZWord.phzWordType.ChouWei; break;
      case 5: result = PHZWord.phzWordType.Pao; break;
      case 6: result = PHZWord.phzWordType.Ti; break;
      case 7: result = PHZWord.phzWordType.Bi; break;
      default: reader.ThrowEnumException(typeof(PHZWord.phzWordType), raw); break;
    }
    return result;
  }

  /// <summary>
  /// Writes seat, id and score as int32 fields 1 to 3, each skipped when zero.
  /// </summary>
  private static void Write(PHZHuxi obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PHZHuxi))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(PHZHuxi), obj.GetType());
    }
    int seat = obj.seat;
    if (seat != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(seat, writer);
    }
    int id = obj.id;
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    int score = obj.score;
    if (score != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(score, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// A repeated field overwrites the earlier value; unknown fields go to extension data. Empty
  /// input still returns a new PHZHuxi.
  /// </summary>
  private static PHZHuxi Read(PHZHuxi obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
      {
        obj = new PHZHuxi();
        ProtoReader.NoteObject(obj, reader);
      }
      switch (field)
      {
        case 1:
          obj.seat = reader.ReadInt32();
          break;
        case 2:
          obj.id = reader.ReadInt32();
          break;
        case 3:
          obj.score = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new PHZHuxi();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes two flags, each only when true, so false and missing decode the same way.
  /// </summary>
  private static void Write(PHZOption obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PHZOption))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(PHZOption), obj.GetType());
    }
    bool zhongzhuang = obj.zhongzhuang;
    if (zhongzhuang)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(zhongzhuang, writer);
    }
    bool qiangzhihu = obj.qiangzhihu;
    if (qiangzhihu)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(qiangzhihu, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Sets zhongzhuang and qiangzhihu from fields 1 and 2 and keeps any other field as extension
  /// data.
  /// </summary>
  private static PHZOption Read(PHZOption obj, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
      {
        obj = new PHZOption();
        ProtoReader.NoteObject(obj, reader);
      }
      switch (field)
      {
        case 1:
          obj.zhongzhuang = reader.ReadBoolean();
          break;
        case 2:
          obj.qiangzhihu = reader.ReadBoolean();
          break;
        default:
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new PHZOption();
      ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes id, name, score and backID as fields 1 to 4. name is skipped when null or empty, and
  /// the numbers when zero.
  /// </summary>
  private static void Write(PlayerScore obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof(PlayerScore))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(PlayerScore), obj.GetType());
    }
    int id = obj.id;
    if (id != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
    }
    string name = obj.name;
    if (!string.IsNullOrEmpty(name))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    int score = obj.score;
    if (score != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(score, writer);
    }
    int backID = obj.backID;
    if (backID != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(backID, writer);
    }
    // Extension data comes last, after every known field, as in the other writers.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}
