/*
 * Defines protobuf-net message contracts for a PHZ game. PHZGameInfo pairs a PHZOption with a
 * PHZResult, and the PHZGame namespace holds the types a result is built from. A PHZResult lists
 * PHZResultPlayer entries, each holding PHZWord card groups, loose int cards and an optional
 * PHZHuData. PHZFangZi, PHZBadCards, PHZChiWords and PHZLogicTip reuse the same seat and card
 * ints. None of the types has logic: protobuf-net reads and writes them by their ProtoMember tag
 * numbers, so those numbers, not property names or order, fix the wire format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Proto
{
	/// <summary>
	/// The C# name differs from the contract name because a class called PHZGame here would collide
	/// with the sibling PHZGame namespace. The Name argument keeps the schema name as PHZGame.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PHZGame")]
	public class PHZGameInfo : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null until protobuf-net asks for it. It then holds fields whose tags this class
		/// does not declare and writes them back on serialize, so fields added by a newer peer
		/// survive a read and write.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		public PHZGameInfo() {}
		
		/// <summary>
		/// With IsRequired false and a default of null, a null option is not written at all. A
		/// reader that sees no tag 1 leaves it null, so consumers must check for null before use.
		/// </summary>
		private PHZOption _option = null;
		[ProtoMember(1, IsRequired = false, Name=@"option", DataFormat = ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PHZOption option
		{
			get { return _option; }
			set { _option = value; }
		}
		/// <summary>
		/// Same rule as option, on tag 2: absent on the wire means null after reading.
		/// </summary>
		private PHZGame.PHZResult _result = null;
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = ProtoBuf.DataFormat.Default)]
		public PHZGame.PHZResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Passes the backing field by ref so the library can allocate storage and store it there
		/// when createIfMissing is true. When it is false, it hands back whatever is already
		/// stored, possibly null.
		/// </summary>
		ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	namespace PHZGame
	{
			#region Nested PHZWord
			/// <summary>
			/// One group of card ints, tagged with a word kind, a mark string and a pao kind.
			/// PHZFangZi, PHZChiWords and PHZResultPlayer carry lists of these.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZWord")]
			public class PHZWord : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZWord() {}
				
				/// <summary>
				/// The numbers here are what travels on the wire, so renumbering a member breaks
				/// decoding of stored or peer data. HandPao (0) matches the paoType default.
				/// </summary>
				[ProtoContract(Name=@"ePaoType")]
				public enum ePaoType
				{
						[ProtoEnum(Name=@"HandPao", Value=0)]
					HandPao = 0,
						[ProtoEnum(Name=@"WeiPao", Value=1)]
					WeiPao = 1,
						[ProtoEnum(Name=@"PengPao", Value=2)]
					PengPao = 2
				}
				/// <summary>
				/// Chi is 0 and is also the field default, so a Chi word carries no tag 2 at all.
				/// Peng, for example, is sent as tag 2 with value 1.
				/// </summary>
				[ProtoContract(Name=@"phzWordType")]
				public enum phzWordType
				{
						[ProtoEnum(Name=@"Chi", Value=0)]
					Chi = 0,
						[ProtoEnum(Name=@"Peng", Value=1)]
					Peng = 1,
						[ProtoEnum(Name=@"Kan", Value=2)]
					Kan = 2,
						[ProtoEnum(Name=@"Wei", Value=3)]
					Wei = 3,
						[ProtoEnum(Name=@"ChouWei", Value=4)]
					ChouWei = 4,
						[ProtoEnum(Name=@"Pao", Value=5)]
					Pao = 5,
						[ProtoEnum(Name=@"Ti", Value=6)]
					Ti = 6,
						[ProtoEnum(Name=@"Bi", Value=7)]
					Bi = 7
				}
			
			/// <summary>
			/// The list is readonly and getter-only, so it is never null. protobuf-net adds decoded
			/// items to it instead of replacing it, and reading into an instance that already holds
			/// cards appends to them. An empty list writes nothing. TwosComplement is a plain
			/// varint: a card value of 5 takes one byte, while -1 would take ten.
			/// </summary>
			private readonly List<int> _cards = new List<int>();
			[ProtoMember(1, Name=@"cards", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
			public List<int> cards
			{
				get { return _cards; }
			}
		
			/// <summary>
			/// A value equal to DefaultValue is skipped on write, and the reader keeps the field
			/// initializer. The initializer and DefaultValue must therefore stay equal, or an
			/// omitted value would decode as something other than what was sent.
			/// </summary>
			private PHZGame.PHZWord.phzWordType _type = PHZGame.PHZWord.phzWordType.Chi;
			[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(PHZGame.PHZWord.phzWordType.Chi)]
			public PHZGame.PHZWord.phzWordType type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// An empty mark is not written, and a reader without tag 3 keeps "".
			/// </summary>
			private string _mark = "";
			[DefaultValue("")]
			[ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = ProtoBuf.DataFormat.Default)]
			public string mark
			{
				get { return _mark; }
				set { _mark = value; }
			}
			/// <summary>
			/// HandPao is skipped on write and restored from the initializer on read, so an
			/// explicit HandPao cannot be told apart from an unset one.
			/// </summary>
			private PHZGame.PHZWord.ePaoType _paoType = PHZGame.PHZWord.ePaoType.HandPao;
			[DefaultValue(PHZGame.PHZWord.ePaoType.HandPao)]
			[ProtoMember(4, IsRequired = false, Name=@"paoType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
			public PHZGame.PHZWord.ePaoType paoType
			{
				get { return _paoType; }
				set { _paoType = value; }
			}
			ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZFangZi
			/// <summary>
			/// Pairs a seat with a list of word groups. Seat 0 is the default and is not written,
			/// so after reading, seat 0 looks the same whether it was sent or not.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZFangZi")]
			public class PHZFangZi : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZFangZi() {}
				
				private int _seat = 0;
				[ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int seat
				{
					get { return _seat; }
					set { _seat = value; }
				}
				/// <summary>
				/// Each element is written as its own length-delimited tag 2 entry in list order.
				/// Decoding rebuilds them in the same order, appending to this list.
				/// </summary>
				private readonly List<PHZGame.PHZWord> _fangzis = new List<PHZGame.PHZWord>();
				[ProtoMember(2, Name=@"fangzis", DataFormat = ProtoBuf.DataFormat.Default)]
				public List<PHZGame.PHZWord> fangzis
				{
					get { return _fangzis; }
				}
			
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZBadCards
			/// <summary>
			/// Pairs a seat with loose card ints, without grouping them into words.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZBadCards")]
			public class PHZBadCards : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZBadCards() {}
				
				private int _seat = 0;
				[ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int seat
				{
					get { return _seat; }
					set { _seat = value; }
				}
				private readonly List<int> _cards = new List<int>();
				[ProtoMember(2, Name=@"cards", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public List<int> cards
				{
					get { return _cards; }
				}
			
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZChiWords
			/// <summary>
			/// Wraps a list of words so it can travel as one message. With no words and no
			/// extension data, it serializes to zero bytes.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZChiWords")]
			public class PHZChiWords : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZChiWords() {}
				
				private readonly List<PHZGame.PHZWord> _phzWords = new List<PHZGame.PHZWord>();
				[ProtoMember(1, Name=@"phzWords", DataFormat = ProtoBuf.DataFormat.Default)]
				public List<PHZGame.PHZWord> phzWords
				{
					get { return _phzWords; }
				}
			
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZLogicTip
			/// <summary>
			/// Three flags plus a card. When all are false or 0, nothing is written, so an
			/// all-default tip encodes as an empty message.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZLogicTip")]
			public class PHZLogicTip : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZLogicTip() {}
				
				private bool _hu = false;
				[DefaultValue(false)]
				[ProtoMember(1, IsRequired = false, Name=@"hu", DataFormat = ProtoBuf.DataFormat.Default)]
				public bool hu
				{
					get { return _hu; }
					set { _hu = value; }
				}
				private bool _peng = false;
				[DefaultValue(false)]
				[ProtoMember(2, IsRequired = false, Name=@"peng", DataFormat = ProtoBuf.DataFormat.Default)]
				public bool peng
				{
					get { return _peng; }
					set { _peng = value; }
				}
				private bool _chi = false;
				[ProtoMember(3, IsRequired = false, Name=@"chi", DataFormat = ProtoBuf.DataFormat.Default)]
				[DefaultValue(false)]
				public bool chi
				{
					get { return _chi; }
					set { _chi = value; }
				}
				/// <summary>
				/// A card of 0 is not sent, and the reader restores 0 from the initializer.
				/// </summary>
				private int _card = 0;
				[ProtoMember(4, IsRequired = false, Name=@"card", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int card
				{
					get { return _card; }
					set { _card = value; }
				}
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			/// <summary>
			/// Numbering starts at 1 with no member for 0. Fields of this type do not fall back to
			/// 0, because PHZHuData initializes huType to TIANHU.
			/// </summary>
			[ProtoContract(Name=@"ePHZHuType")]
			public enum ePHZHuType
			{
						[ProtoEnum(Name=@"TIANHU", Value=1)]
				TIANHU = 1,
						[ProtoEnum(Name=@"DITU", Value=2)]
				DITU = 2,
						[ProtoEnum(Name=@"XIAOQIDUI", Value=3)]
				XIAOQIDUI = 3,
						[ProtoEnum(Name=@"SHUANGLONG", Value=4)]
				SHUANGLONG = 4,
						[ProtoEnum(Name=@"WUFU", Value=5)]
				WUFU = 5,
						[ProtoEnum(Name=@"TILONGLIANHU", Value=6)]
				TILONGLIANHU = 6,
						[ProtoEnum(Name=@"PAOQILIANHU", Value=7)]
				PAOQILIANHU = 7,
						[ProtoEnum(Name=@"SIQINGLIANHU", Value=8)]
				SIQINGLIANHU = 8,
						[ProtoEnum(Name=@"SANDALIANHU", Value=9)]
				SANDALIANHU = 9,
						[ProtoEnum(Name=@"PENGHU", Value=10)]
				PENGHU = 10,
						[ProtoEnum(Name=@"SAOSANDALIANHU", Value=11)]
				SAOSANDALIANHU = 11,
						[ProtoEnum(Name=@"SAOSIQINGLIANHU", Value=12)]
				SAOSIQINGLIANHU = 12,
						[ProtoEnum(Name=@"PINGHU", Value=13)]
				PINGHU = 13,
						[ProtoEnum(Name=@"SAOHU", Value=14)]
				SAOHU = 14,
						[ProtoEnum(Name=@"HUANGZHUANG", Value=15)]
				HUANGZHUANG = 15
			}
		
			#region Nested PHZHuData
			/// <summary>
			/// Holds a score, a hucard int, a hucardtype kept as a plain int rather than an enum,
			/// and a huType.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZHuData")]
			public class PHZHuData : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZHuData() {}
				
				/// <summary>
				/// Uses a plain varint, so a negative score such as -10 costs ten bytes on the
				/// wire, while a positive score under 128 costs one.
				/// </summary>
				private int _score = 0;
				[ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int score
				{
					get { return _score; }
					set { _score = value; }
				}
				private int _hucard = 0;
				[DefaultValue(0)]
				[ProtoMember(2, IsRequired = false, Name=@"hucard", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int hucard
				{
					get { return _hucard; }
					set { _hucard = value; }
				}
				private int _hucardtype = 0;
				[DefaultValue(0)]
				[ProtoMember(3, IsRequired = false, Name=@"hucardtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int hucardtype
				{
					get { return _hucardtype; }
					set { _hucardtype = value; }
				}
				/// <summary>
				/// TIANHU is both initializer and DefaultValue, so it is never written. After
				/// reading, an explicit TIANHU and an unset huType look the same.
				/// </summary>
				private PHZGame.ePHZHuType _huType = PHZGame.ePHZHuType.TIANHU;
				[DefaultValue(PHZGame.ePHZHuType.TIANHU)]
				[ProtoMember(4, IsRequired = false, Name=@"huType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public PHZGame.ePHZHuType huType
				{
					get { return _huType; }
					set { _huType = value; }
				}
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZResultPlayer
			/// <summary>
			/// One seat's share of a result: word groups, loose cards, profile strings and ints,
			/// round counters, totalscore, localScore and an optional huData.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZResultPlayer")]
			public class PHZResultPlayer : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZResultPlayer() {}
				
				private int _seat = 0;
				[DefaultValue(0)]
				[ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int seat
				{
					get { return _seat; }
					set { _seat = value; }
				}
				/// <summary>
				/// Follows the same append-on-read, never-null rule as the other lists. Each word
				/// is written as a separate tag 2 entry.
				/// </summary>
				private readonly List<PHZGame.PHZWord> _words = new List<PHZGame.PHZWord>();
				[ProtoMember(2, Name=@"words", DataFormat = ProtoBuf.DataFormat.Default)]
				public List<PHZGame.PHZWord> words
				{
					get { return _words; }
				}
			
				/// <summary>
				/// Loose card ints on tag 3. They are separate from the cards inside words, and
				/// nothing here checks for overlap between the two.
				/// </summary>
				private readonly List<int> _cards = new List<int>();
				[ProtoMember(3, Name=@"cards", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public List<int> cards
				{
					get { return _cards; }
				}
			
				private string _headimgurl = "";
				[DefaultValue("")]
				[ProtoMember(4, IsRequired = false, Name=@"headimgurl", DataFormat = ProtoBuf.DataFormat.Default)]
				public string headimgurl
				{
					get { return _headimgurl; }
					set { _headimgurl = value; }
				}
				private int _id = 0;
				[ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int id
				{
					get { return _id; }
					set { _id = value; }
				}
				private string _nickname = "";
				[DefaultValue("")]
				[ProtoMember(6, IsRequired = false, Name=@"nickname", DataFormat = ProtoBuf.DataFormat.Default)]
				public string nickname
				{
					get { return _nickname; }
					set { _nickname = value; }
				}
				private int _sex = 0;
				[DefaultValue(0)]
				[ProtoMember(7, IsRequired = false, Name=@"sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int sex
				{
					get { return _sex; }
					set { _sex = value; }
				}
				private int _zhongzhuangcount = 0;
				[ProtoMember(8, IsRequired = false, Name=@"zhongzhuangcount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int zhongzhuangcount
				{
					get { return _zhongzhuangcount; }
					set { _zhongzhuangcount = value; }
				}
				private int _hupaicount = 0;
				[DefaultValue(0)]
				[ProtoMember(9, IsRequired = false, Name=@"hupaicount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int hupaicount
				{
					get { return _hupaicount; }
					set { _hupaicount = value; }
				}
				private int _dianpaocount = 0;
				[DefaultValue(0)]
				[ProtoMember(10, IsRequired = false, Name=@"dianpaocount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int dianpaocount
				{
					get { return _dianpaocount; }
					set { _dianpaocount = value; }
				}
				private int _totalscore = 0;
				[ProtoMember(11, IsRequired = false, Name=@"totalscore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int totalscore
				{
					get { return _totalscore; }
					set { _totalscore = value; }
				}
				/// <summary>
				/// Null unless set, and written only when non-null. Readers must handle a player
				/// without huData.
				/// </summary>
				private PHZGame.PHZHuData _huData = null;
				[DefaultValue(null)]
				[ProtoMember(12, IsRequired = false, Name=@"huData", DataFormat = ProtoBuf.DataFormat.Default)]
				public PHZGame.PHZHuData huData
				{
					get { return _huData; }
					set { _huData = value; }
				}
				private int _localScore = 0;
				[DefaultValue(0)]
				[ProtoMember(13, IsRequired = false, Name=@"localScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int localScore
				{
					get { return _localScore; }
					set { _localScore = value; }
				}
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			#endregion
			
			#region Nested PHZResult
			/// <summary>
			/// Summary of a round. It carries ids, leftover cards, per-player entries, start and
			/// end values, round counters, and the seats recorded in hupaiseat and fangpaoseat.
			/// </summary>
			[Serializable, ProtoContract(Name=@"PHZResult")]
			public class PHZResult : ProtoBuf.IExtensible
			{
				private ProtoBuf.IExtension extensionObject;
				public PHZResult() {}
				
				private int _id = 0;
				[DefaultValue(0)]
				[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int id
				{
					get { return _id; }
					set { _id = value; }
				}
				private int _owner = 0;
				[DefaultValue(0)]
				[ProtoMember(2, IsRequired = false, Name=@"owner", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int owner
				{
					get { return _owner; }
					set { _owner = value; }
				}
				/// <summary>
				/// Remaining card ints. An empty list is omitted on the wire and reads back as
				/// empty, not null.
				/// </summary>
				private readonly List<int> _leftcards = new List<int>();
				[ProtoMember(3, Name=@"leftcards", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public List<int> leftcards
				{
					get { return _leftcards; }
				}
			
				/// <summary>
				/// List order is preserved through serialization. Nothing here ties a player's
				/// position in the list to its seat field, so look players up by seat rather than
				/// by index.
				/// </summary>
				private readonly List<PHZGame.PHZResultPlayer> _players = new List<PHZGame.PHZResultPlayer>();
				[ProtoMember(4, Name=@"players", DataFormat = ProtoBuf.DataFormat.Default)]
				public List<PHZGame.PHZResultPlayer> players
				{
					get { return _players; }
				}
			
				private int _start = 0;
				[ProtoMember(5, IsRequired = false, Name=@"start", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int start
				{
					get { return _start; }
					set { _start = value; }
				}
				private int _end = 0;
				[ProtoMember(6, IsRequired = false, Name=@"end", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int end
				{
					get { return _end; }
					set { _end = value; }
				}
				private bool _showfinal = false;
				[ProtoMember(7, IsRequired = false, Name=@"showfinal", DataFormat = ProtoBuf.DataFormat.Default)]
				[DefaultValue(false)]
				public bool showfinal
				{
					get { return _showfinal; }
					set { _showfinal = value; }
				}
				/// <summary>
				/// Normal is the default and is not written. A reader without tag 8 keeps Normal.
				/// </summary>
				private gameResultType _resultType = gameResultType.Normal;
				[ProtoMember(8, IsRequired = false, Name=@"resultType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(gameResultType.Normal)]
				public gameResultType resultType
				{
					get { return _resultType; }
					set { _resultType = value; }
				}
				private int _thisround = 0;
				[DefaultValue(0)]
				[ProtoMember(9, IsRequired = false, Name=@"thisround", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int thisround
				{
					get { return _thisround; }
					set { _thisround = value; }
				}
				private int _totalround = 0;
				[DefaultValue(0)]
				[ProtoMember(10, IsRequired = false, Name=@"totalround", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				public int totalround
				{
					get { return _totalround; }
					set { _totalround = value; }
				}
				/// <summary>
				/// A seat of 0 is omitted on the wire. After reading, 0 means either seat 0 or
				/// never set, and this class cannot tell them apart. The same holds for fangpaoseat
				/// below.
				/// </summary>
				private int _hupaiseat = 0;
				[ProtoMember(11, IsRequired = false, Name=@"hupaiseat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int hupaiseat
				{
					get { return _hupaiseat; }
					set { _hupaiseat = value; }
				}
				private int _fangpaoseat = 0;
				[ProtoMember(12, IsRequired = false, Name=@"fangpaoseat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
				[DefaultValue(0)]
				public int fangpaoseat
				{
					get { return _fangpaoseat; }
					set { _fangpaoseat = value; }
				}
				ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
		#endregion
	}
}
