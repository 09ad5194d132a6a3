/*
 * Defines the operation codes that protobuf-net reads and writes as an enum field of messages in
 * the Proto namespace. Each member's wire number and schema name come from its ProtoEnum
 * attribute, not from its position in the list. The numbers are sparse and grouped by prefix
 * (41–46, 51–58, 61–65), and the last three members use 16–18 even though they are declared after
 * the 60s.
 */
using ProtoBuf;

namespace Proto
{
	#region Enums
	/// <summary>
	/// The contract name sets the enum's name in any .proto schema generated from these types.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"opCode")]
	public enum opCode
	{
			
		/// <summary>
		/// Because UserLogin is 0, it is also default(opCode), the value an unset field of this
		/// type holds.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"UserLogin", Value = 0)]
		UserLogin = 0,
			
		[global::ProtoBuf.ProtoEnum(Name = @"Battles", Value = 1)]
		Battles = 1,
			
		[global::ProtoBuf.ProtoEnum(Name = @"BattleDetail", Value = 2)]
		BattleDetail = 2,
			
		[global::ProtoBuf.ProtoEnum(Name = @"BattleResultDetail", Value = 3)]
		BattleResultDetail = 3,
			
		[global::ProtoBuf.ProtoEnum(Name = @"Video", Value = 4)]
		Video = 4,
			
		[global::ProtoBuf.ProtoEnum(Name = @"Feedback", Value = 5)]
		Feedback = 5,
			
		[global::ProtoBuf.ProtoEnum(Name = @"Shop", Value = 6)]
		Shop = 6,
			
		[global::ProtoBuf.ProtoEnum(Name = @"CreateDesk", Value = 7)]
		CreateDesk = 7,
			
		[global::ProtoBuf.ProtoEnum(Name = @"EnterDesk", Value = 8)]
		EnterDesk = 8,
			
		/// <summary>
		/// Value 9 is skipped. Renumbering an existing member would change what peers encoding the
		/// old number decode it as.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"BreakDesk", Value = 10)]
		BreakDesk = 10,
			
		[global::ProtoBuf.ProtoEnum(Name = @"PHZOutCard", Value = 41)]
		PHZOutCard = 41,
			
		[global::ProtoBuf.ProtoEnum(Name = @"PHZPeng", Value = 43)]
		PHZPeng = 43,
			
		[global::ProtoBuf.ProtoEnum(Name = @"PHZChi", Value = 44)]
		PHZChi = 44,
			
		[global::ProtoBuf.ProtoEnum(Name = @"PHZCancelHuPengChi", Value = 45)]
		PHZCancelHuPengChi = 45,
			
		[global::ProtoBuf.ProtoEnum(Name = @"PHZWUFUAlarm", Value = 46)]
		PHZWUFUAlarm = 46,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZOutCard", Value = 51)]
		WHZOutCard = 51,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZHu", Value = 52)]
		WHZHu = 52,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZPeng", Value = 53)]
		WHZPeng = 53,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZChi", Value = 54)]
		WHZChi = 54,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZCancelHuPengChi", Value = 55)]
		WHZCancelHuPengChi = 55,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZQin", Value = 56)]
		WHZQin = 56,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZPiao", Value = 57)]
		WHZPiao = 57,
			
		[global::ProtoBuf.ProtoEnum(Name = @"WHZWai", Value = 58)]
		WHZWai = 58,
			
		[global::ProtoBuf.ProtoEnum(Name = @"LHQOutCard", Value = 61)]
		LHQOutCard = 61,
			
		[global::ProtoBuf.ProtoEnum(Name = @"LHQPeng", Value = 63)]
		LHQPeng = 63,
			
		[global::ProtoBuf.ProtoEnum(Name = @"LHQChi", Value = 64)]
		LHQChi = 64,
			
		[global::ProtoBuf.ProtoEnum(Name = @"LHQCancelHuPengChi", Value = 65)]
		LHQCancelHuPengChi = 65,
			
		/// <summary>
		/// Declaring these after the higher values does not affect encoding, since each number is
		/// set explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SendInteraction", Value = 16)]
		SendInteraction = 16,
			
		[global::ProtoBuf.ProtoEnum(Name = @"Beat", Value = 17)]
		Beat = 17,
			
		[global::ProtoBuf.ProtoEnum(Name = @"SystemMessage", Value = 18)]
		SystemMessage = 18
	}

	#endregion

}
