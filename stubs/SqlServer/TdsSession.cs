// Stand-in for SQL Server: the part of TDS 7.4 that System.Data.SqlClient speaks when it calls
// stored procedures (PRELOGIN without encryption, LOGIN7, RPC), answered with result sets, row
// counts and errors. Any login is taken.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsSession
{
    const byte PreLogin = 0x12, Login7 = 0x10, Rpc = 0x03, Attention = 0x06, Reply = 0x04;
    const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime SqlEpoch = new(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly ProcedureHost host;

    public TdsSession(TcpClient client, ProcedureHost host)
    {
        this.client = client;
        stream = client.GetStream();
        this.host = host;
    }

    public void Run()
    {
        using (client)
        {
            try
            {
                while (ReadMessage(out byte type, out byte[] message))
                {
                    switch (type)
                    {
                        case PreLogin: Send(PreLoginReply()); break;
                        // Every LOGIN7 gets a LOGINACK, whatever user and password it carries; SQL
                        // Server checks them and answers a bad login with an error.
                        case Login7: Send(LoginReply()); break;
                        case Rpc: Send(RpcReply(message)); break;
                        // Nothing is cancelled here, since each RPC is answered in full before the
                        // next message is read; SQL Server stops the running request.
                        case Attention: Send(Done(0xFD, 0x20, 0, 0)); break;
                        // Any other packet type, a SQL batch among them, ends the connection; SQL
                        // Server runs SQL batches.
                        default: return;
                    }
                }
            }
            catch (IOException) { }
        }
    }

    /// <summary>Joins packets until the one with the end-of-message bit.</summary>
    bool ReadMessage(out byte type, out byte[] message)
    {
        var body = new MemoryStream();
        type = 0;
        message = null;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return false;
            type = header[0];
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var payload = new byte[length - 8];
            if (!ReadExactly(payload)) return false;
            body.Write(payload);
            if ((header[1] & 0x01) != 0) break;
        }
        message = body.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] message)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, message.Length - offset);
            var packet = new byte[chunk + 8];
            packet[0] = Reply;
            packet[1] = (byte)(offset + chunk == message.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(message, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < message.Length);
        stream.Flush();
    }

    static byte[] PreLoginReply()
    {
        // Option table: VERSION (6 bytes) and ENCRYPTION (1 byte, 02 = not supported).
        return new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF,
                            0x10, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 };
    }

    static byte[] LoginReply()
    {
        var w = new TokenWriter();
        var ack = new TokenWriter();
        ack.Byte(0x01);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 0x10, 0x00, 0x00, 0x00 });
        w.Byte(0xAD);
        w.UShort((ushort)ack.Length);
        w.Bytes(ack.ToArray());
        // The only ENVCHANGE sent is the collation; SQL Server also reports the database, language
        // and packet size.
        w.Byte(0xE3);
        w.UShort((ushort)(1 + 1 + Collation.Length + 1));
        w.Byte(0x07);
        w.Byte((byte)Collation.Length);
        w.Bytes(Collation);
        w.Byte(0x00);
        w.Bytes(Done(0xFD, 0x00, 0, 0));
        return w.ToArray();
    }

    byte[] RpcReply(byte[] message)
    {
        string procedure = "";
        var w = new TokenWriter();
        try
        {
            var reader = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            reader.ReadBytes((int)reader.ReadUInt32() - 4);   // ALL_HEADERS
            ushort nameLength = reader.ReadUInt16();
            procedure = nameLength == 0xFFFF ? "#" + reader.ReadUInt16() : Unicode(reader.ReadBytes(nameLength * 2));
            procedure = procedure.Split('.').Last().Trim('[', ']');
            reader.ReadUInt16();   // option flags
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                string name = Unicode(reader.ReadBytes(reader.ReadByte() * 2));
                reader.ReadByte();   // status flags
                parameters[name] = ReadValue(reader);
            }
            foreach (StatementResult result in host.Execute(procedure, parameters))
            {
                if (result.Set != null) WriteResultSet(w, result.Set);
                w.Bytes(Done(0xFF, 0x11, result.Command, result.Set != null ? result.Set.Rows.Count : result.RowsChanged));
            }
            // The return status is always 0 here, where SQL Server sends the procedure's RETURN
            // value.
            w.Byte(0x79);
            w.Int(0);
            w.Bytes(Done(0xFE, 0x00, 0xE0, 0));
        }
        catch (Exception ex) when (ex is not IOException)
        {
            // Any failure of the call goes back as an error; the connection stays usable.
            w = new TokenWriter();
            WriteError(w, ex is ProcedureException known ? known.Number : 50000, ex.Message, procedure);
            w.Bytes(Done(0xFE, 0x02, 0xE0, 0));
        }
        return w.ToArray();
    }

    static string Unicode(byte[] bytes) => Encoding.Unicode.GetString(bytes);

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0xE7:   // NVARCHAR
            case 0xEF:   // NCHAR
            {
                ushort max = r.ReadUInt16();
                r.ReadBytes(5);
                if (max == 0xFFFF) return ReadPlp(r);
                ushort length = r.ReadUInt16();
                return length == 0xFFFF ? null : Unicode(r.ReadBytes(length));
            }
            case 0x26:   // INTN
            {
                r.ReadByte();
                byte length = r.ReadByte();
                return length switch { 0 => null, 1 => (long)r.ReadByte(), 2 => (long)r.ReadInt16(), 4 => (long)r.ReadInt32(), _ => r.ReadInt64() };
            }
            case 0x68:   // BITN
            {
                r.ReadByte();
                return r.ReadByte() == 0 ? null : (long)r.ReadByte();
            }
            case 0x6D:   // FLTN
            {
                r.ReadByte();
                byte length = r.ReadByte();
                return length switch { 0 => null, 4 => (double)r.ReadSingle(), _ => r.ReadDouble() };
            }
            case 0x6F:   // DATETIMN
            {
                r.ReadByte();
                byte length = r.ReadByte();
                if (length == 0) return null;
                if (length == 4) return SqlEpoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                int days = r.ReadInt32();
                uint ticks = r.ReadUInt32();
                return SqlEpoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            }
            default:
                // A type not listed, such as a decimal or binary parameter, fails the whole call
                // with error 50000 here, though SQL Server accepts it.
                throw new InvalidDataException($"parameter type 0x{type:X2} is not handled by the stand-in");
        }
    }

    static string ReadPlp(BinaryReader r)
    {
        ulong total = r.ReadUInt64();
        if (total == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
            bytes.Write(r.ReadBytes((int)chunk));
        return Unicode(bytes.ToArray());
    }

    static void WriteResultSet(TokenWriter w, ResultSet set)
    {
        w.Byte(0x81);
        w.UShort((ushort)set.Names.Count);
        for (int i = 0; i < set.Names.Count; i++)
        {
            w.Int(0);
            w.UShort(0x0001);   // nullable
            switch (set.Types[i])
            {
                case ColumnType.Int: w.Byte(0x26); w.Byte(4); break;
                case ColumnType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case ColumnType.Float: w.Byte(0x6D); w.Byte(8); break;
                default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;
            }
            w.BVarChar(set.Names[i]);
        }
        foreach (object[] row in set.Rows)
        {
            w.Byte(0xD1);
            for (int i = 0; i < row.Length; i++)
                WriteValue(w, set.Types[i], row[i]);
        }
    }

    static void WriteValue(TokenWriter w, ColumnType type, object value)
    {
        bool isNull = value == null || value is DBNull;
        switch (type)
        {
            case ColumnType.Int:
                if (isNull) { w.Byte(0); break; }
                w.Byte(4);
                w.Int(Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture));
                break;
            case ColumnType.Float:
                if (isNull) { w.Byte(0); break; }
                w.Byte(8);
                w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture)));
                break;
            case ColumnType.DateTime:
                if (isNull) { w.Byte(0); break; }
                DateTime time = DateTime.Parse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                w.Byte(8);
                w.Int((time.Date - SqlEpoch).Days);
                w.Int((int)Math.Round(time.TimeOfDay.TotalMilliseconds * 3 / 10));
                break;
            default:
                if (isNull) { w.Bytes(BitConverter.GetBytes(ulong.MaxValue)); break; }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                w.Bytes(BitConverter.GetBytes((ulong)text.Length));
                if (text.Length > 0)
                {
                    w.Int(text.Length);
                    w.Bytes(text);
                }
                w.Int(0);
                break;
        }
    }

    static void WriteError(TokenWriter w, int number, string message, string procedure)
    {
        var e = new TokenWriter();
        e.Int(number);
        e.Byte(1);    // state
        e.Byte(16);   // class
        e.UShort((ushort)message.Length);
        e.Bytes(Encoding.Unicode.GetBytes(message));
        e.BVarChar("127.0.0.1");
        e.BVarChar(procedure);
        e.Int(1);
        w.Byte(0xAA);
        w.UShort((ushort)e.Length);
        w.Bytes(e.ToArray());
    }

    static byte[] Done(byte token, ushort status, ushort command, long rows)
    {
        var w = new TokenWriter();
        w.Byte(token);
        w.UShort(status);
        w.UShort(command);
        w.Bytes(BitConverter.GetBytes(rows));
        return w.ToArray();
    }
}

/// <summary>Little-endian token bytes, as TDS writes them.</summary>
sealed class TokenWriter
{
    readonly MemoryStream bytes = new();
    public int Length => (int)bytes.Length;
    public void Byte(byte b) => bytes.WriteByte(b);
    public void Bytes(byte[] b) => bytes.Write(b);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s)
    {
        Byte((byte)s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }
    public byte[] ToArray() => bytes.ToArray();
}
