/*
 * Defines protobuf-net message contracts for game events named for PHZ actions such as pao, ti,
 * peng, chi and hu, plus a claim prompt, readiness, bad cards, a card refresh and plain text
 * messages. Each class only holds data: an encoder reads its members by field number and a decoder
 * fills them back, and nothing here runs logic beyond property access. Scalars default to 0 and
 * nested messages to null, and members at those defaults are left off the wire. Each collection is
 * created once per instance and exposed only through a getter, so producers fill it with Add and
 * decoders append into it. Fields that a class does not declare are kept in a per-instance
 * extension object rather than dropped.
 */
namespace Proto
{

	/// <summary>
	/// Carries a seat, one PHZWord, repeated huxi, hand card, fangzi and bad card data, and
	/// leftcount and fromseat at fields 8 and 9. Fields 1 to 7 have the same numbers and types as
	/// in EventPHZTi and EventPHZPengCard. A decoder for one of those contracts given this payload
	/// would fill fields 1 to 7 and keep 8 and 9 in its extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZPao")]
	public class EventPHZPao : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds stream fields whose numbers no ProtoMember here claims. It stays null until
		/// GetExtensionObject is called with createIfMissing true, and its contents are written
		/// again on encode, so unknown fields survive a decode and re-encode round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Backing value for field 1. When it equals the declared default of 0 the serializer omits
		/// it, so a receiver reads 0 both for seat 0 and for a sender that never set it.
		/// </summary>
		private int _paoseat = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint, so 3 encodes as the single byte 0x03. A negative
		/// value is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "paoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int paoseat
		{
			get { return _paoseat; }
			set { _paoseat = value; }
		}

		/// <summary>
		/// Stays null unless set, and a null reference is not written. On the receiving side word
		/// is therefore null whenever the sender left it unset, and readers must check before using
		/// it.
		/// </summary>
		private global::Proto.PHZGame.PHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		/// <summary>
		/// Readonly and exposed without a setter, so the serializer fills it by calling Add on the
		/// existing list. Decoding into an instance that already has entries appends rather than
		/// replaces, so clearing is up to the caller.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHZHuxi> _localHuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		/// <summary>
		/// IsPacked is not set, so each PHZHuxi is written as its own length-delimited entry under
		/// tag 3. An empty list writes nothing and decodes as an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> localHuxi
		{
			get { return _localHuxi; }
		}
		private readonly global::System.Collections.Generic.List<PHZHuxi> _totalhuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> totalhuxi
		{
			get { return _totalhuxi; }
		}
		/// <summary>
		/// Each int goes out as a separate tag-5 varint because packing is not enabled. Order is
		/// preserved and duplicate values stay as separate entries, so three copies of one card
		/// decode as three elements.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		/// <summary>
		/// Same append-on-decode rule as the other getter-only lists: fangzi entries arrive in the
		/// order written under tag 6.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi>();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> fangzi
		{
			get { return _fangzi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name = "badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> badcards
		{
			get { return _badcards; }
		}

		/// <summary>
		/// Field 8, omitted at 0. EventPHZPengCard uses number 8 for pengtype, so the two values
		/// are told apart only by which contract the decoder is given.
		/// </summary>
		private int _leftcount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "leftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftcount
		{
			get { return _leftcount; }
			set { _leftcount = value; }
		}

		/// <summary>
		/// Field 9, omitted at 0 like the other ints. No other event here uses number 9.
		/// </summary>
		private int _fromseat = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "fromseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fromseat
		{
			get { return _fromseat; }
			set { _fromseat = value; }
		}
		/// <summary>
		/// Explicit IExtensible member that the serializer calls to reach unknown-field storage.
		/// Passing the field by ref lets Extensible create the store on first use and keep it on
		/// this instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Repeats the first seven fields of EventPHZPao, with field 1 named seat instead of paoseat.
	/// It declares no fields 8 or 9, so a payload carrying them decodes with those values parked in
	/// extensionObject rather than lost.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZTi")]
	public class EventPHZTi : global::ProtoBuf.IExtensible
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
		/// Null until set and not written while null; receivers must handle a missing word.
		/// </summary>
		private global::Proto.PHZGame.PHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		/// <summary>
		/// Getter-only like the matching lists in EventPHZPao: decoding appends, and a fresh
		/// instance starts with all five lists empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHZHuxi> _localHuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMember(3, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> localHuxi
		{
			get { return _localHuxi; }
		}
		private readonly global::System.Collections.Generic.List<PHZHuxi> _totalhuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> totalhuxi
		{
			get { return _totalhuxi; }
		}
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi>();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> fangzi
		{
			get { return _fangzi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name = "badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> badcards
		{
			get { return _badcards; }
		}
		/// <summary>
		/// Same unknown-field hook as in EventPHZPao, bound to this instance's own extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Fields 1 to 7 repeat the EventPHZTi layout, and field 8 is pengtype. Field names are not on
	/// the wire, so a pengtype of 2 read through EventPHZPao would land in leftcount as 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZPengCard")]
	public class EventPHZPengCard : global::ProtoBuf.IExtensible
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

		private global::Proto.PHZGame.PHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		private readonly global::System.Collections.Generic.List<PHZHuxi> _localHuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMember(3, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> localHuxi
		{
			get { return _localHuxi; }
		}
		private readonly global::System.Collections.Generic.List<PHZHuxi> _totalhuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> totalhuxi
		{
			get { return _totalhuxi; }
		}
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi>();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZFangZi> fangzi
		{
			get { return _fangzi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name = "badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZBadCards> badcards
		{
			get { return _badcards; }
		}

		/// <summary>
		/// Omitted at 0, so 0 is read back both for a sender that set 0 and for one that never set
		/// the field.
		/// </summary>
		private int _pengtype = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "pengtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pengtype
		{
			get { return _pengtype; }
			set { _pengtype = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Unlike the other PHZ events it carries no hand or huxi state, only two int flags at fields 2
	/// and 3 and three repeated PHZWord lists. The flags are plain ints, so any value can arrive,
	/// and 0 cannot be told apart from absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZPengChiTip")]
	public class EventPHZPengChiTip : global::ProtoBuf.IExtensible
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

		private int _canChi = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "canChi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int canChi
		{
			get { return _canChi; }
			set { _canChi = value; }
		}

		private int _canpeng = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "canpeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int canpeng
		{
			get { return _canpeng; }
			set { _canpeng = value; }
		}

		/// <summary>
		/// Declared with the namespace-relative PHZGame.PHZWord while the property uses the
		/// global:: form. Inside namespace Proto both resolve to Proto.PHZGame.PHZWord, which is
		/// why the getter can return the field directly.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHZGame.PHZWord> _chiword = new global::System.Collections.Generic.List<PHZGame.PHZWord>();
		[global::ProtoBuf.ProtoMember(4, Name = "chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZWord> chiword
		{
			get { return _chiword; }
		}

		/// <summary>
		/// Fields 5 and 6 are separate repeated fields, not one list. Each decodes independently,
		/// and either may be empty while the other holds entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHZGame.PHZWord> _fangwords1 = new global::System.Collections.Generic.List<PHZGame.PHZWord>();
		[global::ProtoBuf.ProtoMember(5, Name = "fangwords1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZWord> fangwords1
		{
			get { return _fangwords1; }
		}

		private readonly global::System.Collections.Generic.List<PHZGame.PHZWord> _fangwords2 = new global::System.Collections.Generic.List<PHZGame.PHZWord>();
		[global::ProtoBuf.ProtoMember(6, Name = "fangwords2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.PHZGame.PHZWord> fangwords2
		{
			get { return _fangwords2; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Uses single PHZWord values at fields 3 to 5 instead of lists, a repeated handCards at field
	/// 6 and a single PHZFangZi at 7. Its numbering differs from the other events: field 6 here is
	/// handCards, while in EventPHZPao it is fangzi.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZChiCard")]
	public class EventPHZChiCard : global::ProtoBuf.IExtensible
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}

		/// <summary>
		/// Like the other nested members of this class, it is null by default and only written when
		/// set, so each of fields 3, 4, 5 and 7 may be missing independently.
		/// </summary>
		private global::Proto.PHZGame.PHZWord _chiword = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "chiword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord chiword
		{
			get { return _chiword; }
			set { _chiword = value; }
		}

		private global::Proto.PHZGame.PHZWord _fangzi1 = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "fangzi1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord fangzi1
		{
			get { return _fangzi1; }
			set { _fangzi1 = value; }
		}

		private global::Proto.PHZGame.PHZWord _fagnzi2 = null;
		/// <summary>
		/// The wire identifies this member only by number 5. Renaming the property or its Name
		/// string leaves encoded bytes unchanged, while changing the number breaks decoding of
		/// existing payloads.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "fagnzi2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZWord fagnzi2
		{
			get { return _fagnzi2; }
			set { _fagnzi2 = value; }
		}

		/// <summary>
		/// The only repeated field in this class. Ints are written one tag-6 varint each, in list
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		/// <summary>
		/// A single PHZFangZi here, whereas the events built like EventPHZPao carry a list of them
		/// at field 6.
		/// </summary>
		private global::Proto.PHZGame.PHZFangZi _fangzi = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.PHZGame.PHZFangZi fangzi
		{
			get { return _fangzi; }
			set { _fangzi = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Combines seat, card and hutype with the two huxi lists at fields 4 and 5 and fangpaoseat at
	/// field 6. Seat and fangpaoseat both default to 0 and are omitted at 0, so a 0 in either reads
	/// back the same as never set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZHuCard")]
	public class EventPHZHuCard : global::ProtoBuf.IExtensible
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}

		private int _hutype = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "hutype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hutype
		{
			get { return _hutype; }
			set { _hutype = value; }
		}

		/// <summary>
		/// Numbered 4 here rather than 3 as in the other events, so the huxi lists of this contract
		/// do not line up with theirs on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHZHuxi> _localHuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMember(4, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> localHuxi
		{
			get { return _localHuxi; }
		}
		private readonly global::System.Collections.Generic.List<PHZHuxi> _totalhuxi = new global::System.Collections.Generic.List<PHZHuxi>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHZHuxi> totalhuxi
		{
			get { return _totalhuxi; }
		}

		private int _fangpaoseat = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "fangpaoseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fangpaoseat
		{
			get { return _fangpaoseat; }
			set { _fangpaoseat = value; }
		}
		/// <summary>
		/// Same unknown-field hook as the other contracts; it returns null when nothing is stored
		/// and createIfMissing is false.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries one int at field 1. Because 0 is not written, an instance with cards 0 encodes to
	/// zero bytes and decodes back to a new instance with cards 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventRefreshCard")]
	public class EventRefreshCard : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		private int _cards = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cards
		{
			get { return _cards; }
			set { _cards = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Wraps a repeated string field. Each string is written as its own length-prefixed UTF-8 entry
	/// under tag 1, in list order, and an empty list encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventMessage")]
	public class EventMessage : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Getter-only, so decoding into a reused instance appends the new strings after any
		/// already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _message = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name = "message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> message
		{
			get { return _message; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Holds only a seat. As with EventRefreshCard, seat 0 encodes to an empty message, and
	/// decoding an empty message gives seat 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPlayerReady")]
	public class EventPlayerReady : global::ProtoBuf.IExtensible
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

	/// <summary>
	/// Holds a seat and a card at fields 1 and 2, both omitted when 0. Here the card is one int,
	/// while EventPHZPao and its siblings carry bad cards as a PHZBadCards list at field 7.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventPHZBadCard")]
	public class EventPHZBadCard : global::ProtoBuf.IExtensible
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int card
		{
			get { return _card; }
			set { _card = value; }
		}
		/// <summary>
		/// Unknown-field hook for this contract, sharing the same Extensible helper as every other
		/// class in the namespace.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
