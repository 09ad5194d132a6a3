/*
 * Maps the nested LHQResult.gameResultType enum to and from its protobuf varint. Write emits field
 * 1 with 0, 1 or 2 for Normal, HuangZhuang or Dissoved, and Read turns those numbers back and
 * throws for any other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	private static void Write(global::Proto.LHQGame.LHQResult.gameResultType value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.LHQGame.LHQResult.gameResultType.Normal:
			ProtoWriter.WriteInt32(0, w);
			break;
		case global::Proto.LHQGame.LHQResult.gameResultType.HuangZhuang:
			ProtoWriter.WriteInt32(1, w);
			break;
		case global::Proto.LHQGame.LHQResult.gameResultType.Dissoved:
			ProtoWriter.WriteInt32(2, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// Reads only the varint, with no field header, so the reader must already be on the value. For
	/// example, raw 1 gives HuangZhuang and raw 5 throws.
	/// </summary>
	private static global::Proto.LHQGame.LHQResult.gameResultType Read(global::Proto.LHQGame.LHQResult.gameResultType value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 0:
			value = global::Proto.LHQGame.LHQResult.gameResultType.Normal;
			break;
		case 1:
			value = global::Proto.LHQGame.LHQResult.gameResultType.HuangZhuang;
			break;
		case 2:
			value = global::Proto.LHQGame.LHQResult.gameResultType.Dissoved;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.LHQGame.LHQResult.gameResultType), raw);
			break;
		}
		return value;
	}
}
