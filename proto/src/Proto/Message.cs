/*
 * Declares protobuf-net contracts for WHZ messages. Four client-to-server requests each carry a
 * card number, and the chi-group request also carries a WHZWord. EventWHZWai reports a seat, a
 * word, huxi values, hand cards, grouped and bad cards, and a left count. Each class keeps unknown
 * fields through IExtensible, so they survive a read-then-write round trip.
 */
namespace Proto
{

	/// <summary>
	/// card is the only field. default(int) is 0, which protobuf-net leaves out on write, so a
	/// request for card 0 decodes the same as one with no card at all.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SWHZOutCard")]
	public class C2SWHZOutCard : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Used only by GetExtensionObject below, this field stays null until protobuf-net meets an
		/// unknown tag or asks for it to be created.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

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
	/// Has the same single-card shape as C2SWHZOutCard, and only the contract name differs. The
	/// bytes carry field numbers alone, so the message type has to be known from outside the
	/// payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SWHZQin")]
	public class C2SWHZQin : global::ProtoBuf.IExtensible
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
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SWHZPiao")]
	public class C2SWHZPiao : global::ProtoBuf.IExtensible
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
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries a card and an optional word. word stays null when field 2 is absent, so handlers
	/// must check it before use.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2SWHZChiGroup")]
	public class C2SWHZChiGroup : global::ProtoBuf.IExtensible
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

		private global::Proto.WHZGame.WHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZGame.WHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventWHZWai")]
	public class EventWHZWai : global::ProtoBuf.IExtensible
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

		private global::Proto.WHZGame.WHZWord _word = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "word", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::Proto.WHZGame.WHZWord word
		{
			get { return _word; }
			set { _word = value; }
		}

		/// <summary>
		/// localHuxi and totalhuxi are separate varint fields, and both read as 0 when not sent.
		/// </summary>
		private int _localHuxi = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "localHuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int localHuxi
		{
			get { return _localHuxi; }
			set { _localHuxi = value; }
		}

		private int _totalhuxi = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "totalhuxi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalhuxi
		{
			get { return _totalhuxi; }
			set { _totalhuxi = value; }
		}

		/// <summary>
		/// handCards is readonly and filled by appending during decode. Reusing an instance without
		/// clearing the list mixes old and new cards.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _handCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name = "handCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> handCards
		{
			get { return _handCards; }
		}

		/// <summary>
		/// fangzi and badcards are repeated sub-messages written in list order. An empty list
		/// writes nothing and reads back as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Proto.WHZGame.WHZFangZi> _fangzi = new global::System.Collections.Generic.List<global::Proto.WHZGame.WHZFangZi>();
		[global::ProtoBuf.ProtoMember(6, Name = "fangzi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.WHZGame.WHZFangZi> fangzi
		{
			get { return _fangzi; }
		}

		private readonly global::System.Collections.Generic.List<global::Proto.WHZGame.WHZBadCards> _badcards = new global::System.Collections.Generic.List<global::Proto.WHZGame.WHZBadCards>();
		[global::ProtoBuf.ProtoMember(7, Name = "badcards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Proto.WHZGame.WHZBadCards> badcards
		{
			get { return _badcards; }
		}

		/// <summary>
		/// A leftcount of 0 is omitted on write and costs no bytes. A count of 20 is written as the
		/// tag 0x40 followed by 0x14.
		/// </summary>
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
}
