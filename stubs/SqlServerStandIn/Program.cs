// A stand-in for SQL Server, so that the samples browser's "Show Execution Result" runs on this
// machine. It runs no SQL and holds no data. It speaks just enough of the TDS protocol for
// System.Data.SqlClient: a pre-login that offers no encryption, any login, SQL batches and RPC
// requests (sp_executesql with its parameters). To each statement it answers one row that shows
// what it received, the statement's text and each parameter's value under the parameter's name,
// then a DONE that reports 0 rows affected.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        const int PacketSize = 4096;
        // LCID 1033, case and accent insensitive, sort id 52 (code page 1252).
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        /// <summary>
        /// Listens on 127.0.0.1, on SQL Server's port 1433 unless the first argument names another,
        /// and serves each client on its own thread until the client closes.
        /// </summary>
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = Read(stream, out type)) != null)
                    {
                        if (type == 18)
                            Send(stream, PreLogin());
                        else if (type == 16)
                            Send(stream, Login());
                        else if (type == 1)
                            Send(stream, Answer(Batch(message), 0xFD));
                        else if (type == 3)
                            Send(stream, Answer(Rpc(message), 0xFE));
                    }
                }
                catch (Exception exception)
                {
                    Console.WriteLine("Connection closed: " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Reads the packets of one message up to the one marked end of message; null when the
        /// client has closed.
        /// </summary>
        static byte[] Read(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadExactly(stream, header)) return null;
                type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, payload)) return null;
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
                if ((count = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            return true;
        }

        /// <summary>
        /// Sends a message as tabular-result packets (type 4) of at most PacketSize bytes.
        /// </summary>
        static void Send(Stream stream, byte[] message)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, message.Length - offset);
                byte[] packet = new byte[length + 8];
                packet[0] = 4;
                packet[1] = (byte)(offset + length == message.Length ? 1 : 0);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = id++;
                Buffer.BlockCopy(message, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < message.Length);
        }

        /// <summary>
        /// Options version 11.0, encryption not supported, a valid instance, thread id, no MARS.
        /// </summary>
        static byte[] PreLogin()
        {
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                writer.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            writer.Write((byte)0xFF);
            foreach (byte[] option in options)
                writer.Write(option);
            return ((MemoryStream)writer.BaseStream).ToArray();
        }

        /// <summary>
        /// Accepts any login: the collation, the login acknowledgement for TDS 7.4 and a DONE.
        /// </summary>
        static byte[] Login()
        {
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            writer.Write((byte)0xE3);
            writer.Write((ushort)(Collation.Length + 3));
            writer.Write((byte)7);
            writer.Write((byte)Collation.Length);
            writer.Write(Collation);
            writer.Write((byte)0);
            string name = "SQL Server stand-in";
            writer.Write((byte)0xAD);
            writer.Write((ushort)(10 + name.Length * 2));
            writer.Write(new byte[] { 1, 0x74, 0, 0, 4 });
            WriteName(writer, name);
            writer.Write(new byte[] { 11, 0, 0, 0 });
            WriteDone(writer, 0xFD, 0);
            return ((MemoryStream)writer.BaseStream).ToArray();
        }

        /// <summary>
        /// A SQL batch: the headers, then the statement's text.
        /// </summary>
        static List<KeyValuePair<string, string>> Batch(byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Statement", Encoding.Unicode.GetString(message, headers, message.Length - headers)) };
        }

        /// <summary>
        /// An RPC request: the headers, the procedure's id or name, its option flags, then its
        /// parameters. The first parameter of sp_executesql is the statement, the second the
        /// parameters' declarations.
        /// </summary>
        static List<KeyValuePair<string, string>> Rpc(byte[] message)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(message));
            reader.ReadBytes(reader.ReadInt32() - 4);
            ushort nameLength = reader.ReadUInt16();
            reader.ReadBytes(nameLength == 0xFFFF ? 2 : nameLength * 2);
            reader.ReadUInt16();
            List<KeyValuePair<string, string>> received = new List<KeyValuePair<string, string>>();
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
                reader.ReadByte();
                if (name == "")
                    name = received.Count == 0 ? "Statement" : received.Count == 1 ? "@params" : "Parameter" + (received.Count + 1);
                received.Add(new KeyValuePair<string, string>(name, Value(reader)));
            }
            return received;
        }

        /// <summary>
        /// Reads a parameter's type and value, and gives the value as text; null for NULL.
        /// </summary>
        static string Value(BinaryReader reader)
        {
            byte type = reader.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x6D: // FLTN
                case 0x68: // BITN
                case 0x6F: // DATETIMN
                    reader.ReadByte();
                    byte[] data = reader.ReadBytes(reader.ReadByte());
                    if (data.Length == 0) return null;
                    if (type == 0x26)
                        return (data.Length == 1 ? data[0] : data.Length == 2 ? BitConverter.ToInt16(data, 0) : data.Length == 4 ? BitConverter.ToInt32(data, 0) : BitConverter.ToInt64(data, 0)).ToString(CultureInfo.InvariantCulture);
                    if (type == 0x6D)
                        return data.Length == 4 ? BitConverter.ToSingle(data, 0).ToString("R", CultureInfo.InvariantCulture) : BitConverter.ToDouble(data, 0).ToString("R", CultureInfo.InvariantCulture);
                    if (type == 0x68)
                        return (data[0] != 0).ToString();
                    DateTime date = data.Length == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) * 10 / 3.0));
                    return date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    ushort maxLength = reader.ReadUInt16();
                    reader.ReadBytes(5);
                    if (maxLength != 0xFFFF)
                    {
                        ushort length = reader.ReadUInt16();
                        return length == 0xFFFF ? null : Encoding.Unicode.GetString(reader.ReadBytes(length));
                    }
                    if (reader.ReadUInt64() == ulong.MaxValue) return null;
                    MemoryStream chunks = new MemoryStream();
                    for (int chunk; (chunk = reader.ReadInt32()) != 0; )
                        chunks.Write(reader.ReadBytes(chunk), 0, chunk);
                    return Encoding.Unicode.GetString(chunks.ToArray());
                case 0x63: // NTEXT
                    reader.ReadBytes(9);
                    int textLength = reader.ReadInt32();
                    return textLength == -1 ? null : Encoding.Unicode.GetString(reader.ReadBytes(textLength));
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        /// <summary>
        /// One result set of one row, a column of nvarchar(max) for each value received, then the
        /// closing DONE (0xFD after a batch, 0xFE after an RPC) that counts 0 rows.
        /// </summary>
        static byte[] Answer(List<KeyValuePair<string, string>> received, byte done)
        {
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            writer.Write((byte)0x81);
            writer.Write((ushort)received.Count);
            foreach (KeyValuePair<string, string> column in received)
            {
                writer.Write(0u);
                writer.Write((ushort)1);
                writer.Write((byte)0xE7);
                writer.Write((ushort)0xFFFF);
                writer.Write(Collation);
                WriteName(writer, column.Key);
            }
            writer.Write((byte)0xD1);
            foreach (KeyValuePair<string, string> column in received)
            {
                if (column.Value == null)
                {
                    writer.Write(ulong.MaxValue);
                    continue;
                }
                byte[] data = Encoding.Unicode.GetBytes(column.Value);
                writer.Write((ulong)data.Length);
                if (data.Length > 0)
                {
                    writer.Write(data.Length);
                    writer.Write(data);
                }
                writer.Write(0);
            }
            WriteDone(writer, done, 0x10);
            return ((MemoryStream)writer.BaseStream).ToArray();
        }

        static void WriteName(BinaryWriter writer, string name)
        {
            writer.Write((byte)name.Length);
            writer.Write(Encoding.Unicode.GetBytes(name));
        }

        static void WriteDone(BinaryWriter writer, byte token, ushort status)
        {
            writer.Write(token);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(0UL);
        }
    }
}
