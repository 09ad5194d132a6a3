/*
 * Declares the protobuf-net message contracts for desk state, login, rooms, battle records and
 * in-game events, most of them named with an S2C, C2S or Event prefix. Each class is a plain bag
 * of properties: the ProtoMember tag numbers, not the property names, fix the wire layout. A
 * scalar field is not written when it equals its DefaultValue, and repeated fields are get-only
 * lists that are filled by adding. Messages nest by reference, such as ZPDesk inside S2CCreateRoom
 * and S2CJoinRoom, and DeskBreak inside ZPDesk and EventDeskBreak. Every class keeps fields it
 * does not declare in an extension object, so they are written back out when the object is
 * serialized again.
 */
namespace Proto
{

	/// <summary>
	/// A desk holds scalar fields, a players list, four seat lists, an optional DeskBreak and three
	/// optional per-game info sub-messages. Nothing in this class ties gameType to which of
	/// phzGame, whzGame or lhqGame is set, and each of those stays null until it is assigned or
	/// read from the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ZPDesk")]
	public class ZPDesk : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this class does not declare, such as tag 18, which sits between
		/// outseat (17) and lastseat (19). Data under that tag is kept here rather than dropped.
		/// The holder stays null until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The initializer and the DefaultValue attribute have to agree. A value equal to
		/// DefaultValue is not written, and a reader that sees no tag keeps the initializer. If the
		/// initializer were changed to 1 while DefaultValue stayed 0, an id of 0 would be skipped
		/// on write and then read back as 1.
		/// </summary>
		private int _id = default(int);
		/// <summary>
		/// Tag 1 with TwosComplement is a plain varint. The key byte is (1 &lt;&lt; 3) | 0 = 0x08,
		/// so id = 300 goes out as 08 AC 02. A negative value is sign-extended to ten bytes, so id
		/// = -1 costs eleven bytes including its key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// A yourseat of 0 is not written, and a missing tag also reads as 0, so on the wire 0 and
		/// "not set" look the same. The same holds for every int field in this file whose
		/// DefaultValue is 0.
		/// </summary>
		private int _yourseat = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "yourseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int yourseat
		{
			get { return _yourseat; }
			set { _yourseat = value; }
		}

		private int _creator = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "creator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int creator
		{
			get { return _creator; }
			set { _creator = value; }
		}

		/// <summary>
		/// The list is get-only and created with the object, so it is never null. Deserializing
		/// appends each ZPPlayer in arrival order. Merging more bytes into an instance that already
		/// has players adds to the existing entries instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.ZPPlayer> _players = new global::System.Collections.Generic.List<global::Proto.ZPPlayer>();
		/// <summary>
		/// Each player is written as its own length-delimited record under key (4 &lt;&lt; 3) | 2 =
		/// 0x22, followed by that player's byte length. An empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.ZPPlayer> players
		{
			get { return _players; }
		}

		private int _gaoround = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "gaoround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gaoround
		{
			get { return _gaoround; }
			set { _gaoround = value; }
		}

		private int _actionTurn = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "actionTurn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int actionTurn
		{
			get { return _actionTurn; }
			set { _actionTurn = value; }
		}

		/// <summary>
		/// The enum is written as its numeric value in a varint. PENGHUZI is both the initializer
		/// and the DefaultValue, so a desk of that type carries no gameType bytes and a reader
		/// still lands on PENGHUZI. Renumbering the gameType enum would change what existing bytes
		/// decode to.
		/// </summary>
		private global::Proto.gameType _gameType = global::Proto.gameType.PENGHUZI;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.gameType.PENGHUZI)]
		public global::Proto.gameType gameType
		{
			get { return _gameType; }
			set { _gameType = value; }
		}

		/// <summary>
		/// A null nested message is not written, and the field reads as null unless the sender
		/// included tag 8. This is the same DeskBreak type that EventDeskBreak carries at its tag
		/// 2.
		/// </summary>
		private global::Proto.ZPDesk.DeskBreak _deskbreak = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "deskbreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.ZPDesk.DeskBreak deskbreak
		{
			get { return _deskbreak; }
			set { _deskbreak = value; }
		}

		/// <summary>
		/// The three per-game info fields at tags 9, 10 and 11 are independent optional
		/// sub-messages. Any of them can be null or set regardless of the gameType value, so each
		/// one needs its own null check.
		/// </summary>
		private global::Proto.PHZGameInfo _phzGame = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "phzGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGameInfo phzGame
		{
			get { return _phzGame; }
			set { _phzGame = value; }
		}

		private global::Proto.WHZGameInfo _whzGame = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "whzGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZGameInfo whzGame
		{
			get { return _whzGame; }
			set { _whzGame = value; }
		}

		private global::Proto.LHQGameInfo _lhqGame = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "lhqGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.LHQGameInfo lhqGame
		{
			get { return _lhqGame; }
			set { _lhqGame = value; }
		}

		private int _playercounts = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "playercounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playercounts
		{
			get { return _playercounts; }
			set { _playercounts = value; }
		}

		private int _owner = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		private int _currentRound = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "currentRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currentRound
		{
			get { return _currentRound; }
			set { _currentRound = value; }
		}

		private int _round = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}

		/// <summary>
		/// From tag 16 upward the key takes two bytes, because (16 &lt;&lt; 3) | 0 = 128 encodes as
		/// 80 01. So leftCount = 5 costs three bytes: 80 01 05.
		/// </summary>
		private int _leftCount = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = "leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftCount
		{
			get { return _leftCount; }
			set { _leftCount = value; }
		}

		private int _outseat = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = "outseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int outseat
		{
			get { return _outseat; }
			set { _outseat = value; }
		}

		/// <summary>
		/// Tag 19 follows outseat at 17. Tag 18 is not declared on this class, so incoming data
		/// under tag 18 lands in the extension object rather than in any property.
		/// </summary>
		private int _lastseat = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = "lastseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastseat
		{
			get { return _lastseat; }
			set { _lastseat = value; }
		}

		private int _lastcard = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = "lastcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastcard
		{
			get { return _lastcard; }
			set { _lastcard = value; }
		}

		private int _hucard = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = "hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hucard
		{
			get { return _hucard; }
			set { _hucard = value; }
		}

		private int _turnseat = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = "turnseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int turnseat
		{
			get { return _turnseat; }
			set { _turnseat = value; }
		}

		private int _lastpengpaochiseat = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = "lastpengpaochiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastpengpaochiseat
		{
			get { return _lastpengpaochiseat; }
			set { _lastpengpaochiseat = value; }
		}

		private int _mocard = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = "mocard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mocard
		{
			get { return _mocard; }
			set { _mocard = value; }
		}

		private int _mocardseat = default(int);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = "mocardseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mocardseat
		{
			get { return _mocardseat; }
			set { _mocardseat = value; }
		}

		private int _liangzhangcard = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = "liangzhangcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int liangzhangcard
		{
			get { return _liangzhangcard; }
			set { _liangzhangcard = value; }
		}

		private int _begin = default(int);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = "begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int begin
		{
			get { return _begin; }
			set { _begin = value; }
		}

		/// <summary>
		/// Repeated ints are written unpacked, with one key per element. Tag 28 gives the key 28
		/// &lt;&lt; 3 = 224, which encodes as E0 01, so seats [0, 2] go out as E0 01 00 E0 01 02.
		/// Unlike a single field, a 0 inside the list is still written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _canhuseat = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(28, Name = "canhuseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> canhuseat
		{
			get { return _canhuseat; }
		}

		/// <summary>
		/// canpengseat, canchiseat and canpaoseat work the same way under tags 29, 30 and 31. Each
		/// list starts empty on a fresh instance, so an empty list and an absent field read back
		/// the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _canpengseat = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(29, Name = "canpengseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> canpengseat
		{
			get { return _canpengseat; }
		}

		private readonly global::System.Collections.Generic.List<int> _canchiseat = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(30, Name = "canchiseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> canchiseat
		{
			get { return _canchiseat; }
		}

		private readonly global::System.Collections.Generic.List<int> _canpaoseat = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(31, Name = "canpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> canpaoseat
		{
			get { return _canpaoseat; }
		}

		/// <summary>
		/// Tag 32 is the highest in ZPDesk. Its key is 32 &lt;&lt; 3 = 256, which is written as 80
		/// 02.
		/// </summary>
		private int _dingshen = default(int);
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = "dingshen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dingshen
		{
			get { return _dingshen; }
			set { _dingshen = value; }
		}
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. protobuf-net calls it to fetch the holder of undeclared fields, and creates
		/// that holder only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// This nested contract is carried by both ZPDesk.deskbreak and EventDeskBreak.deskBreak.
		/// Its tag numbers start again at 1, independent of the numbers ZPDesk uses.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "DeskBreak")]
		public class DeskBreak : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension extensionObject;

			/// <summary>
			/// Each string is written with key 0x0A, then its UTF-8 byte length, then the bytes.
			/// List order is kept on both write and read.
			/// </summary>
			private readonly global::System.Collections.Generic.List<string> _result = new global::System.Collections.Generic.List<string>();
			[global::ProtoBuf.ProtoMember(1, Name = "result", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<string> result
			{
				get { return _result; }
			}

			/// <summary>
			/// Each seat is written with its own key 0x10, because the list is not packed. Entries
			/// equal to 0 are written like any other value.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _noselectedseat = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(2, Name = "noselectedseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> noselectedseat
			{
				get { return _noselectedseat; }
			}

			private int _time = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int time
			{
				get { return _time; }
				set { _time = value; }
			}

			/// <summary>
			/// An empty title is not written, because it equals the DefaultValue. A receiver
			/// therefore cannot tell an empty title from one that was never sent, and both read
			/// back as an empty string.
			/// </summary>
			private string _title = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "title", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string title
			{
				get { return _title; }
				set { _title = value; }
			}

			/// <summary>
			/// Each bool is a one-byte varint, 0 or 1, under key (5 &lt;&lt; 3) = 0x28, so [true,
			/// false] is written as 28 01 28 00. False entries are kept, because list elements are
			/// not dropped for being default.
			/// </summary>
			private readonly global::System.Collections.Generic.List<bool> _yesorno = new global::System.Collections.Generic.List<bool>();
			[global::ProtoBuf.ProtoMember(5, Name = "yesorno", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<bool> yesorno
			{
				get { return _yesorno; }
			}

			private int _applyseat = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "applyseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int applyseat
			{
				get { return _applyseat; }
				set { _applyseat = value; }
			}

			/// <summary>
			/// The three result sub-messages sit at tags 7, 8 and 9 here, but at 1, 2 and 3 in
			/// EventZPResult and BattleResult. Moving them between DeskBreak and those classes
			/// therefore takes property assignment, not reuse of the bytes.
			/// </summary>
			private global::Proto.PHZGame.PHZResult _phzResult = null;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "phzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public global::Proto.PHZGame.PHZResult phzResult
			{
				get { return _phzResult; }
				set { _phzResult = value; }
			}

			private global::Proto.WHZGame.WHZResult _whzResult = null;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "whzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public global::Proto.WHZGame.WHZResult whzResult
			{
				get { return _whzResult; }
				set { _whzResult = value; }
			}

			private global::Proto.LHQGame.LHQResult _lhqResult = null;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "lhqResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public global::Proto.LHQGame.LHQResult lhqResult
			{
				get { return _lhqResult; }
				set { _lhqResult = value; }
			}
			/// <summary>
			/// Same IExtensible hook as ZPDesk's. It keeps DeskBreak's undeclared fields separate
			/// from those of the desk that contains it.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
	}

	/// <summary>
	/// Tags 1 to 4 and 10 match C2SLogin field for field in both name and type. So the bytes of a
	/// C2SLogin parse as an S2CLogin with those five fields set and the rest at their defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CLogin")]
	public class S2CLogin : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// On a fresh or deserialized instance, each string field of this class reads as an empty
		/// string when its tag is absent, unless it is set to null afterwards.
		/// </summary>
		private string _unionid = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "unionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string unionid
		{
			get { return _unionid; }
			set { _unionid = value; }
		}

		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}

		private string _headimgurl = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string headimgurl
		{
			get { return _headimgurl; }
			set { _headimgurl = value; }
		}

		private int _sex = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		/// <summary>
		/// This id is an int at tag 5. An id of 0 sends no bytes and reads back as 0, just like a
		/// missing id.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _ip = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}

		private int _card = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}

		/// <summary>
		/// Like ZPDesk.gameType, the value PENGHUZI is not written, and a reader with no tag 8
		/// lands on PENGHUZI.
		/// </summary>
		private global::Proto.gameType _gameType = global::Proto.gameType.PENGHUZI;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.gameType.PENGHUZI)]
		public global::Proto.gameType gameType
		{
			get { return _gameType; }
			set { _gameType = value; }
		}

		/// <summary>
		/// This is an int at tag 9, separate from the gameType enum at tag 8. Nothing in this class
		/// relates the two values to each other.
		/// </summary>
		private int _game = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int game
		{
			get { return _game; }
			set { _game = value; }
		}

		private string _city = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "city", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string city
		{
			get { return _city; }
			set { _city = value; }
		}

		private string _tipmsg = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "tipmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tipmsg
		{
			get { return _tipmsg; }
			set { _tipmsg = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Wraps one ZPDesk at tag 1, exactly as S2CJoinRoom does under the name desk. Names are not on
	/// the wire, so the two messages have identical bytes and either class can decode the other's
	/// payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CCreateRoom")]
	public class S2CCreateRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Reads as null when tag 1 is absent, so a reply without a desk gives null rather than an
		/// empty ZPDesk.
		/// </summary>
		private global::Proto.ZPDesk _zpDesk = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "zpDesk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.ZPDesk zpDesk
		{
			get { return _zpDesk; }
			set { _zpDesk = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CJoinRoom")]
	public class S2CJoinRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// If a nested message appears twice in the input, the two are merged. Later scalar fields
		/// overwrite earlier ones and lists keep appending, so the resulting desk can combine both
		/// occurrences.
		/// </summary>
		private global::Proto.ZPDesk _desk = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "desk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.ZPDesk desk
		{
			get { return _desk; }
			set { _desk = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has the same layout as S2CBattleDetail: a repeated Battle at tag 1. The property names
	/// differ (battles and battle), but the bytes are interchangeable.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CBattles")]
	public class S2CBattles : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private readonly global::System.Collections.Generic.List<global::Proto.Battle> _battles = new global::System.Collections.Generic.List<global::Proto.Battle>();
		[global::ProtoBuf.ProtoMember(1, Name = "battles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.Battle> battles
		{
			get { return _battles; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CBattleDetail")]
	public class S2CBattleDetail : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Although the name is singular, this is a list. A reply with no entries leaves it empty,
		/// not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.Battle> _battle = new global::System.Collections.Generic.List<global::Proto.Battle>();
		[global::ProtoBuf.ProtoMember(1, Name = "battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.Battle> battle
		{
			get { return _battle; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CBattleResult")]
	public class S2CBattleResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// A single BattleResult at tag 1. It reads as null when not sent.
		/// </summary>
		private global::Proto.BattleResult _record = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "record", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.BattleResult record
		{
			get { return _record; }
			set { _record = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// With an empty message string, the whole object serializes to zero bytes, because its only
	/// field equals its DefaultValue.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2CSystemMessage")]
	public class S2CSystemMessage : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _message = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries a seat, a PHZWord, four lists of nested messages, a list of ints and a count.
	/// localHuxi and totalhuxi share the PHZHuxi element type but sit at separate tags 3 and 4, so
	/// their entries never mix on read.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZWei")]
	public class EventPHZWei : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		/// <summary>
		/// A null word is not written, and a receiver reads null when tag 2 is missing.
		/// </summary>
		private global::Proto.PHZGame.PHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZHuxi> _localHuxi = new global::System.Collections.Generic.List<global::Proto.PHZHuxi>();
		[global::ProtoBuf.ProtoMember(3, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZHuxi> localHuxi
		{
			get { return _localHuxi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZHuxi> _totalhuxi = new global::System.Collections.Generic.List<global::Proto.PHZHuxi>();
		[global::ProtoBuf.ProtoMember(4, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZHuxi> totalhuxi
		{
			get { return _totalhuxi; }
		}

		/// <summary>
		/// Card values are written as unpacked varints under key 0x28, one per card in the order
		/// they were added. Duplicate values are kept as separate entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		/// <summary>
		/// fangzi and badcards are lists of nested messages at tags 6 and 7. Each element is
		/// written as its own length-delimited record, and element order is kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi>();
		[global::ProtoBuf.ProtoMember(6, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> fangzi
		{
			get { return _fangzi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards>();
		[global::ProtoBuf.ProtoMember(7, Name = "badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> badcards
		{
			get { return _badcards; }
		}

		private int _leftcount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftcount
		{
			get { return _leftcount; }
			set { _leftcount = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Uses the same tags and types as BattleResult (phzResult 1, whzResult 2, lhqResult 3), so its
	/// bytes decode as a BattleResult too. Each result can be null independently of the others.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventZPResult")]
	public class EventZPResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private global::Proto.PHZGame.PHZResult _phzResult = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "phzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZResult phzResult
		{
			get { return _phzResult; }
			set { _phzResult = value; }
		}

		private global::Proto.WHZGame.WHZResult _whzResult = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "whzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZGame.WHZResult whzResult
		{
			get { return _whzResult; }
			set { _whzResult = value; }
		}

		private global::Proto.LHQGame.LHQResult _lhqResult = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "lhqResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.LHQGame.LHQResult lhqResult
		{
			get { return _lhqResult; }
			set { _lhqResult = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three ints at tags 1 to 3, so all zero serializes to nothing. Setting seat = 1, card = 12
	/// and leftcount = 0 writes 08 01 18 0C, with leftcount dropped because it equals its default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventTakeCard")]
	public class EventTakeCard : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		private int _leftcount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftcount
		{
			get { return _leftcount; }
			set { _leftcount = value; }
		}

		private int _card = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Unlike EventTakeCard, tag 2 here is a repeated cards list and leftcount moves to tag 3. So
	/// the two events cannot stand in for each other on the wire, even though both start with seat
	/// at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventSendCards")]
	public class EventSendCards : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		/// <summary>
		/// Cards are written unpacked under key 0x10, one per element. An empty list adds no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = "cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cards
		{
			get { return _cards; }
		}

		private int _leftcount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftcount
		{
			get { return _leftcount; }
			set { _leftcount = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Holds only a seat. A seat of 0 makes the message empty, and an empty message still decodes
	/// to seat 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventTurn")]
	public class EventTurn : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventOutHint")]
	public class EventOutHint : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		/// <summary>
		/// An empty list writes nothing, so a hint with no forbidden cards consists of the seat
		/// alone.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _forbiddenCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = "forbiddenCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> forbiddenCards
		{
			get { return _forbiddenCards; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Here card uses tag 3 and tag 2 is not declared. Bytes under tag 2 go to the extension object
	/// rather than to either property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventOutCard")]
	public class EventOutCard : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		private int _card = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPlayerState")]
	public class EventPlayerState : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Defaults to onlineState.Unknown, and that value is then not written. An incoming message
		/// without tag 1 also reads as Unknown.
		/// </summary>
		private global::Proto.onlineState _state = global::Proto.onlineState.Unknown;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.onlineState.Unknown)]
		public global::Proto.onlineState state
		{
			get { return _state; }
			set { _state = value; }
		}

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as EventTurn and EventPlayerLeave: a single int at tag 1. The bytes alone do not
	/// say which of the three was sent, so the message type has to be known from outside the
	/// payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventWUFUTip")]
	public class EventWUFUTip : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPlayerLeave")]
	public class EventPlayerLeave : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _leaveSeat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "leaveSeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leaveSeat
		{
			get { return _leaveSeat; }
			set { _leaveSeat = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPlayerEnter")]
	public class EventPlayerEnter : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Reads as null when absent. When set, the ZPPlayer is written as a length-delimited block
		/// under key 0x0A.
		/// </summary>
		private global::Proto.ZPPlayer _player = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.ZPPlayer player
		{
			get { return _player; }
			set { _player = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A record made of a string id, two ints, a text time and a list of PlayerScore entries.
	/// S2CBattles and S2CBattleDetail both carry it in lists at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "Battle")]
	public class Battle : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// roomname is an int here, while C2SJoinRoom.roomname is a string. Moving a value between
		/// the two therefore needs a conversion.
		/// </summary>
		private int _roomname = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roomname", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roomname
		{
			get { return _roomname; }
			set { _roomname = value; }
		}

		private int _round = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}

		/// <summary>
		/// Carried as text, not as a number, and this class does not parse it in any way.
		/// </summary>
		private string _battletime = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "battletime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string battletime
		{
			get { return _battletime; }
			set { _battletime = value; }
		}

		/// <summary>
		/// PlayerScore entries keep the order in which they were added. An empty list writes
		/// nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.PlayerScore> _playerscore = new global::System.Collections.Generic.List<global::Proto.PlayerScore>();
		[global::ProtoBuf.ProtoMember(5, Name = "playerscore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PlayerScore> playerscore
		{
			get { return _playerscore; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same wire layout as EventZPResult. Each of the three results is null unless its tag arrives.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "BattleResult")]
	public class BattleResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private global::Proto.PHZGame.PHZResult _phzResult = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "phzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZResult phzResult
		{
			get { return _phzResult; }
			set { _phzResult = value; }
		}

		private global::Proto.WHZGame.WHZResult _whzResult = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "whzResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZGame.WHZResult whzResult
		{
			get { return _whzResult; }
			set { _whzResult = value; }
		}

		private global::Proto.LHQGame.LHQResult _lhqResult = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "lhqResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.LHQGame.LHQResult lhqResult
		{
			get { return _lhqResult; }
			set { _lhqResult = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as C2SInteraction: seat at 1, type at 2, para at 3. A message read as one class
	/// decodes as the other with the same values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventInteraction")]
	public class EventInteraction : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		/// <summary>
		/// SystemSound is the default, so it is not written, and a missing tag 2 reads as
		/// SystemSound.
		/// </summary>
		private global::Proto.eInterActionType _type = global::Proto.eInterActionType.SystemSound;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.eInterActionType.SystemSound)]
		public global::Proto.eInterActionType type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// An empty para is not written and reads back as an empty string.
		/// </summary>
		private string _para = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "para", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string para
		{
			get { return _para; }
			set { _para = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Pairs an int at tag 1 with the same DeskBreak contract that ZPDesk holds at its tag 8.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventDeskBreak")]
	public class EventDeskBreak : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _dismiss = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "dismiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dismiss
		{
			get { return _dismiss; }
			set { _dismiss = value; }
		}

		private global::Proto.ZPDesk.DeskBreak _deskBreak = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "deskBreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.ZPDesk.DeskBreak deskBreak
		{
			get { return _deskBreak; }
			set { _deskBreak = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SLogin")]
	public class C2SLogin : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _unionid = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "unionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string unionid
		{
			get { return _unionid; }
			set { _unionid = value; }
		}

		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}

		private string _headimgurl = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string headimgurl
		{
			get { return _headimgurl; }
			set { _headimgurl = value; }
		}

		private int _sex = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		/// <summary>
		/// Tag 10 matches city in S2CLogin. Tags 5 to 9 are not declared on this class, so any data
		/// under them goes to the extension object.
		/// </summary>
		private string _city = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "city", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string city
		{
			get { return _city; }
			set { _city = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// With gameType PENGHUZI, round and people both 0 and no options set, this message serializes
	/// empty, and the reader sees those same values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SCreateRoom")]
	public class C2SCreateRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private global::Proto.gameType _gameType = global::Proto.gameType.PENGHUZI;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.gameType.PENGHUZI)]
		public global::Proto.gameType gameType
		{
			get { return _gameType; }
			set { _gameType = value; }
		}

		private int _round = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}

		private int _people = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "people", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int people
		{
			get { return _people; }
			set { _people = value; }
		}

		/// <summary>
		/// The three option sub-messages at tags 4, 5 and 6 can each be null regardless of
		/// gameType. Only the non-null ones are written.
		/// </summary>
		private global::Proto.PHZOption _phzOption = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "phzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZOption phzOption
		{
			get { return _phzOption; }
			set { _phzOption = value; }
		}

		private global::Proto.WHZOption _whzOption = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "whzOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZOption whzOption
		{
			get { return _whzOption; }
			set { _whzOption = value; }
		}

		private global::Proto.LHQOption _lhqOption = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "lhqOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.LHQOption lhqOption
		{
			get { return _lhqOption; }
			set { _lhqOption = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SJoinRoom")]
	public class C2SJoinRoom : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Written as key 0x0A, then the UTF-8 byte length, then the bytes, so a six-character
		/// ASCII roomname costs eight bytes: 0A 06 followed by the six characters.
		/// </summary>
		private string _roomname = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roomname
		{
			get { return _roomname; }
			set { _roomname = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as C2SBattleResult: one string id at tag 1. The bytes alone do not say which of
	/// the two was sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SBattleDetail")]
	public class C2SBattleDetail : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SBattleResult")]
	public class C2SBattleResult : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SDeskBreak")]
	public class C2SDeskBreak : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// This is an int, not a bool, so any value fits. agree = 0 leaves the message empty, and
		/// agree = 1 writes 08 01.
		/// </summary>
		private int _agree = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "agree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int agree
		{
			get { return _agree; }
			set { _agree = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SInteraction")]
	public class C2SInteraction : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}

		private global::Proto.eInterActionType _type = global::Proto.eInterActionType.SystemSound;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::Proto.eInterActionType.SystemSound)]
		public global::Proto.eInterActionType type
		{
			get { return _type; }
			set { _type = value; }
		}

		private string _para = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "para", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string para
		{
			get { return _para; }
			set { _para = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SWUFUTip")]
	public class C2SWUFUTip : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// false writes nothing, because it equals the default; true writes 08 01.
		/// </summary>
		private bool _alarm = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "alarm", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool alarm
		{
			get { return _alarm; }
			set { _alarm = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SPHZOutCard")]
	public class C2SPHZOutCard : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// A card of 0 is not written and reads back as 0, the same as a missing field.
		/// </summary>
		private int _card = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries a card plus three PHZWord sub-messages at tags 2 to 4. Each of them is nullable and
	/// written only when set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SPHZChiGroup")]
	public class C2SPHZChiGroup : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _card = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}

		private global::Proto.PHZGame.PHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		/// <summary>
		/// fangwords1 and fangwords2 share one type but keep their own tags, 3 and 4. Swapping them
		/// swaps which property the receiver fills.
		/// </summary>
		private global::Proto.PHZGame.PHZWord _fangwords1 = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "fangwords1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord fangwords1
		{
			get { return _fangwords1; }
			set { _fangwords1 = value; }
		}

		private global::Proto.PHZGame.PHZWord _fangwords2 = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "fangwords2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord fangwords2
		{
			get { return _fangwords2; }
			set { _fangwords2 = value; }
		}
		/// <summary>
		/// This IExtensible hook is the last in the file and behaves like the others. It creates
		/// the holder for undeclared fields only on request.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
