/*
 * Encodes a game round result, each player's entry and each played card group to the protobuf wire
 * format, and decodes them back. The object graph runs result → players (field 4) → card groups
 * (field 2), plus an optional nested hu-data message per player. Each Write emits only fields that
 * differ from their defaults and recurses into children inside length-prefixed sub-items. Each
 * matching Read loops over field headers, creates its target object the first time it needs it,
 * and hands unknown fields to extension data so a later Write can append them again. Enum values
 * are mapped case by case, and any unlisted value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;



public sealed partial class ProtobufSerializer : TypeModel {
	
	/// <summary>
	/// Writes every non-default field of a round result in ascending field-number order. Players
	/// are nested as length-delimited sub-messages by calling the player overload of Write.
	/// </summary>
	private static void Write(global::Proto.LHQGame.LHQResult a, global::ProtoBuf.ProtoWriter b) {
		// Compares the exact runtime type, so a subclass instance is rejected before any bytes are
		// written instead of losing its extra members.
		if(((object) a).GetType() != typeof(global::Proto.LHQGame.LHQResult)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.LHQGame.LHQResult), ((object) a).GetType());
		}
		
		int num = a. id;
		// Zero is never written, so a reader that gets no field 1 keeps the id of a freshly
		// constructed object. For example, an id of 300 becomes header byte 0x08 (field 1 << 3,
		// varint) followed by 0xAC 0x02.
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. owner;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		var _val1 = a. leftcards;
		if (_val1 != null)
		{
			// Writes the list unpacked, with one header per element. The list [3, 5] becomes 0x18
			// 0x03 0x18 0x05. A null list writes nothing, and so does an empty one.
			var _s1 = _val1; foreach(int ___s1 in _s1) { ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); ProtoWriter.WriteInt32(___s1, b); }
		}
		
		var _val2 = a. players;
		if (_val2 != null)
		{
			// StartSubItem and EndSubItem must be paired around each nested Write so the player's
			// length prefix covers exactly its bytes. A null element in the list is passed on to
			// the player Write as it is.
			var _s2 = _val2; foreach(Proto.LHQGame.LHQResultPlayer ___s2 in _s2) { ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b); SubItemToken _t2 = ProtoWriter.StartSubItem(___s2, b); Write(___s2, b); ProtoWriter.EndSubItem(_t2, b); }
		}
		
		bool flag = a. showfinal;
		// Only true is written, so false and absent read back the same way.
		if(flag != default(bool)) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteBoolean(flag, b);
		}
		
		global::Proto.gameResultType num1 = a. resultType;
		if (num1 != default(global::Proto.gameResultType)) {
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			// Maps each enum member to a fixed wire number, so reordering or renumbering the enum
			// in code does not change the bytes. A value equal to default(gameResultType) is
			// skipped entirely.
			switch(num1) {
				case global::Proto.gameResultType.Normal: 		ProtoWriter.WriteInt32((int) 0, b); break;
				case global::Proto.gameResultType.Huangzhuang: 		ProtoWriter.WriteInt32((int) 1, b); break;
				case global::Proto.gameResultType.JieSan: 		ProtoWriter.WriteInt32((int) 2, b); break;
				// Any value not listed above, for example one cast from an out-of-range integer,
				// aborts serialization here.
				default: 	ProtoWriter.ThrowEnumException(b, num1); break;
			}
		}
		
		num = a. thisround;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. totalround;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. hupaiseat;
		// Seat numbers follow the same skip-on-zero rule, so seat 0 cannot be told apart from an
		// absent seat on the wire. A negative int32 is sign-extended and takes ten varint bytes.
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. fangpaoseat;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		// Re-emits any unknown fields that were captured while this object was being read, so data
		// from newer senders survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Fills in a (or a new result if a is null) from the current message or sub-item. Later
	/// occurrences of a scalar field overwrite earlier ones.
	/// </summary>
	private static global::Proto.LHQGame.LHQResult Read(global::Proto.LHQGame.LHQResult a, ProtoReader b) {
		// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
		// sub-item, and that is what ends the loop for nested messages.
		while (b.ReadFieldHeader() > 0)
		{
			int fieldNumber;
			switch (b.FieldNumber)
			{
				case 1: {
					// The object is created lazily on the first field. NoteObject registers it
					// with the reader, so it has to be called right after construction and before
					// any nested reads.
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. id = b.ReadInt32();
					break;
				}
				
				case 2: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. owner = b.ReadInt32();
					break;
				}
				
				case 3: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					var _p1 = a. leftcards;
					if (_p1 == null) { _p1 = new List<int>(); }
					// Accepts both encodings of a repeated int. Varint means unpacked, and
					// length-delimited (String) means packed. A packed 0x1A 0x02 0x03 0x05 yields
					// 3 and 5, the same as the unpacked form.
					if(b.WireType != global::ProtoBuf.WireType.String) {
						fieldNumber = b.FieldNumber;
						// Reads the first value, then keeps consuming while the next header has
						// the same field number. This gathers a run of consecutive entries without
						// going back through the switch.
						do { _p1.Add(b.ReadInt32()); } while (b.TryReadFieldHeader(fieldNumber));
					} else {
						ProtoBuf.SubItemToken __p1 = ProtoReader.StartSubItem(b);
						// Inside a packed block, values are read until the block's length is used
						// up.
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) { _p1.Add(b.ReadInt32()); }
						ProtoReader.EndSubItem(__p1, b);
					}
					break;
				}
				
				case 4: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					var _p2 = a. players;
					if (_p2 == null) { _p2 = new List<Proto.LHQGame.LHQResultPlayer>(); }
					fieldNumber = b.FieldNumber;
					// Each player is decoded as its own sub-item, starting from null so the player
					// Read creates the instance. Consecutive field-4 entries are gathered in one
					// pass.
					do { var _s2 = _p2; SubItemToken _t2 = ProtoReader.StartSubItem(b); Proto.LHQGame.LHQResultPlayer _q2 = Read((Proto.LHQGame.LHQResultPlayer) null, b); ProtoReader.EndSubItem(_t2, b); _s2.Add(_q2); } while (b.TryReadFieldHeader(fieldNumber));
					break;
				}
				
				case 5: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. showfinal = b.ReadBoolean();
					break;
				}
				
				case 6: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					// The wire number is mapped back to a member explicitly. An unknown number
					// throws instead of storing an undefined enum value.
					int _num1 = b.ReadInt32();
					global::Proto.gameResultType _cp1 = default(global::Proto.gameResultType);
					switch((int)_num1) {
						case 0: 		_cp1 = global::Proto.gameResultType.Normal; break;
						case 1: 		_cp1 = global::Proto.gameResultType.Huangzhuang; break;
						case 2: 		_cp1 = global::Proto.gameResultType.JieSan; break;
						default: 	b.ThrowEnumException(typeof(global::Proto.gameResultType), (int)_num1); break;
					}
					a. resultType = _cp1;
					break;
				}
				
				case 7: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. thisround = b.ReadInt32();
					break;
				}
				
				case 8: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. totalround = b.ReadInt32();
					break;
				}
				
				case 9: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. hupaiseat = b.ReadInt32();
					break;
				}
				
				case 10: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					a. fangpaoseat = b.ReadInt32();
					break;
				}
				
				// Unrecognized field numbers are kept as extension data on the object rather than
				// skipped, which is what makes the AppendExtensionData call in Write meaningful.
				default: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData(a);
					break;
				}
				
			}
		}
		
		// A message with no fields at all still yields a non-null object.
		if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResult(); ProtoReader.NoteObject(a, b); }
		return a;
	}
	
	/// <summary>
	/// Writes a player's non-default fields in field-number order. The card groups and the optional
	/// hu-data are written as nested length-prefixed messages.
	/// </summary>
	private static void Write(global::Proto.LHQGame.LHQResultPlayer a, global::ProtoBuf.ProtoWriter b) {
		if(((object) a).GetType() != typeof(global::Proto.LHQGame.LHQResultPlayer)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.LHQGame.LHQResultPlayer), ((object) a).GetType());
		}
		
		int num = a. seat;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		var _val1 = a. words;
		if (_val1 != null)
		{
			// Each card group is written through the LHQWord overload below, inside its own
			// sub-item.
			var _s1 = _val1; foreach(Proto.LHQGame.LHQWord ___s1 in _s1) { ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b); SubItemToken _t1 = ProtoWriter.StartSubItem(___s1, b); Write(___s1, b); ProtoWriter.EndSubItem(_t1, b); }
		}
		
		var _val2 = a. cards;
		if (_val2 != null)
		{
			var _s2 = _val2; foreach(int ___s2 in _s2) { ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); ProtoWriter.WriteInt32(___s2, b); }
		}
		
		string str = a. headimgurl;
		if(str != null) {
			// Both null and empty strings are skipped. After a round trip, an empty nickname or
			// head image URL keeps whatever value the constructor gives it.
			if(str != "") {
				ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(str, b);
			}
		}
		
		num = a. id;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		str = a. nickname;
		if(str != null) {
			if(str != "") {
				ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(str, b);
			}
		}
		
		num = a. sex;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. zhongzhuangcount;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. hupaicount;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. dianpaocount;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		num = a. totalscore;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		var _val12 = a. huData;
		if (_val12 != null)
		{
			// Hu-data is a single optional sub-message and is written only when non-null. The work
			// is handed to the Write overload for its type.
			ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b); SubItemToken _t12 = ProtoWriter.StartSubItem(_val12, b); Write(_val12, b); ProtoWriter.EndSubItem(_t12, b);
		}
		
		num = a. localScore;
		if(num != default(int)) {
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes a player sub-item with the same lazy-creation and extension-data rules as the result
	/// reader.
	/// </summary>
	private static global::Proto.LHQGame.LHQResultPlayer Read(global::Proto.LHQGame.LHQResultPlayer a, ProtoReader b) {
		while (b.ReadFieldHeader() > 0)
		{
			int fieldNumber2;
			switch (b.FieldNumber)
			{
				case 1: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. seat = b.ReadInt32();
					break;
				}
				
				case 2: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					var _p2 = a. words;
					if (_p2 == null) { _p2 = new List<Proto.LHQGame.LHQWord>(); }
					fieldNumber2 = b.FieldNumber;
					// Card groups are decoded one sub-item each and added in wire order. Runs of
					// consecutive field-2 entries are read in one pass.
					do { var _s2 = _p2; SubItemToken _t2 = ProtoReader.StartSubItem(b); Proto.LHQGame.LHQWord _q2 = Read((Proto.LHQGame.LHQWord) null, b); ProtoReader.EndSubItem(_t2, b); _s2.Add(_q2); } while (b.TryReadFieldHeader(fieldNumber2));
					break;
				}
				
				case 3: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					var _p3 = a. cards;
					if (_p3 == null) { _p3 = new List<int>(); }
					// Hand cards are accepted packed or unpacked, as with the result's leftover
					// cards.
					if(b.WireType != global::ProtoBuf.WireType.String) {
						fieldNumber2 = b.FieldNumber;
						do { _p3.Add(b.ReadInt32()); } while (b.TryReadFieldHeader(fieldNumber2));
					} else {
						ProtoBuf.SubItemToken __p3 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) { _p3.Add(b.ReadInt32()); }
						ProtoReader.EndSubItem(__p3, b);
					}
					break;
				}
				
				case 4: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					string _str4 = b.ReadString();
					// The property is assigned only when a string was actually returned, so a
					// prior value is never replaced with null.
					if (_str4 != null) { a. headimgurl = _str4; }
					break;
				}
				
				case 5: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. id = b.ReadInt32();
					break;
				}
				
				case 6: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					string _str6 = b.ReadString();
					if (_str6 != null) { a. nickname = _str6; }
					break;
				}
				
				case 7: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. sex = b.ReadInt32();
					break;
				}
				
				case 8: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. zhongzhuangcount = b.ReadInt32();
					break;
				}
				
				case 9: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. hupaicount = b.ReadInt32();
					break;
				}
				
				case 10: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. dianpaocount = b.ReadInt32();
					break;
				}
				
				case 11: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. totalscore = b.ReadInt32();
					break;
				}
				
				case 12: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					// The existing hu-data instance, if any, is passed into Read, so repeated
					// field-12 occurrences merge into one object instead of replacing each other.
					Proto.LHQGame.LHQHuData _q12 = a. huData; SubItemToken _t12 = ProtoReader.StartSubItem(b);
					global::Proto.LHQGame.LHQHuData _val12 = Read(_q12, b); ProtoReader.EndSubItem(_t12, b);
					Proto.LHQGame.LHQHuData _val12nonnull = _val12;
					// Assigns only a non-null result, which keeps any existing hu-data when the
					// nested read returns nothing.
					if (_val12nonnull != null) { a. huData = _val12nonnull; }
					break;
				}
				
				case 13: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					a. localScore = b.ReadInt32();
					break;
				}
				
				default: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData(a);
					break;
				}
				
			}
		}
		
		if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQResultPlayer(); ProtoReader.NoteObject(a, b); }
		return a;
	}
	
	/// <summary>
	/// Writes one card group: its cards (unpacked), its group type, its mark string, its pao type
	/// and its huxi value. Default-valued members are omitted.
	/// </summary>
	private static void Write(global::Proto.LHQGame.LHQWord a, global::ProtoBuf.ProtoWriter b) {
		if(((object) a).GetType() != typeof(global::Proto.LHQGame.LHQWord)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Proto.LHQGame.LHQWord), ((object) a).GetType());
		}
		
		var _val1 = a. cards;
		if (_val1 != null)
		{
			var _s1 = _val1; foreach(int ___s1 in _s1) { ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoWriter.WriteInt32(___s1, b); }
		}
		
		global::Proto.LHQGame.LHQWord.lhqWordType num = a. type;
		if (num != default(global::Proto.LHQGame.LHQWord.lhqWordType)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			// Group types use fixed wire numbers 0 to 7. A type equal to default(lhqWordType) is
			// not written at all, and any unlisted value throws.
			switch(num) {
				case global::Proto.LHQGame.LHQWord.lhqWordType.Chi: 		ProtoWriter.WriteInt32((int) 0, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Peng: 		ProtoWriter.WriteInt32((int) 1, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Kan: 		ProtoWriter.WriteInt32((int) 2, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Wei: 		ProtoWriter.WriteInt32((int) 3, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.ChouWei: 		ProtoWriter.WriteInt32((int) 4, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Pao: 		ProtoWriter.WriteInt32((int) 5, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Ti: 		ProtoWriter.WriteInt32((int) 6, b); break;
				case global::Proto.LHQGame.LHQWord.lhqWordType.Bi: 		ProtoWriter.WriteInt32((int) 7, b); break;
				default: 	ProtoWriter.ThrowEnumException(b, num); break;
			}
		}
		
		string str = a. mark;
		if(str != null) {
			if(str != "") {
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				ProtoWriter.WriteString(str, b);
			}
		}
		
		global::Proto.LHQGame.LHQWord.ePaoType num1 = a. paoType;
		if (num1 != default(global::Proto.LHQGame.LHQWord.ePaoType)) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			// The pao type has its own mapping, 0 to 2, with the same skip-on-default and
			// throw-on-unknown rules.
			switch(num1) {
				case global::Proto.LHQGame.LHQWord.ePaoType.HandPao: 		ProtoWriter.WriteInt32((int) 0, b); break;
				case global::Proto.LHQGame.LHQWord.ePaoType.WeiPao: 		ProtoWriter.WriteInt32((int) 1, b); break;
				case global::Proto.LHQGame.LHQWord.ePaoType.PengPao: 		ProtoWriter.WriteInt32((int) 2, b); break;
				default: 	ProtoWriter.ThrowEnumException(b, num1); break;
			}
		}
		
		int num2 = a. huxi;
		// Zero huxi is omitted, so a zero and an absent value decode the same.
		if(num2 != default(int)) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
		}
		
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes one card group sub-item. Cards may arrive packed or unpacked, and both enums are
	/// translated through explicit switches that throw on unknown wire numbers.
	/// </summary>
	private static global::Proto.LHQGame.LHQWord Read(global::Proto.LHQGame.LHQWord a, ProtoReader b) {
		while (b.ReadFieldHeader() > 0)
		{
			int fieldNumber2;
			switch (b.FieldNumber)
			{
				case 1: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					var _p1 = a. cards;
					if (_p1 == null) { _p1 = new List<int>(); }
					if(b.WireType != global::ProtoBuf.WireType.String) {
						fieldNumber2 = b.FieldNumber;
						do { _p1.Add(b.ReadInt32()); } while (b.TryReadFieldHeader(fieldNumber2));
					} else {
						ProtoBuf.SubItemToken __p1 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) { _p1.Add(b.ReadInt32()); }
						ProtoReader.EndSubItem(__p1, b);
					}
					break;
				}
				
				case 2: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					int num2 = b.ReadInt32();
					global::Proto.LHQGame.LHQWord.lhqWordType _cp2 = default(global::Proto.LHQGame.LHQWord.lhqWordType);
					// Wire numbers 0 to 7 map one-to-one to the group types written above. For
					// example, wire 5 becomes word_Peng.
					switch(num2) {
						case 0: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Chi; break;
						case 1: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Peng; break;
						case 2: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Kan; break;
						case 3: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Wei; break;
						case 4: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.ChouWei; break;
						case 5: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Pao; break;
						case 6: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Ti; break;
						case 7: 		_cp2 = global::Proto.LHQGame.LHQWord.lhqWordType.Bi; break;
						default: 	b.ThrowEnumException(typeof(global::Proto.LHQGame.LHQWord.lhqWordType), num2); break;
					}
					a. type = _cp2;
					break;
				}
				
				case 3: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					string _str3 = b.ReadString();
					// Same null guard as the player strings: the mark is only replaced by a string
					// that was actually read.
					if (_str3 != null) { a. mark = _str3; }
					break;
				}
				
				case 4: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					int num4 = b.ReadInt32();
					global::Proto.LHQGame.LHQWord.ePaoType _cp4 = default(global::Proto.LHQGame.LHQWord.ePaoType);
					switch(num4) {
						case 0: 		_cp4 = global::Proto.LHQGame.LHQWord.ePaoType.HandPao; break;
						case 1: 		_cp4 = global::Proto.LHQGame.LHQWord.ePaoType.WeiPao; break;
						case 2: 		_cp4 = global::Proto.LHQGame.LHQWord.ePaoType.PengPao; break;
						default: 	b.ThrowEnumException(typeof(global::Proto.LHQGame.LHQWord.ePaoType), num4); break;
					}
					a. paoType = _cp4;
					break;
				}
				
				case 5: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					a. huxi = b.ReadInt32();
					break;
				}
				
				// Unknown card-group fields are kept as extension data and written back by the
				// LHQWord Write.
				default: {
					if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData(a);
					break;
				}
				
			}
		}
		
		// An empty card-group sub-item still produces an instance, so the players reader always
		// adds a non-null element.
		if (object.ReferenceEquals(a, null)) { a = new global::Proto.LHQGame.LHQWord(); ProtoReader.NoteObject(a, b); }
		return a;
	}
	
	/// <summary>
	/// Writes a bare pao type as field 1, using the same 0 to 2 numbering as field 4 of a card
	/// group. Unlike the member writes, a default value is written here too.
	/// </summary>
	private static void Write(global::Proto.LHQGame.LHQWord.ePaoType a, global::ProtoBuf.ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch(a) {
			case global::Proto.LHQGame.LHQWord.ePaoType.HandPao: 		ProtoWriter.WriteInt32((int) 0, b); break;
			case global::Proto.LHQGame.LHQWord.ePaoType.WeiPao: 		ProtoWriter.WriteInt32((int) 1, b); break;
			case global::Proto.LHQGame.LHQWord.ePaoType.PengPao: 		ProtoWriter.WriteInt32((int) 2, b); break;
			// An unlisted pao type throws instead of writing an undefined number.
			default: 	ProtoWriter.ThrowEnumException(b, a); break;
		}
	}
}
