/*
 * Implements a protobuf-net TypeModel by hand for the game's message and enum types. GetKeyImpl
 * turns a Type into its index in knownTypes, and Serialize and Deserialize switch on that index to
 * reach a strongly typed Write or Read overload. Each message Write first checks the exact runtime
 * type. It then skips scalar fields holding their default (zero, null or empty string, false, or
 * an enum member written as 0), nests sub-messages as length-prefixed sub-items, and finally
 * appends any retained unknown fields. Each message Read loops over field headers until the
 * message ends, creates the instance lazily, merges into one passed in, and keeps unknown fields
 * as extension data. Enum overloads map each member to a fixed wire number and throw on any number
 * outside that table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	// Every type the model knows; its index in this table is the key used by Serialize and Deserialize.
	private static readonly Type[] knownTypes = new Type[]
	{
		typeof(global::Proto.Battle),
		typeof(global::Proto.BattleResult),
		typeof(global::Proto.C2SBattleDetail),
		typeof(global::Proto.C2SBattleResult),
		typeof(global::Proto.C2SCreateRoom),
		typeof(global::Proto.C2SDeskBreak),
		typeof(global::Proto.C2SInteraction),
		typeof(global::Proto.C2SJoinRoom),
		typeof(global::Proto.C2SLHQChiGroup),
		typeof(global::Proto.C2SLHQOutCard),
		typeof(global::Proto.C2SLogin),
		typeof(global::Proto.C2SPHZChiGroup),
		typeof(global::Proto.C2SPHZOutCard),
		typeof(global::Proto.C2SWHZChiGroup),
		typeof(global::Proto.C2SWHZOutCard),
		typeof(global::Proto.C2SWHZPiao),
		typeof(global::Proto.C2SWHZQin),
		typeof(global::Proto.C2SWUFUTip),
		typeof(global::Proto.dicCode),
		typeof(global::Proto.eInterActionType),
		typeof(global::Proto.evCode),
		typeof(global::Proto.EventDeskBreak),
		typeof(global::Proto.EventDingShen),
		typeof(global::Proto.EventInteraction),
		typeof(global::Proto.EventLHQBadCard),
		typeof(global::Proto.EventLHQChiCard),
		typeof(global::Proto.EventLHQHuCard),
		typeof(global::Proto.EventLHQPao),
		typeof(global::Proto.EventLHQPengCard),
		typeof(global::Proto.EventLHQPengChiTip),
		typeof(global::Proto.EventLHQTi),
		typeof(global::Proto.EventLHQWei),
		typeof(global::Proto.EventMessage),
		typeof(global::Proto.EventOutCard),
		typeof(global::Proto.EventOutHint),
		typeof(global::Proto.EventPHZBadCard),
		typeof(global::Proto.EventPHZChiCard),
		typeof(global::Proto.EventPHZHuCard),
		typeof(global::Proto.EventPHZPao),
		typeof(global::Proto.EventPHZPengCard),
		typeof(global::Proto.EventPHZPengChiTip),
		typeof(global::Proto.EventPHZTi),
		typeof(global::Proto.EventPHZWei),
		typeof(global::Proto.EventPlayerEnter),
		typeof(global::Proto.EventPlayerLeave),
		typeof(global::Proto.EventPlayerReady),
		typeof(global::Proto.EventPlayerState),
		typeof(global::Proto.EventRefreshCard),
		typeof(global::Proto.EventSendCards),
		typeof(global::Proto.EventTakeCard),
		typeof(global::Proto.EventTip),
		typeof(global::Proto.EventTurn),
		typeof(global::Proto.EventWHZBadCard),
		typeof(global::Proto.EventWHZChiCard),
		typeof(global::Proto.EventWHZHuCard),
		typeof(global::Proto.EventWHZPengCard),
		typeof(global::Proto.EventWHZPiao),
		typeof(global::Proto.EventWHZQin),
		typeof(global::Proto.EventWHZWai),
		typeof(global::Proto.EventWUFUTip),
		typeof(global::Proto.EventZhongShen),
		typeof(global::Proto.EventZPResult),
		typeof(global::Proto.gameResultType),
		typeof(global::Proto.gameType),
		typeof(global::Proto.LHQGame.eLHQHuType),
		typeof(global::Proto.LHQGame.LHQBadCards),
		typeof(global::Proto.LHQGame.LHQChiWords),
		typeof(global::Proto.LHQGame.LHQFangZi),
		typeof(global::Proto.LHQGame.LHQHuData),
		typeof(global::Proto.LHQGame.LHQResult),
		typeof(global::Proto.LHQGame.LHQResult.gameResultType),
		typeof(global::Proto.LHQGame.LHQResultPlayer),
		typeof(global::Proto.LHQGame.LHQWord),
		typeof(global::Proto.LHQGame.LHQWord.ePaoType),
		typeof(global::Proto.LHQGame.LHQWord.lhqWordType),
		typeof(global::Proto.LHQGameInfo),
		typeof(global::Proto.LHQHuxi),
		typeof(global::Proto.LHQOption),
		typeof(global::Proto.onlineState),
		typeof(global::Proto.opCode),
		typeof(global::Proto.PHZGame.ePHZHuType),
		typeof(global::Proto.PHZGame.PHZBadCards),
		typeof(global::Proto.PHZGame.PHZChiWords),
		typeof(global::Proto.PHZGame.PHZFangZi),
		typeof(global::Proto.PHZGame.PHZHuData),
		typeof(global::Proto.PHZGame.PHZLogicTip),
		typeof(global::Proto.PHZGame.PHZResult),
		typeof(global::Proto.PHZGame.PHZResultPlayer),
		typeof(global::Proto.PHZGame.PHZWord),
		typeof(global::Proto.PHZGame.PHZWord.ePaoType),
		typeof(global::Proto.PHZGame.PHZWord.phzWordType),
		typeof(global::Proto.PHZGameInfo),
		typeof(global::Proto.PHZHuxi),
		typeof(global::Proto.PHZOption),
		typeof(global::Proto.PlayerScore),
		typeof(global::Proto.S2CBattleDetail),
		typeof(global::Proto.S2CBattleResult),
		typeof(global::Proto.S2CBattles),
		typeof(global::Proto.S2CCreateRoom),
		typeof(global::Proto.S2CJoinRoom),
		typeof(global::Proto.S2CLogin),
		typeof(global::Proto.S2CSystemMessage),
		typeof(global::Proto.WHZGame.eWHZHuType),
		typeof(global::Proto.WHZGame.WHZBadCards),
		typeof(global::Proto.WHZGame.WHZChiWords),
		typeof(global::Proto.WHZGame.WHZFangZi),
		typeof(global::Proto.WHZGame.WHZHuData),
		typeof(global::Proto.WHZGame.WHZResult),
		typeof(global::Proto.WHZGame.WHZResultPlayer),
		typeof(global::Proto.WHZGame.WHZWord),
		typeof(global::Proto.WHZGame.WHZWord.ePiaoTypeNW),
		typeof(global::Proto.WHZGame.WHZWord.ePiaoTypePS),
		typeof(global::Proto.WHZGame.WHZWord.whzWordType),
		typeof(global::Proto.WHZGameInfo),
		typeof(global::Proto.WHZHuxi),
		typeof(global::Proto.WHZOption),
		typeof(global::Proto.ZPDesk),
		typeof(global::Proto.ZPDesk.DeskBreak),
		typeof(global::Proto.ZPPlayer),
		typeof(global::Proto.ZPPlayer.gameType),
		typeof(global::Proto.ZPPlayer.onlineState),
	};

	/// <summary>
	/// Does a linear search of knownTypes, and a type that is not in the table gives -1. A type's
	/// key is its position, so inserting or reordering entries shifts every later key, and the case
	/// numbers in Serialize and Deserialize must move with them. For example, EventLHQChiCard sits
	/// at index 25, so its key is 25.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf(knownTypes, type);
	}

	/// <summary>
	/// Casts value to the type at position key of knownTypes and calls its Write overload. The
	/// pairing here must match the table entry for entry, or the cast throws InvalidCastException.
	/// A key outside 0 to 120, including the -1 that GetKeyImpl returns for an unknown type,
	/// matches no case and writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		switch (key)
		{
		case 0:
			Write((global::Proto.Battle)value, dest);
			return;
		case 1:
			Write((global::Proto.BattleResult)value, dest);
			return;
		case 2:
			Write((global::Proto.C2SBattleDetail)value, dest);
			return;
		case 3:
			Write((global::Proto.C2SBattleResult)value, dest);
			return;
		case 4:
			Write((global::Proto.C2SCreateRoom)value, dest);
			return;
		case 5:
			Write((global::Proto.C2SDeskBreak)value, dest);
			return;
		case 6:
			Write((global::Proto.C2SInteraction)value, dest);
			return;
		case 7:
			Write((global::Proto.C2SJoinRoom)value, dest);
			return;
		case 8:
			Write((global::Proto.C2SLHQChiGroup)value, dest);
			return;
		case 9:
			Write((global::Proto.C2SLHQOutCard)value, dest);
			return;
		case 10:
			Write((global::Proto.C2SLogin)value, dest);
			return;
		case 11:
			Write((global::Proto.C2SPHZChiGroup)value, dest);
			return;
		case 12:
			Write((global::Proto.C2SPHZOutCard)value, dest);
			return;
		case 13:
			Write((global::Proto.C2SWHZChiGroup)value, dest);
			return;
		case 14:
			Write((global::Proto.C2SWHZOutCard)value, dest);
			return;
		case 15:
			Write((global::Proto.C2SWHZPiao)value, dest);
			return;
		case 16:
			Write((global::Proto.C2SWHZQin)value, dest);
			return;
		case 17:
			Write((global::Proto.C2SWUFUTip)value, dest);
			return;
		case 18:
			Write((global::Proto.dicCode)value, dest);
			return;
		case 19:
			Write((global::Proto.eInterActionType)value, dest);
			return;
		case 20:
			Write((global::Proto.evCode)value, dest);
			return;
		case 21:
			Write((global::Proto.EventDeskBreak)value, dest);
			return;
		case 22:
			Write((global::Proto.EventDingShen)value, dest);
			return;
		case 23:
			Write((global::Proto.EventInteraction)value, dest);
			return;
		case 24:
			Write((global::Proto.EventLHQBadCard)value, dest);
			return;
		case 25:
			Write((global::Proto.EventLHQChiCard)value, dest);
			return;
		case 26:
			Write((global::Proto.EventLHQHuCard)value, dest);
			return;
		case 27:
			Write((global::Proto.EventLHQPao)value, dest);
			return;
		case 28:
			Write((global::Proto.EventLHQPengCard)value, dest);
			return;
		case 29:
			Write((global::Proto.EventLHQPengChiTip)value, dest);
			return;
		case 30:
			Write((global::Proto.EventLHQTi)value, dest);
			return;
		case 31:
			Write((global::Proto.EventLHQWei)value, dest);
			return;
		case 32:
			Write((global::Proto.EventMessage)value, dest);
			return;
		case 33:
			Write((global::Proto.EventOutCard)value, dest);
			return;
		case 34:
			Write((global::Proto.EventOutHint)value, dest);
			return;
		case 35:
			Write((global::Proto.EventPHZBadCard)value, dest);
			return;
		case 36:
			Write((global::Proto.EventPHZChiCard)value, dest);
			return;
		case 37:
			Write((global::Proto.EventPHZHuCard)value, dest);
			return;
		case 38:
			Write((global::Proto.EventPHZPao)value, dest);
			return;
		case 39:
			Write((global::Proto.EventPHZPengCard)value, dest);
			return;
		case 40:
			Write((global::Proto.EventPHZPengChiTip)value, dest);
			return;
		case 41:
			Write((global::Proto.EventPHZTi)value, dest);
			return;
		case 42:
			Write((global::Proto.EventPHZWei)value, dest);
			return;
		case 43:
			Write((global::Proto.EventPlayerEnter)value, dest);
			return;
		case 44:
			Write((global::Proto.EventPlayerLeave)value, dest);
			return;
		case 45:
			Write((global::Proto.EventPlayerReady)value, dest);
			return;
		case 46:
			Write((global::Proto.EventPlayerState)value, dest);
			return;
		case 47:
			Write((global::Proto.EventRefreshCard)value, dest);
			return;
		case 48:
			Write((global::Proto.EventSendCards)value, dest);
			return;
		case 49:
			Write((global::Proto.EventTakeCard)value, dest);
			return;
		case 50:
			Write((global::Proto.EventTip)value, dest);
			return;
		case 51:
			Write((global::Proto.EventTurn)value, dest);
			return;
		case 52:
			Write((global::Proto.EventWHZBadCard)value, dest);
			return;
		case 53:
			Write((global::Proto.EventWHZChiCard)value, dest);
			return;
		case 54:
			Write((global::Proto.EventWHZHuCard)value, dest);
			return;
		case 55:
			Write((global::Proto.EventWHZPengCard)value, dest);
			return;
		case 56:
			Write((global::Proto.EventWHZPiao)value, dest);
			return;
		case 57:
			Write((global::Proto.EventWHZQin)value, dest);
			return;
		case 58:
			Write((global::Proto.EventWHZWai)value, dest);
			return;
		case 59:
			Write((global::Proto.EventWUFUTip)value, dest);
			return;
		case 60:
			Write((global::Proto.EventZhongShen)value, dest);
			return;
		case 61:
			Write((global::Proto.EventZPResult)value, dest);
			return;
		// Key 62 is the top-level Proto.gameResultType. The nested LHQResult.gameResultType is a
		// separate type with its own key, 70, and its own overload.
		case 62:
			Write((global::Proto.gameResultType)value, dest);
			return;
		case 63:
			Write((global::Proto.gameType)value, dest);
			return;
		case 64:
			Write((global::Proto.LHQGame.eLHQHuType)value, dest);
			return;
		case 65:
			Write((global::Proto.LHQGame.LHQBadCards)value, dest);
			return;
		case 66:
			Write((global::Proto.LHQGame.LHQChiWords)value, dest);
			return;
		case 67:
			Write((global::Proto.LHQGame.LHQFangZi)value, dest);
			return;
		case 68:
			Write((global::Proto.LHQGame.LHQHuData)value, dest);
			return;
		case 69:
			Write((global::Proto.LHQGame.LHQResult)value, dest);
			return;
		// Dispatches to the overload that writes field 1 with 0, 1 or 2 for the nested
		// LHQResult.gameResultType.
		case 70:
			Write((global::Proto.LHQGame.LHQResult.gameResultType)value, dest);
			return;
		case 71:
			Write((global::Proto.LHQGame.LHQResultPlayer)value, dest);
			return;
		case 72:
			Write((global::Proto.LHQGame.LHQWord)value, dest);
			return;
		case 73:
			Write((global::Proto.LHQGame.LHQWord.ePaoType)value, dest);
			return;
		case 74:
			Write((global::Proto.LHQGame.LHQWord.lhqWordType)value, dest);
			return;
		case 75:
			Write((global::Proto.LHQGameInfo)value, dest);
			return;
		case 76:
			Write((global::Proto.LHQHuxi)value, dest);
			return;
		case 77:
			Write((global::Proto.LHQOption)value, dest);
			return;
		case 78:
			Write((global::Proto.onlineState)value, dest);
			return;
		case 79:
			Write((global::Proto.opCode)value, dest);
			return;
		case 80:
			Write((global::Proto.PHZGame.ePHZHuType)value, dest);
			return;
		case 81:
			Write((global::Proto.PHZGame.PHZBadCards)value, dest);
			return;
		case 82:
			Write((global::Proto.PHZGame.PHZChiWords)value, dest);
			return;
		case 83:
			Write((global::Proto.PHZGame.PHZFangZi)value, dest);
			return;
		case 84:
			Write((global::Proto.PHZGame.PHZHuData)value, dest);
			return;
		case 85:
			Write((global::Proto.PHZGame.PHZLogicTip)value, dest);
			return;
		case 86:
			Write((global::Proto.PHZGame.PHZResult)value, dest);
			return;
		case 87:
			Write((global::Proto.PHZGame.PHZResultPlayer)value, dest);
			return;
		case 88:
			Write((global::Proto.PHZGame.PHZWord)value, dest);
			return;
		case 89:
			Write((global::Proto.PHZGame.PHZWord.ePaoType)value, dest);
			return;
		case 90:
			Write((global::Proto.PHZGame.PHZWord.phzWordType)value, dest);
			return;
		case 91:
			Write((global::Proto.PHZGameInfo)value, dest);
			return;
		case 92:
			Write((global::Proto.PHZHuxi)value, dest);
			return;
		case 93:
			Write((global::Proto.PHZOption)value, dest);
			return;
		case 94:
			Write((global::Proto.PlayerScore)value, dest);
			return;
		case 95:
			Write((global::Proto.S2CBattleDetail)value, dest);
			return;
		case 96:
			Write((global::Proto.S2CBattleResult)value, dest);
			return;
		case 97:
			Write((global::Proto.S2CBattles)value, dest);
			return;
		case 98:
			Write((global::Proto.S2CCreateRoom)value, dest);
			return;
		case 99:
			Write((global::Proto.S2CJoinRoom)value, dest);
			return;
		case 100:
			Write((global::Proto.S2CLogin)value, dest);
			return;
		case 101:
			Write((global::Proto.S2CSystemMessage)value, dest);
			return;
		case 102:
			Write((global::Proto.WHZGame.eWHZHuType)value, dest);
			return;
		case 103:
			Write((global::Proto.WHZGame.WHZBadCards)value, dest);
			return;
		case 104:
			Write((global::Proto.WHZGame.WHZChiWords)value, dest);
			return;
		case 105:
			Write((global::Proto.WHZGame.WHZFangZi)value, dest);
			return;
		case 106:
			Write((global::Proto.WHZGame.WHZHuData)value, dest);
			return;
		case 107:
			Write((global::Proto.WHZGame.WHZResult)value, dest);
			return;
		case 108:
			Write((global::Proto.WHZGame.WHZResultPlayer)value, dest);
			return;
		case 109:
			Write((global::Proto.WHZGame.WHZWord)value, dest);
			return;
		case 110:
			Write((global::Proto.WHZGame.WHZWord.ePiaoTypeNW)value, dest);
			return;
		case 111:
			Write((global::Proto.WHZGame.WHZWord.ePiaoTypePS)value, dest);
			return;
		case 112:
			Write((global::Proto.WHZGame.WHZWord.whzWordType)value, dest);
			return;
		case 113:
			Write((global::Proto.WHZGameInfo)value, dest);
			return;
		case 114:
			Write((global::Proto.WHZHuxi)value, dest);
			return;
		case 115:
			Write((global::Proto.WHZOption)value, dest);
			return;
		case 116:
			Write((global::Proto.ZPDesk)value, dest);
			return;
		case 117:
			Write((global::Proto.ZPDesk.DeskBreak)value, dest);
			return;
		case 118:
			Write((global::Proto.ZPPlayer)value, dest);
			return;
		// ZPPlayer.gameType at 119 and Proto.gameType at 63 share a simple name but are distinct
		// entries, and each key reaches its own overload.
		case 119:
			Write((global::Proto.ZPPlayer.gameType)value, dest);
			return;
		case 120:
			Write((global::Proto.ZPPlayer.onlineState)value, dest);
			return;
		}
	}

	/// <summary>
	/// Mirrors Serialize. The key selects the Read overload, value is the existing object to merge
	/// into (or null), and the object returned is the result the caller must use.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		switch (key)
		{
		// For message types, a null value casts to a null reference, and the Read overload then
		// builds a fresh Battle itself.
		case 0:
			return Read((global::Proto.Battle)value, source);
		case 1:
			return Read((global::Proto.BattleResult)value, source);
		case 2:
			return Read((global::Proto.C2SBattleDetail)value, source);
		case 3:
			return Read((global::Proto.C2SBattleResult)value, source);
		case 4:
			return Read((global::Proto.C2SCreateRoom)value, source);
		case 5:
			return Read((global::Proto.C2SDeskBreak)value, source);
		case 6:
			return Read((global::Proto.C2SInteraction)value, source);
		case 7:
			return Read((global::Proto.C2SJoinRoom)value, source);
		case 8:
			return Read((global::Proto.C2SLHQChiGroup)value, source);
		case 9:
			return Read((global::Proto.C2SLHQOutCard)value, source);
		case 10:
			return Read((global::Proto.C2SLogin)value, source);
		case 11:
			return Read((global::Proto.C2SPHZChiGroup)value, source);
		case 12:
			return Read((global::Proto.C2SPHZOutCard)value, source);
		case 13:
			return Read((global::Proto.C2SWHZChiGroup)value, source);
		case 14:
			return Read((global::Proto.C2SWHZOutCard)value, source);
		case 15:
			return Read((global::Proto.C2SWHZPiao)value, source);
		case 16:
			return Read((global::Proto.C2SWHZQin)value, source);
		case 17:
			return Read((global::Proto.C2SWUFUTip)value, source);
		// A null object cannot be unboxed to an enum, because that throws. So a null value is
		// first replaced with default(dicCode), the enum's zero, and Read then overwrites it with
		// the decoded member.
		case 18:
			return Read(value == null ? default(global::Proto.dicCode) : (global::Proto.dicCode)value, source);
		case 19:
			return Read(value == null ? default(global::Proto.eInterActionType) : (global::Proto.eInterActionType)value, source);
		case 20:
			return Read(value == null ? default(global::Proto.evCode) : (global::Proto.evCode)value, source);
		case 21:
			return Read((global::Proto.EventDeskBreak)value, source);
		case 22:
			return Read((global::Proto.EventDingShen)value, source);
		case 23:
			return Read((global::Proto.EventInteraction)value, source);
		case 24:
			return Read((global::Proto.EventLHQBadCard)value, source);
		case 25:
			return Read((global::Proto.EventLHQChiCard)value, source);
		case 26:
			return Read((global::Proto.EventLHQHuCard)value, source);
		case 27:
			return Read((global::Proto.EventLHQPao)value, source);
		case 28:
			return Read((global::Proto.EventLHQPengCard)value, source);
		case 29:
			return Read((global::Proto.EventLHQPengChiTip)value, source);
		case 30:
			return Read((global::Proto.EventLHQTi)value, source);
		case 31:
			return Read((global::Proto.EventLHQWei)value, source);
		case 32:
			return Read((global::Proto.EventMessage)value, source);
		case 33:
			return Read((global::Proto.EventOutCard)value, source);
		case 34:
			return Read((global::Proto.EventOutHint)value, source);
		case 35:
			return Read((global::Proto.EventPHZBadCard)value, source);
		case 36:
			return Read((global::Proto.EventPHZChiCard)value, source);
		case 37:
			return Read((global::Proto.EventPHZHuCard)value, source);
		case 38:
			return Read((global::Proto.EventPHZPao)value, source);
		case 39:
			return Read((global::Proto.EventPHZPengCard)value, source);
		case 40:
			return Read((global::Proto.EventPHZPengChiTip)value, source);
		case 41:
			return Read((global::Proto.EventPHZTi)value, source);
		case 42:
			return Read((global::Proto.EventPHZWei)value, source);
		case 43:
			return Read((global::Proto.EventPlayerEnter)value, source);
		case 44:
			return Read((global::Proto.EventPlayerLeave)value, source);
		case 45:
			return Read((global::Proto.EventPlayerReady)value, source);
		case 46:
			return Read((global::Proto.EventPlayerState)value, source);
		case 47:
			return Read((global::Proto.EventRefreshCard)value, source);
		case 48:
			return Read((global::Proto.EventSendCards)value, source);
		case 49:
			return Read((global::Proto.EventTakeCard)value, source);
		case 50:
			return Read((global::Proto.EventTip)value, source);
		case 51:
			return Read((global::Proto.EventTurn)value, source);
		case 52:
			return Read((global::Proto.EventWHZBadCard)value, source);
		case 53:
			return Read((global::Proto.EventWHZChiCard)value, source);
		case 54:
			return Read((global::Proto.EventWHZHuCard)value, source);
		case 55:
			return Read((global::Proto.EventWHZPengCard)value, source);
		case 56:
			return Read((global::Proto.EventWHZPiao)value, source);
		case 57:
			return Read((global::Proto.EventWHZQin)value, source);
		case 58:
			return Read((global::Proto.EventWHZWai)value, source);
		case 59:
			return Read((global::Proto.EventWUFUTip)value, source);
		case 60:
			return Read((global::Proto.EventZhongShen)value, source);
		case 61:
			return Read((global::Proto.EventZPResult)value, source);
		// Same null guard as the other enum keys. Without it, deserializing a top-level
		// gameResultType with no existing value would throw before any bytes were read.
		case 62:
			return Read(value == null ? default(global::Proto.gameResultType) : (global::Proto.gameResultType)value, source);
		case 63:
			return Read(value == null ? default(global::Proto.gameType) : (global::Proto.gameType)value, source);
		case 64:
			return Read(value == null ? default(global::Proto.LHQGame.eLHQHuType) : (global::Proto.LHQGame.eLHQHuType)value, source);
		case 65:
			return Read((global::Proto.LHQGame.LHQBadCards)value, source);
		case 66:
			return Read((global::Proto.LHQGame.LHQChiWords)value, source);
		case 67:
			return Read((global::Proto.LHQGame.LHQFangZi)value, source);
		case 68:
			return Read((global::Proto.LHQGame.LHQHuData)value, source);
		case 69:
			return Read((global::Proto.LHQGame.LHQResult)value, source);
		// Uses the nested LHQResult.gameResultType, whose Read accepts only 0, 1 and 2.
		case 70:
			return Read(value == null ? default(global::Proto.LHQGame.LHQResult.gameResultType) : (global::Proto.LHQGame.LHQResult.gameResultType)value, source);
		case 71:
			return Read((global::Proto.LHQGame.LHQResultPlayer)value, source);
		case 72:
			return Read((global::Proto.LHQGame.LHQWord)value, source);
		case 73:
			return Read(value == null ? default(global::Proto.LHQGame.LHQWord.ePaoType) : (global::Proto.LHQGame.LHQWord.ePaoType)value, source);
		case 74:
			return Read(value == null ? default(global::Proto.LHQGame.LHQWord.lhqWordType) : (global::Proto.LHQGame.LHQWord.lhqWordType)value, source);
		case 75:
			return Read((global::Proto.LHQGameInfo)value, source);
		case 76:
			return Read((global::Proto.LHQHuxi)value, source);
		case 77:
			return Read((global::Proto.LHQOption)value, source);
		case 78:
			return Read(value == null ? default(global::Proto.onlineState) : (global::Proto.onlineState)value, source);
		case 79:
			return Read(value == null ? default(global::Proto.opCode) : (global::Proto.opCode)value, source);
		case 80:
			return Read(value == null ? default(global::Proto.PHZGame.ePHZHuType) : (global::Proto.PHZGame.ePHZHuType)value, source);
		case 81:
			return Read((global::Proto.PHZGame.PHZBadCards)value, source);
		case 82:
			return Read((global::Proto.PHZGame.PHZChiWords)value, source);
		case 83:
			return Read((global::Proto.PHZGame.PHZFangZi)value, source);
		case 84:
			return Read((global::Proto.PHZGame.PHZHuData)value, source);
		case 85:
			return Read((global::Proto.PHZGame.PHZLogicTip)value, source);
		case 86:
			return Read((global::Proto.PHZGame.PHZResult)value, source);
		case 87:
			return Read((global::Proto.PHZGame.PHZResultPlayer)value, source);
		case 88:
			return Read((global::Proto.PHZGame.PHZWord)value, source);
		case 89:
			return Read(value == null ? default(global::Proto.PHZGame.PHZWord.ePaoType) : (global::Proto.PHZGame.PHZWord.ePaoType)value, source);
		case 90:
			return Read(value == null ? default(global::Proto.PHZGame.PHZWord.phzWordType) : (global::Proto.PHZGame.PHZWord.phzWordType)value, source);
		case 91:
			return Read((global::Proto.PHZGameInfo)value, source);
		case 92:
			return Read((global::Proto.PHZHuxi)value, source);
		case 93:
			return Read((global::Proto.PHZOption)value, source);
		case 94:
			return Read((global::Proto.PlayerScore)value, source);
		case 95:
			return Read((global::Proto.S2CBattleDetail)value, source);
		case 96:
			return Read((global::Proto.S2CBattleResult)value, source);
		case 97:
			return Read((global::Proto.S2CBattles)value, source);
		case 98:
			return Read((global::Proto.S2CCreateRoom)value, source);
		case 99:
			return Read((global::Proto.S2CJoinRoom)value, source);
		case 100:
			return Read((global::Proto.S2CLogin)value, source);
		case 101:
			return Read((global::Proto.S2CSystemMessage)value, source);
		case 102:
			return Read(value == null ? default(global::Proto.WHZGame.eWHZHuType) : (global::Proto.WHZGame.eWHZHuType)value, source);
		case 103:
			return Read((global::Proto.WHZGame.WHZBadCards)value, source);
		case 104:
			return Read((global::Proto.WHZGame.WHZChiWords)value, source);
		case 105:
			return Read((global::Proto.WHZGame.WHZFangZi)value, source);
		case 106:
			return Read((global::Proto.WHZGame.WHZHuData)value, source);
		case 107:
			return Read((global::Proto.WHZGame.WHZResult)value, source);
		case 108:
			return Read((global::Proto.WHZGame.WHZResultPlayer)value, source);
		case 109:
			return Read((global::Proto.WHZGame.WHZWord)value, source);
		case 110:
			return Read(value == null ? default(global::Proto.WHZGame.WHZWord.ePiaoTypeNW) : (global::Proto.WHZGame.WHZWord.ePiaoTypeNW)value, source);
		case 111:
			return Read(value == null ? default(global::Proto.WHZGame.WHZWord.ePiaoTypePS) : (global::Proto.WHZGame.WHZWord.ePiaoTypePS)value, source);
		case 112:
			return Read(value == null ? default(global::Proto.WHZGame.WHZWord.whzWordType) : (global::Proto.WHZGame.WHZWord.whzWordType)value, source);
		case 113:
			return Read((global::Proto.WHZGameInfo)value, source);
		case 114:
			return Read((global::Proto.WHZHuxi)value, source);
		case 115:
			return Read((global::Proto.WHZOption)value, source);
		case 116:
			return Read((global::Proto.ZPDesk)value, source);
		case 117:
			return Read((global::Proto.ZPDesk.DeskBreak)value, source);
		case 118:
			return Read((global::Proto.ZPPlayer)value, source);
		case 119:
			return Read(value == null ? default(global::Proto.ZPPlayer.gameType) : (global::Proto.ZPPlayer.gameType)value, source);
		case 120:
			return Read(value == null ? default(global::Proto.ZPPlayer.onlineState) : (global::Proto.ZPPlayer.onlineState)value, source);
		}
		// Reached only when the key has no case, such as -1 for a type missing from knownTypes.
		return null;
	}

	/// <summary>
	/// Writes a Battle as fields 1 to 5. id and battletime go out as strings, roomname and round as
	/// varints, and each playerscore entry as its own field-5 sub-message. For example, roomname 0
	/// and an empty id produce no bytes, so a reader leaves those members at whatever its instance
	/// already holds.
	/// </summary>
	private static void Write(global::Proto.Battle instance, ProtoWriter w)
	{
		// Rejects any runtime type other than Battle itself, so a derived instance cannot be
		// written with only the base fields.
		if (instance.GetType() != typeof(global::Proto.Battle))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.Battle), instance.GetType());
		}
		// Null and empty strings are both omitted. After a round trip the reader cannot tell them
		// apart.
		if (instance.id != null && instance.id != "")
		{
			// WireType.String is protobuf's length-delimited wire type. It is used both for text
			// and, below, for nested messages.
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			ProtoWriter.WriteString(instance.id, w);
		}
		if (instance.roomname != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.roomname, w);
		}
		if (instance.round != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.round, w);
		}
		if (instance.battletime != null && instance.battletime != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			ProtoWriter.WriteString(instance.battletime, w);
		}
		if (instance.playerscore != null)
		{
			// Each element gets its own field-5 header and length prefix. Three scores give three
			// field-5 entries, and a null or empty list writes nothing.
			foreach (global::Proto.PlayerScore item in instance.playerscore)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, w);
				// StartSubItem reserves space for the nested length, and EndSubItem fills it in
				// once the element's Write returns. The two calls must stay paired around each
				// element.
				SubItemToken token = ProtoWriter.StartSubItem(item, w);
				Write(item, w);
				ProtoWriter.EndSubItem(token, w);
			}
		}
		// Re-emits unknown fields that an earlier Read stored on this instance, so fields this
		// code does not model survive a read-then-write cycle.
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Decodes fields into instance, or into a new Battle when instance is null, and returns it.
	/// Fields absent from the stream keep their existing values, so passing an instance merges
	/// rather than replaces. The method never returns null.
	/// </summary>
	private static global::Proto.Battle Read(global::Proto.Battle instance, ProtoReader r)
	{
		int key;
		// ReadFieldHeader returns the next field number, and 0 at the end of the current message
		// or sub-item, which ends the loop.
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				// The instance is created on the first field that arrives and registered with
				// NoteObject, so the reader's object tracking holds the same reference that is
				// returned.
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.id = value;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				// Each occurrence overwrites the member. If field 2 appears twice, the last value
				// wins.
				instance.roomname = r.ReadInt32();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				instance.round = r.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.battletime = value;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				List<global::Proto.PlayerScore> list = instance.playerscore;
				if (list == null)
				{
					list = new List<global::Proto.PlayerScore>();
				}
				// Remembers the current field number, so the loop below keeps consuming entries
				// while the next tag is field 5 again.
				int fieldNumber = r.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Each element starts from default (null), so the PlayerScore overload builds
					// a fresh object within the sub-item bounds.
					global::Proto.PlayerScore item = Read(default(global::Proto.PlayerScore), r);
					ProtoReader.EndSubItem(token, r);
					list.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
				}
				// Unknown field numbers, such as a field 6 here, are stored on the instance as
				// extension data rather than dropped, and Write appends them again.
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		// An empty message still yields an object. With no fields read, a new Battle is created
		// here, so callers never receive null.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.Battle(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes up to three sub-messages, phzResult, whzResult and lhqResult, as fields 1, 2 and 3.
	/// Each one that is null is skipped, so a result carrying only lhqResult produces just a
	/// field-3 entry.
	/// </summary>
	private static void Write(global::Proto.BattleResult instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.BattleResult))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.BattleResult), instance.GetType());
		}
		if (instance.phzResult != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.phzResult, w);
			Write(instance.phzResult, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.whzResult != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.whzResult, w);
			Write(instance.whzResult, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.lhqResult != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.lhqResult, w);
			Write(instance.lhqResult, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Hands each sub-message field the child already on the instance. A repeated field 1 therefore
	/// merges into the PHZResult read earlier instead of replacing it.
	/// </summary>
	private static global::Proto.BattleResult Read(global::Proto.BattleResult instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.BattleResult(), r);
				}
				// StartSubItem limits the reader to this child's length-prefixed bytes. EndSubItem
				// checks the child consumed them and restores the outer limit, so the pair must
				// surround the nested Read.
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.PHZGame.PHZResult value = Read(instance.phzResult, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.phzResult = value;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.BattleResult(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.WHZGame.WHZResult value = Read(instance.whzResult, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.whzResult = value;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.BattleResult(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.LHQGame.LHQResult value = Read(instance.lhqResult, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.lhqResult = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.BattleResult(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.BattleResult(), r);
		}
		return instance;
	}

	/// <summary>
	/// Carries a single string id as field 1. A null or empty id leaves only the extension data,
	/// which is often an empty message.
	/// </summary>
	private static void Write(global::Proto.C2SBattleDetail instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SBattleDetail))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SBattleDetail), instance.GetType());
		}
		if (instance.id != null && instance.id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			ProtoWriter.WriteString(instance.id, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads field 1 into id and sends every other field number to extension data. Zero bytes of
	/// input still return a new C2SBattleDetail.
	/// </summary>
	private static global::Proto.C2SBattleDetail Read(global::Proto.C2SBattleDetail instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SBattleDetail(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.id = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SBattleDetail(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SBattleDetail(), r);
		}
		return instance;
	}

	/// <summary>
	/// Same layout as C2SBattleDetail, a single string id in field 1, so the bytes of the two
	/// messages are identical. Only the key chosen by the caller tells them apart.
	/// </summary>
	private static void Write(global::Proto.C2SBattleResult instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SBattleResult))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SBattleResult), instance.GetType());
		}
		if (instance.id != null && instance.id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			ProtoWriter.WriteString(instance.id, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Same decoding as C2SBattleDetail. The last field-1 string wins, and unknown fields are kept.
	/// </summary>
	private static global::Proto.C2SBattleResult Read(global::Proto.C2SBattleResult instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SBattleResult(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.id = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SBattleResult(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SBattleResult(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes gameType (field 1), round (2), people (3) and the three option sub-messages (4 to 6).
	/// Each option is written independently when non-null, so several can be present together.
	/// </summary>
	private static void Write(global::Proto.C2SCreateRoom instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SCreateRoom))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SCreateRoom), instance.GetType());
		}
		// PENGHUZI travels as 0, the default, so it is omitted. WAIHUZI writes 1 and LIUHUQIANG
		// writes 2. Any other value, such as an integer cast to gameType, reaches
		// ThrowEnumException.
		if (instance.gameType != global::Proto.gameType.PENGHUZI)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			switch (instance.gameType)
			{
			case global::Proto.gameType.PENGHUZI:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.gameType.WAIHUZI:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.gameType.LIUHUQIANG:
				ProtoWriter.WriteInt32(2, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.gameType);
				break;
			}
		}
		if (instance.round != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.round, w);
		}
		if (instance.people != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.people, w);
		}
		// The option blocks are independent. If both phzOption and lhqOption are set, both fields
		// 4 and 6 are emitted.
		if (instance.phzOption != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.phzOption, w);
			Write(instance.phzOption, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.whzOption != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.whzOption, w);
			Write(instance.whzOption, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.lhqOption != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.lhqOption, w);
			Write(instance.lhqOption, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Restores gameType from its wire number and merges option sub-messages into any already on
	/// the instance. Adding a gameType member requires extending both this switch and the one in
	/// Write.
	/// </summary>
	private static global::Proto.C2SCreateRoom Read(global::Proto.C2SCreateRoom instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				// Decodes by wire number, not by the enum's underlying value. A 1 always sets
				// WAIHUZI, and anything outside 0 to 2 throws.
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.gameType = global::Proto.gameType.PENGHUZI;
					break;
				case 1:
					instance.gameType = global::Proto.gameType.WAIHUZI;
					break;
				case 2:
					instance.gameType = global::Proto.gameType.LIUHUQIANG;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.gameType), value);
					break;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				instance.round = r.ReadInt32();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				instance.people = r.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				// Passes the current phzOption, so a repeated field 4 merges into one object.
				global::Proto.PHZOption value = Read(instance.phzOption, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.phzOption = value;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.WHZOption value = Read(instance.whzOption, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.whzOption = value;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.LHQOption value = Read(instance.lhqOption, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.lhqOption = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SCreateRoom(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a single varint, agree, in field 1, omitted when 0. A reader then leaves agree at
	/// whatever its instance held.
	/// </summary>
	private static void Write(global::Proto.C2SDeskBreak instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SDeskBreak))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SDeskBreak), instance.GetType());
		}
		if (instance.agree != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.agree, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads agree from field 1, with the last occurrence winning. Other fields become extension
	/// data.
	/// </summary>
	private static global::Proto.C2SDeskBreak Read(global::Proto.C2SDeskBreak instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SDeskBreak(), r);
				}
				instance.agree = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SDeskBreak(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SDeskBreak(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes seat (1), type (2) and para (3). type goes through an explicit switch, so its wire
	/// numbers 0 to 3 follow the case labels rather than the enum's declaration. SystemSound maps
	/// to 0 and is therefore left out.
	/// </summary>
	private static void Write(global::Proto.C2SInteraction instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SInteraction))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SInteraction), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.type != global::Proto.eInterActionType.SystemSound)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			switch (instance.type)
			{
			case global::Proto.eInterActionType.SystemSound:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.eInterActionType.Text:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.eInterActionType.Luyin:
				ProtoWriter.WriteInt32(2, w);
				break;
			case global::Proto.eInterActionType.BiaoQing:
				ProtoWriter.WriteInt32(3, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.type);
				break;
			}
		}
		if (instance.para != null && instance.para != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			ProtoWriter.WriteString(instance.para, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Field 2 accepts only 0 to 3: for example, raw 3 sets BiaoQing and raw 4 throws. The same
	/// mapping appears in EventInteraction and the standalone eInterActionType overloads, so all of
	/// them must change together.
	/// </summary>
	private static global::Proto.C2SInteraction Read(global::Proto.C2SInteraction instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SInteraction(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SInteraction(), r);
				}
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.type = global::Proto.eInterActionType.SystemSound;
					break;
				case 1:
					instance.type = global::Proto.eInterActionType.Text;
					break;
				case 2:
					instance.type = global::Proto.eInterActionType.Luyin;
					break;
				case 3:
					instance.type = global::Proto.eInterActionType.BiaoQing;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.eInterActionType), value);
					break;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SInteraction(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.para = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SInteraction(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SInteraction(), r);
		}
		return instance;
	}

	/// <summary>
	/// roomname here is a string in field 1, whereas Battle carries a roomname as an int32 varint.
	/// They are separate fields on separate messages.
	/// </summary>
	private static void Write(global::Proto.C2SJoinRoom instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SJoinRoom))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SJoinRoom), instance.GetType());
		}
		if (instance.roomname != null && instance.roomname != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			ProtoWriter.WriteString(instance.roomname, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Keeps the last non-null roomname string from field 1 and stores any other field as extension
	/// data.
	/// </summary>
	private static global::Proto.C2SJoinRoom Read(global::Proto.C2SJoinRoom instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SJoinRoom(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.roomname = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SJoinRoom(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SJoinRoom(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes card (1) plus up to three LHQWord sub-messages: word (2), fangwords1 (3) and
	/// fangwords2 (4). Each is encoded by the LHQWord overload inside its own length-prefixed
	/// sub-item.
	/// </summary>
	private static void Write(global::Proto.C2SLHQChiGroup instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SLHQChiGroup))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SLHQChiGroup), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		if (instance.word != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.word, w);
			Write(instance.word, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.fangwords1 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangwords1, w);
			Write(instance.fangwords1, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.fangwords2 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangwords2, w);
			Write(instance.fangwords2, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Each LHQWord field reads into the one already on the instance. When the instance is new,
	/// that member is null, so the LHQWord overload creates a fresh word.
	/// </summary>
	private static global::Proto.C2SLHQChiGroup Read(global::Proto.C2SLHQChiGroup instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.LHQGame.LHQWord value = Read(instance.word, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.word = value;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.LHQGame.LHQWord value = Read(instance.fangwords1, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.fangwords1 = value;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.LHQGame.LHQWord value = Read(instance.fangwords2, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.fangwords2 = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SLHQChiGroup(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes one card varint in field 1. A card of 0 produces an empty message and cannot be told
	/// apart from a missing card.
	/// </summary>
	private static void Write(global::Proto.C2SLHQOutCard instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SLHQOutCard))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SLHQOutCard), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads card from field 1, with the last occurrence winning. An empty message returns a new
	/// instance with card unchanged from construction.
	/// </summary>
	private static global::Proto.C2SLHQOutCard Read(global::Proto.C2SLHQOutCard instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQOutCard(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLHQOutCard(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SLHQOutCard(), r);
		}
		return instance;
	}

	/// <summary>
	/// Field numbers run 1, 2, 3, 4 and then 10 for city. The gap is part of the wire contract, so
	/// Read must keep the same numbers.
	/// </summary>
	private static void Write(global::Proto.C2SLogin instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SLogin))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SLogin), instance.GetType());
		}
		if (instance.unionid != null && instance.unionid != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, w);
			ProtoWriter.WriteString(instance.unionid, w);
		}
		if (instance.nickname != null && instance.nickname != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			ProtoWriter.WriteString(instance.nickname, w);
		}
		if (instance.headimgurl != null && instance.headimgurl != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			ProtoWriter.WriteString(instance.headimgurl, w);
		}
		// sex is the only numeric field and is written as a varint only when non-zero.
		if (instance.sex != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.sex, w);
		}
		if (instance.city != null && instance.city != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, w);
			ProtoWriter.WriteString(instance.city, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Decodes the four strings and sex. A city sent under field 10 lands in city, while a field 5
	/// to 9 entry, for example, is kept as extension data and re-emitted by Write.
	/// </summary>
	private static global::Proto.C2SLogin Read(global::Proto.C2SLogin instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.unionid = value;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.nickname = value;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.headimgurl = value;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				instance.sex = r.ReadInt32();
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.city = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SLogin(), r);
		}
		return instance;
	}

	/// <summary>
	/// Same field layout as C2SLHQChiGroup (card plus three word sub-messages in fields 2 to 4),
	/// but the words are PHZWord and use the PHZWord overload.
	/// </summary>
	private static void Write(global::Proto.C2SPHZChiGroup instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SPHZChiGroup))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SPHZChiGroup), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		if (instance.word != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.word, w);
			Write(instance.word, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.fangwords1 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangwords1, w);
			Write(instance.fangwords1, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.fangwords2 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangwords2, w);
			Write(instance.fangwords2, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Merges each PHZWord field into the instance's current word, fangwords1 or fangwords2, and
	/// creates the instance on the first field.
	/// </summary>
	private static global::Proto.C2SPHZChiGroup Read(global::Proto.C2SPHZChiGroup instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.PHZGame.PHZWord value = Read(instance.word, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.word = value;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.PHZGame.PHZWord value = Read(instance.fangwords1, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.fangwords1 = value;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.PHZGame.PHZWord value = Read(instance.fangwords2, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.fangwords2 = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SPHZChiGroup(), r);
		}
		return instance;
	}

	private static void Write(global::Proto.C2SPHZOutCard instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SPHZOutCard))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SPHZOutCard), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	private static global::Proto.C2SPHZOutCard Read(global::Proto.C2SPHZOutCard instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZOutCard(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SPHZOutCard(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SPHZOutCard(), r);
		}
		return instance;
	}

	/// <summary>
	/// Has only card (1) and word (2, a WHZWord). Unlike the LHQ and PHZ variants, it has no
	/// fangwords fields.
	/// </summary>
	private static void Write(global::Proto.C2SWHZChiGroup instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SWHZChiGroup))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SWHZChiGroup), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		if (instance.word != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.word, w);
			Write(instance.word, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// A field 3 or 4 arriving here has no case, so it is kept as extension data rather than read
	/// as a word.
	/// </summary>
	private static global::Proto.C2SWHZChiGroup Read(global::Proto.C2SWHZChiGroup instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZChiGroup(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZChiGroup(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.WHZGame.WHZWord value = Read(instance.word, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.word = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZChiGroup(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SWHZChiGroup(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes one card varint in field 1, omitted at 0.
	/// </summary>
	private static void Write(global::Proto.C2SWHZOutCard instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SWHZOutCard))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SWHZOutCard), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads card from field 1 and keeps any other field as extension data.
	/// </summary>
	private static global::Proto.C2SWHZOutCard Read(global::Proto.C2SWHZOutCard instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZOutCard(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZOutCard(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SWHZOutCard(), r);
		}
		return instance;
	}

	/// <summary>
	/// Same single-card layout as C2SWHZOutCard. On the wire the two differ only in the key that
	/// selects this overload.
	/// </summary>
	private static void Write(global::Proto.C2SWHZPiao instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SWHZPiao))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SWHZPiao), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads card from field 1, with the last occurrence winning.
	/// </summary>
	private static global::Proto.C2SWHZPiao Read(global::Proto.C2SWHZPiao instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZPiao(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZPiao(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SWHZPiao(), r);
		}
		return instance;
	}

	/// <summary>
	/// A third message with the same single card in field 1, encoded exactly like C2SWHZOutCard and
	/// C2SWHZPiao.
	/// </summary>
	private static void Write(global::Proto.C2SWHZQin instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SWHZQin))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SWHZQin), instance.GetType());
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads card from field 1 and keeps unknown fields as extension data.
	/// </summary>
	private static global::Proto.C2SWHZQin Read(global::Proto.C2SWHZQin instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZQin(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWHZQin(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SWHZQin(), r);
		}
		return instance;
	}

	/// <summary>
	/// alarm is written only when true, so false produces a message with no field 1.
	/// </summary>
	private static void Write(global::Proto.C2SWUFUTip instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.C2SWUFUTip))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.C2SWUFUTip), instance.GetType());
		}
		if (instance.alarm)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteBoolean(instance.alarm, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Field 1 overwrites alarm through ReadBoolean. When the field is absent, alarm keeps the
	/// instance's prior value.
	/// </summary>
	private static global::Proto.C2SWUFUTip Read(global::Proto.C2SWUFUTip instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWUFUTip(), r);
				}
				instance.alarm = r.ReadBoolean();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.C2SWUFUTip(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.C2SWUFUTip(), r);
		}
		return instance;
	}

	/// <summary>
	/// Maps GID, Function and Hint to 101, 102 and 103 under field 1. No member maps to 0, and the
	/// header is always written, so every value produces bytes.
	/// </summary>
	private static void Write(global::Proto.dicCode value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.dicCode.GID:
			ProtoWriter.WriteInt32(101, w);
			break;
		case global::Proto.dicCode.Function:
			ProtoWriter.WriteInt32(102, w);
			break;
		case global::Proto.dicCode.Hint:
			ProtoWriter.WriteInt32(103, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// Reads the bare varint without a header. 101 to 103 map back, and any other number, including
	/// 0, throws.
	/// </summary>
	private static global::Proto.dicCode Read(global::Proto.dicCode value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 101:
			value = global::Proto.dicCode.GID;
			break;
		case 102:
			value = global::Proto.dicCode.Function;
			break;
		case 103:
			value = global::Proto.dicCode.Hint;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.dicCode), raw);
			break;
		}
		return value;
	}

	/// <summary>
	/// Standalone form of the 0-to-3 table that C2SInteraction and EventInteraction use inline.
	/// Here SystemSound is still written as 0, because the header is emitted unconditionally.
	/// </summary>
	private static void Write(global::Proto.eInterActionType value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.eInterActionType.SystemSound:
			ProtoWriter.WriteInt32(0, w);
			break;
		case global::Proto.eInterActionType.Text:
			ProtoWriter.WriteInt32(1, w);
			break;
		case global::Proto.eInterActionType.Luyin:
			ProtoWriter.WriteInt32(2, w);
			break;
		case global::Proto.eInterActionType.BiaoQing:
			ProtoWriter.WriteInt32(3, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// Expects the reader to be on the value with the header already consumed. Raw 2 gives Luyin,
	/// and anything outside 0 to 3 throws.
	/// </summary>
	private static global::Proto.eInterActionType Read(global::Proto.eInterActionType value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 0:
			value = global::Proto.eInterActionType.SystemSound;
			break;
		case 1:
			value = global::Proto.eInterActionType.Text;
			break;
		case 2:
			value = global::Proto.eInterActionType.Luyin;
			break;
		case 3:
			value = global::Proto.eInterActionType.BiaoQing;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.eInterActionType), raw);
			break;
		}
		return value;
	}

	/// <summary>
	/// Gives each member a fixed, non-contiguous wire number: for example, PlayerEnter writes 4 and
	/// LHQBadCard writes 70. Because the mapping is by name, reordering the enum leaves the bytes
	/// unchanged, but changing a case number changes the wire format, and the reader must be
	/// changed to match.
	/// </summary>
	private static void Write(global::Proto.evCode value, ProtoWriter w)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
		switch (value)
		{
		case global::Proto.evCode.Line:
			ProtoWriter.WriteInt32(0, w);
			break;
		case global::Proto.evCode.Dice:
			ProtoWriter.WriteInt32(1, w);
			break;
		case global::Proto.evCode.PlayerEnter:
			ProtoWriter.WriteInt32(4, w);
			break;
		case global::Proto.evCode.PlayerLeave:
			ProtoWriter.WriteInt32(5, w);
			break;
		case global::Proto.evCode.DeskBreak:
			ProtoWriter.WriteInt32(6, w);
			break;
		case global::Proto.evCode.SendCards:
			ProtoWriter.WriteInt32(7, w);
			break;
		case global::Proto.evCode.Turn:
			ProtoWriter.WriteInt32(8, w);
			break;
		case global::Proto.evCode.OutHint:
			ProtoWriter.WriteInt32(9, w);
			break;
		case global::Proto.evCode.OutCard:
			ProtoWriter.WriteInt32(10, w);
			break;
		case global::Proto.evCode.GetCard:
			ProtoWriter.WriteInt32(11, w);
			break;
		case global::Proto.evCode.PHZWUFUTip:
			ProtoWriter.WriteInt32(12, w);
			break;
		case global::Proto.evCode.PHZWei:
			ProtoWriter.WriteInt32(13, w);
			break;
		case global::Proto.evCode.PHZHu:
			ProtoWriter.WriteInt32(14, w);
			break;
		case global::Proto.evCode.PHZPao:
			ProtoWriter.WriteInt32(15, w);
			break;
		case global::Proto.evCode.PHZTi:
			ProtoWriter.WriteInt32(16, w);
			break;
		case global::Proto.evCode.PHZPengCard:
			ProtoWriter.WriteInt32(17, w);
			break;
		case global::Proto.evCode.PHZChiCard:
			ProtoWriter.WriteInt32(18, w);
			break;
		case global::Proto.evCode.PHZPengChiTip:
			ProtoWriter.WriteInt32(19, w);
			break;
		case global::Proto.evCode.PHZBadCard:
			ProtoWriter.WriteInt32(21, w);
			break;
		case global::Proto.evCode.ZPResult:
			ProtoWriter.WriteInt32(22, w);
			break;
		case global::Proto.evCode.RefreshCard:
			ProtoWriter.WriteInt32(23, w);
			break;
		case global::Proto.evCode.Notify:
			ProtoWriter.WriteInt32(25, w);
			break;
		case global::Proto.evCode.OnlineState:
			ProtoWriter.WriteInt32(26, w);
			break;
		case global::Proto.evCode.PlayerReady:
			ProtoWriter.WriteInt32(27, w);
			break;
		case global::Proto.evCode.Message:
			ProtoWriter.WriteInt32(28, w);
			break;
		case global::Proto.evCode.SameIp:
			ProtoWriter.WriteInt32(29, w);
			break;
		case global::Proto.evCode.Interaction:
			ProtoWriter.WriteInt32(30, w);
			break;
		case global::Proto.evCode.PHZWUFUTipResult:
			ProtoWriter.WriteInt32(38, w);
			break;
		case global::Proto.evCode.WHZWaiEvent:
			ProtoWriter.WriteInt32(42, w);
			break;
		case global::Proto.evCode.WHZHuEvent:
			ProtoWriter.WriteInt32(43, w);
			break;
		case global::Proto.evCode.WHZPiaoEvent:
			ProtoWriter.WriteInt32(44, w);
			break;
		case global::Proto.evCode.WHZQinEvent:
			ProtoWriter.WriteInt32(45, w);
			break;
		case global::Proto.evCode.WHZPengEvent:
			ProtoWriter.WriteInt32(46, w);
			break;
		case global::Proto.evCode.WHZChiEvent:
			ProtoWriter.WriteInt32(47, w);
			break;
		case global::Proto.evCode.WHZTipEvent:
			ProtoWriter.WriteInt32(48, w);
			break;
		case global::Proto.evCode.WHZBadCardEvent:
			ProtoWriter.WriteInt32(49, w);
			break;
		case global::Proto.evCode.WHZDingShen:
			ProtoWriter.WriteInt32(50, w);
			break;
		case global::Proto.evCode.WHZZhongShen:
			ProtoWriter.WriteInt32(51, w);
			break;
		case global::Proto.evCode.LHQWei:
			ProtoWriter.WriteInt32(63, w);
			break;
		case global::Proto.evCode.LHQHu:
			ProtoWriter.WriteInt32(64, w);
			break;
		case global::Proto.evCode.LHQPao:
			ProtoWriter.WriteInt32(65, w);
			break;
		case global::Proto.evCode.LHQTi:
			ProtoWriter.WriteInt32(66, w);
			break;
		case global::Proto.evCode.LHQPengCard:
			ProtoWriter.WriteInt32(67, w);
			break;
		case global::Proto.evCode.LHQChiCard:
			ProtoWriter.WriteInt32(68, w);
			break;
		case global::Proto.evCode.LHQPengChiTip:
			ProtoWriter.WriteInt32(69, w);
			break;
		case global::Proto.evCode.LHQBadCard:
			ProtoWriter.WriteInt32(70, w);
			break;
		default:
			ProtoWriter.ThrowEnumException(w, value);
			break;
		}
	}

	/// <summary>
	/// Gaps in the table are rejected. Raw 2, 3, 20, 24, 31 to 37, 39 to 41 and 52 to 62 have no
	/// case and throw, as does any number above 70 or below 0.
	/// </summary>
	private static global::Proto.evCode Read(global::Proto.evCode value, ProtoReader r)
	{
		int raw = r.ReadInt32();
		switch (raw)
		{
		case 0:
			value = global::Proto.evCode.Line;
			break;
		case 1:
			value = global::Proto.evCode.Dice;
			break;
		case 4:
			value = global::Proto.evCode.PlayerEnter;
			break;
		case 5:
			value = global::Proto.evCode.PlayerLeave;
			break;
		case 6:
			value = global::Proto.evCode.DeskBreak;
			break;
		case 7:
			value = global::Proto.evCode.SendCards;
			break;
		case 8:
			value = global::Proto.evCode.Turn;
			break;
		case 9:
			value = global::Proto.evCode.OutHint;
			break;
		case 10:
			value = global::Proto.evCode.OutCard;
			break;
		case 11:
			value = global::Proto.evCode.GetCard;
			break;
		case 12:
			value = global::Proto.evCode.PHZWUFUTip;
			break;
		case 13:
			value = global::Proto.evCode.PHZWei;
			break;
		case 14:
			value = global::Proto.evCode.PHZHu;
			break;
		case 15:
			value = global::Proto.evCode.PHZPao;
			break;
		case 16:
			value = global::Proto.evCode.PHZTi;
			break;
		case 17:
			value = global::Proto.evCode.PHZPengCard;
			break;
		case 18:
			value = global::Proto.evCode.PHZChiCard;
			break;
		case 19:
			value = global::Proto.evCode.PHZPengChiTip;
			break;
		case 21:
			value = global::Proto.evCode.PHZBadCard;
			break;
		case 22:
			value = global::Proto.evCode.ZPResult;
			break;
		case 23:
			value = global::Proto.evCode.RefreshCard;
			break;
		case 25:
			value = global::Proto.evCode.Notify;
			break;
		case 26:
			value = global::Proto.evCode.OnlineState;
			break;
		case 27:
			value = global::Proto.evCode.PlayerReady;
			break;
		case 28:
			value = global::Proto.evCode.Message;
			break;
		case 29:
			value = global::Proto.evCode.SameIp;
			break;
		case 30:
			value = global::Proto.evCode.Interaction;
			break;
		case 38:
			value = global::Proto.evCode.PHZWUFUTipResult;
			break;
		case 42:
			value = global::Proto.evCode.WHZWaiEvent;
			break;
		case 43:
			value = global::Proto.evCode.WHZHuEvent;
			break;
		case 44:
			value = global::Proto.evCode.WHZPiaoEvent;
			break;
		case 45:
			value = global::Proto.evCode.WHZQinEvent;
			break;
		case 46:
			value = global::Proto.evCode.WHZPengEvent;
			break;
		case 47:
			value = global::Proto.evCode.WHZChiEvent;
			break;
		case 48:
			value = global::Proto.evCode.WHZTipEvent;
			break;
		case 49:
			value = global::Proto.evCode.WHZBadCardEvent;
			break;
		case 50:
			value = global::Proto.evCode.WHZDingShen;
			break;
		case 51:
			value = global::Proto.evCode.WHZZhongShen;
			break;
		case 63:
			value = global::Proto.evCode.LHQWei;
			break;
		case 64:
			value = global::Proto.evCode.LHQHu;
			break;
		case 65:
			value = global::Proto.evCode.LHQPao;
			break;
		case 66:
			value = global::Proto.evCode.LHQTi;
			break;
		case 67:
			value = global::Proto.evCode.LHQPengCard;
			break;
		case 68:
			value = global::Proto.evCode.LHQChiCard;
			break;
		case 69:
			value = global::Proto.evCode.LHQPengChiTip;
			break;
		case 70:
			value = global::Proto.evCode.LHQBadCard;
			break;
		default:
			r.ThrowEnumException(typeof(global::Proto.evCode), raw);
			break;
		}
		return value;
	}

	/// <summary>
	/// Writes dismiss (a varint in field 1) and the nested ZPDesk.DeskBreak in field 2, which is
	/// skipped when null.
	/// </summary>
	private static void Write(global::Proto.EventDeskBreak instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.EventDeskBreak))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.EventDeskBreak), instance.GetType());
		}
		if (instance.dismiss != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.dismiss, w);
		}
		if (instance.deskBreak != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.deskBreak, w);
			Write(instance.deskBreak, w);
			ProtoWriter.EndSubItem(token, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Field 2 merges into the existing deskBreak through the ZPDesk.DeskBreak overload, bounded by
	/// StartSubItem and EndSubItem.
	/// </summary>
	private static global::Proto.EventDeskBreak Read(global::Proto.EventDeskBreak instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDeskBreak(), r);
				}
				instance.dismiss = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDeskBreak(), r);
				}
				SubItemToken token = ProtoReader.StartSubItem(r);
				global::Proto.ZPDesk.DeskBreak value = Read(instance.deskBreak, r);
				ProtoReader.EndSubItem(token, r);
				if (value != null)
				{
					instance.deskBreak = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDeskBreak(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.EventDeskBreak(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes two varints, seat (1) and card (2). Seat 0 is omitted like any zero, so a reader
	/// cannot tell seat 0 from a missing seat.
	/// </summary>
	private static void Write(global::Proto.EventDingShen instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.EventDingShen))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.EventDingShen), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads seat and card independently. A message holding only field 2 updates card and leaves
	/// seat as it was.
	/// </summary>
	private static global::Proto.EventDingShen Read(global::Proto.EventDingShen instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDingShen(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDingShen(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventDingShen(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.EventDingShen(), r);
		}
		return instance;
	}

	/// <summary>
	/// Same field layout as C2SInteraction: seat, type and para in fields 1 to 3, with SystemSound
	/// omitted as the zero value.
	/// </summary>
	private static void Write(global::Proto.EventInteraction instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.EventInteraction))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.EventInteraction), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.type != global::Proto.eInterActionType.SystemSound)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			switch (instance.type)
			{
			case global::Proto.eInterActionType.SystemSound:
				ProtoWriter.WriteInt32(0, w);
				break;
			case global::Proto.eInterActionType.Text:
				ProtoWriter.WriteInt32(1, w);
				break;
			case global::Proto.eInterActionType.Luyin:
				ProtoWriter.WriteInt32(2, w);
				break;
			case global::Proto.eInterActionType.BiaoQing:
				ProtoWriter.WriteInt32(3, w);
				break;
			default:
				ProtoWriter.ThrowEnumException(w, instance.type);
				break;
			}
		}
		if (instance.para != null && instance.para != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			ProtoWriter.WriteString(instance.para, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Decodes type through the fixed 0-to-3 table, so an out-of-range number aborts the whole
	/// message with ThrowEnumException.
	/// </summary>
	private static global::Proto.EventInteraction Read(global::Proto.EventInteraction instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventInteraction(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventInteraction(), r);
				}
				int value = r.ReadInt32();
				switch (value)
				{
				case 0:
					instance.type = global::Proto.eInterActionType.SystemSound;
					break;
				case 1:
					instance.type = global::Proto.eInterActionType.Text;
					break;
				case 2:
					instance.type = global::Proto.eInterActionType.Luyin;
					break;
				case 3:
					instance.type = global::Proto.eInterActionType.BiaoQing;
					break;
				default:
					r.ThrowEnumException(typeof(global::Proto.eInterActionType), value);
					break;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventInteraction(), r);
				}
				string value = r.ReadString();
				if (value != null)
				{
					instance.para = value;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventInteraction(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.EventInteraction(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes seat and card as varints in fields 1 and 2, the same layout as EventDingShen.
	/// </summary>
	private static void Write(global::Proto.EventLHQBadCard instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.EventLHQBadCard))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.EventLHQBadCard), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}

	/// <summary>
	/// Reads seat and card, with the last occurrence of each winning. Other fields become extension
	/// data.
	/// </summary>
	private static global::Proto.EventLHQBadCard Read(global::Proto.EventLHQBadCard instance, ProtoReader r)
	{
		int key;
		while ((key = r.ReadFieldHeader()) > 0)
		{
			switch (key)
			{
			case 1:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventLHQBadCard(), r);
				}
				instance.seat = r.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventLHQBadCard(), r);
				}
				instance.card = r.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new global::Proto.EventLHQBadCard(), r);
				}
				r.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new global::Proto.EventLHQBadCard(), r);
		}
		return instance;
	}

	/// <summary>
	/// Writes fields 1 to 9 in order: seat, card, the chiword sub-message, two fangzi sub-messages,
	/// handCards, a third fangzi sub-message, and the localHuxi and totalhuxi counts.
	/// </summary>
	private static void Write(global::Proto.EventLHQChiCard instance, ProtoWriter w)
	{
		if (instance.GetType() != typeof(global::Proto.EventLHQChiCard))
		{
			ThrowUnexpectedSubtype(typeof(global::Proto.EventLHQChiCard), instance.GetType());
		}
		if (instance.seat != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.seat, w);
		}
		if (instance.card != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.card, w);
		}
		if (instance.chiword != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, w);
			// The nested chiword is bracketed by StartSubItem and EndSubItem, so its length prefix
			// covers exactly the bytes its own Write produced.
			SubItemToken token = ProtoWriter.StartSubItem(instance.chiword, w);
			Write(instance.chiword, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.fangzi1 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangzi1, w);
			Write(instance.fangzi1, w);
			ProtoWriter.EndSubItem(token, w);
		}
		// Field 5 comes from the member named fagnzi2, while fangzi1 is field 4 and fangzi is
		// field 7. A reader matches on these numbers, not on the names.
		if (instance.fagnzi2 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fagnzi2, w);
			Write(instance.fagnzi2, w);
			ProtoWriter.EndSubItem(token, w);
		}
		if (instance.handCards != null)
		{
			// handCards is written unpacked, with a field-6 header per card. For example, [3, 7]
			// becomes two field-6 varints, and a null or empty list writes nothing.
			foreach (int item in instance.handCards)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
				ProtoWriter.WriteInt32(item, w);
			}
		}
		if (instance.fangzi != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, w);
			SubItemToken token = ProtoWriter.StartSubItem(instance.fangzi, w);
			Write(instance.fangzi, w);
			ProtoWriter.EndSubItem(token, w);
		}
		// localHuxi and totalhuxi are each omitted at 0, like the other varints.
		if (instance.localHuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.localHuxi, w);
		}
		if (instance.totalhuxi != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
			ProtoWriter.WriteInt32(instance.totalhuxi, w);
		}
		ProtoWriter.AppendExtensionData(instance, w);
	}
}
