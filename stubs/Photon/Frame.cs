/*
 * Stand-in wire format for the Photon client library (ExitGames.Client.Photon) and the game-server
 * stand-in: the one place that writes and reads an operation, an operation response or an event as
 * a length-prefixed frame. It is this stand-in's own plain framing, not Photon's protocol.
 *
 * Frame: int32 little-endian length of the body, then the body:
 *   kind (1 byte: 1 operation, 2 response, 3 event), code (1 byte), return code (int16),
 *   debug message (1 byte 0 = null / 1 = present, then int32 byte count + UTF-8),
 *   parameter count (uint16), then per parameter: key (1 byte), type tag (1 byte), value.
 * Value tags: 0 null, 1 int (int32), 2 string (int32 byte count + UTF-8), 3 byte[] (int32 count +
 * bytes), 4 short (int16).
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Stubs.Photon
{
    public enum FrameKind : byte
    {
        Operation = 1,
        Response = 2,
        Event = 3,
    }

    /// <summary>One operation (client to server), response or event (server to client).</summary>
    public class Frame
    {
        public FrameKind Kind;
        public byte Code;
        public short ReturnCode;
        public string DebugMessage;
        public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();
    }

    public static class FrameCodec
    {
        /// <summary>Frames larger than this are refused on reading.</summary>
        private const int MaxBodySize = 16 * 1024 * 1024;

        private const byte TagNull = 0, TagInt = 1, TagString = 2, TagBytes = 3, TagShort = 4;

        /// <summary>The whole frame, length prefix included, ready to be written in one call.</summary>
        public static byte[] Encode(Frame frame)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            w.Write(0); // room for the length
            w.Write((byte)frame.Kind);
            w.Write(frame.Code);
            w.Write(frame.ReturnCode);
            if (frame.DebugMessage == null)
            {
                w.Write((byte)0);
            }
            else
            {
                w.Write((byte)1);
                WriteBytes(w, Encoding.UTF8.GetBytes(frame.DebugMessage));
            }
            Dictionary<byte, object> parameters = frame.Parameters ?? new Dictionary<byte, object>();
            w.Write((ushort)parameters.Count);
            foreach (KeyValuePair<byte, object> p in parameters)
            {
                w.Write(p.Key);
                switch (p.Value)
                {
                    case null:
                        w.Write(TagNull);
                        break;
                    case int i:
                        w.Write(TagInt);
                        w.Write(i);
                        break;
                    case string s:
                        w.Write(TagString);
                        WriteBytes(w, Encoding.UTF8.GetBytes(s));
                        break;
                    case byte[] b:
                        w.Write(TagBytes);
                        WriteBytes(w, b);
                        break;
                    case short sh:
                        w.Write(TagShort);
                        w.Write(sh);
                        break;
                    default:
                        throw new NotSupportedException("parameter " + p.Key + ": values of type " + p.Value.GetType() + " can't be framed");
                }
            }
            w.Flush();
            byte[] result = body.ToArray();
            BinaryPrimitives.WriteInt32LittleEndian(result, result.Length - 4);
            return result;
        }

        public static void Write(Stream stream, Frame frame)
        {
            byte[] data = Encode(frame);
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads one frame. Returns null when the stream ends cleanly before a frame starts; throws
        /// EndOfStreamException when it ends inside one and InvalidDataException on a malformed one.
        /// </summary>
        public static Frame Read(Stream stream)
        {
            byte[] head = new byte[4];
            int got = 0;
            while (got < 4)
            {
                int n = stream.Read(head, got, 4 - got);
                if (n == 0)
                {
                    if (got == 0)
                        return null;
                    throw new EndOfStreamException("stream ended inside a frame header");
                }
                got += n;
            }
            int length = BinaryPrimitives.ReadInt32LittleEndian(head);
            if (length < 0 || length > MaxBodySize)
                throw new InvalidDataException("bad frame length " + length);
            byte[] body = new byte[length];
            stream.ReadExactly(body, 0, length);
            return Decode(body);
        }

        private static Frame Decode(byte[] body)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(body));
            try
            {
                Frame frame = new Frame();
                frame.Kind = (FrameKind)r.ReadByte();
                if (frame.Kind != FrameKind.Operation && frame.Kind != FrameKind.Response && frame.Kind != FrameKind.Event)
                    throw new InvalidDataException("unknown frame kind " + (byte)frame.Kind);
                frame.Code = r.ReadByte();
                frame.ReturnCode = r.ReadInt16();
                if (r.ReadByte() != 0)
                    frame.DebugMessage = Encoding.UTF8.GetString(ReadBytes(r));
                int count = r.ReadUInt16();
                for (int i = 0; i < count; i++)
                {
                    byte key = r.ReadByte();
                    byte tag = r.ReadByte();
                    object value;
                    switch (tag)
                    {
                        case TagNull: value = null; break;
                        case TagInt: value = r.ReadInt32(); break;
                        case TagString: value = Encoding.UTF8.GetString(ReadBytes(r)); break;
                        case TagBytes: value = ReadBytes(r); break;
                        case TagShort: value = r.ReadInt16(); break;
                        default: throw new InvalidDataException("unknown value tag " + tag);
                    }
                    frame.Parameters[key] = value;
                }
                if (r.BaseStream.Position != body.Length)
                    throw new InvalidDataException("trailing bytes in frame");
                return frame;
            }
            catch (EndOfStreamException)
            {
                throw new InvalidDataException("frame body is shorter than its contents");
            }
        }

        private static void WriteBytes(BinaryWriter w, byte[] data)
        {
            w.Write(data.Length);
            w.Write(data);
        }

        private static byte[] ReadBytes(BinaryReader r)
        {
            int n = r.ReadInt32();
            if (n < 0 || n > r.BaseStream.Length - r.BaseStream.Position)
                throw new InvalidDataException("bad byte count " + n);
            return r.ReadBytes(n);
        }
    }
}
