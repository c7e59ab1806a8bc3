// Stands in for SQL Server: the pieces of its wire protocol (TDS 7.4) that SqlClient uses.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServer;

/// <summary>One client message: the type of its packets, the status of the first one and the joined data.</summary>
sealed record TdsMessage(byte Type, byte Status, byte[] Data);

/// <summary>Reads whole messages from a socket and writes responses split into packets.</summary>
sealed class TdsStream
{
    readonly NetworkStream red;
    public int PacketSize = 4096;

    public TdsStream(NetworkStream red) { this.red = red; }

    void ReadExactly(byte[] b, int n)
    {
        int leidos = 0;
        while (leidos < n)
        {
            int r = red.Read(b, leidos, n - leidos);
            if (r <= 0) throw new EndOfStreamException();
            leidos += r;
        }
    }

    /// <summary>Null when the client closed the connection.</summary>
    public TdsMessage Read()
    {
        var datos = new MemoryStream();
        byte tipo = 0, estado = 0;
        bool primero = true;
        var cabecera = new byte[8];
        while (true)
        {
            try { ReadExactly(cabecera, 8); }
            catch (Exception) { return null; }
            int largo = BinaryPrimitives.ReadUInt16BigEndian(cabecera.AsSpan(2));
            var cuerpo = new byte[largo - 8];
            try { ReadExactly(cuerpo, cuerpo.Length); }
            catch (Exception) { return null; }
            if (primero) { tipo = cabecera[0]; estado = cabecera[1]; primero = false; }
            datos.Write(cuerpo);
            if ((cabecera[1] & 0x01) != 0) break;
        }
        return new TdsMessage(tipo, estado, datos.ToArray());
    }

    public void Write(byte tipo, byte[] datos)
    {
        int max = PacketSize - 8;
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, datos.Length - pos);
            bool ultimo = pos + n >= datos.Length;
            var p = new byte[n + 8];
            p[0] = tipo;
            p[1] = (byte)(ultimo ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            // Bytes 4 and 5, the SPID, stay zero in every packet, where SQL Server puts the
            // session's process id there.
            p[6] = id++;
            Buffer.BlockCopy(datos, pos, p, 8, n);
            red.Write(p, 0, p.Length);
            pos += n;
        } while (pos < datos.Length);
        red.Flush();
    }
}

/// <summary>Little-endian reader over a message's data.</summary>
sealed class TdsReader
{
    public readonly byte[] B;
    public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool Fin => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = B.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Utf16(int caracteres) { var s = Encoding.Unicode.GetString(B, Pos, caracteres * 2); Pos += caracteres * 2; return s; }
    public string BVarchar() => Utf16(U8());
    public void SkipAllHeaders() { uint total = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += (int)total; }

    /// <summary>Reads a PLP value (nvarchar(max), varbinary(max)); null for NULL.</summary>
    public byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var m = new MemoryStream();
        while (true)
        {
            uint trozo = U32();
            if (trozo == 0) break;
            m.Write(B, Pos, (int)trozo);
            Pos += (int)trozo;
        }
        return m.ToArray();
    }

    /// <summary>Reads one RPC parameter value after its TYPE_INFO; the CLR value or DBNull.</summary>
    public object Valor()
    {
        byte tipo = U8();
        switch (tipo)
        {
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: // nvarchar, varchar, nchar, char
            {
                ushort max = U16();
                Pos += 5; // collation
                bool unicode = tipo == 0xE7 || tipo == 0xEF;
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { ushort n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                if (b == null) return DBNull.Value;
                return unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0x63: case 0x23: case 0x22: // ntext, text, image (SqlClient: statements over 4000 characters)
            {
                U32(); // max length
                if (tipo != 0x22) Pos += 5; // collation
                uint n = U32();
                if (n == 0xFFFFFFFF) return DBNull.Value;
                var b = Bytes((int)n);
                return tipo == 0x63 ? Encoding.Unicode.GetString(b) : tipo == 0x23 ? Encoding.Latin1.GetString(b) : b;
            }
            case 0xA5: case 0xAD: // varbinary, binary
            {
                ushort max = U16();
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { ushort n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                return b == null ? DBNull.Value : b;
            }
            case 0x26: // INTN
            {
                U8();
                byte n = U8();
                return n switch { 0 => DBNull.Value, 1 => (object)(int)U8(), 2 => (int)(short)U16(), 4 => (int)U32(), _ => (long)U64() };
            }
            case 0x68: // BITN
            {
                U8();
                byte n = U8();
                return n == 0 ? DBNull.Value : U8() != 0;
            }
            case 0x6D: // FLTN
            {
                U8();
                byte n = U8();
                if (n == 0) return DBNull.Value;
                if (n == 4) { var f = BitConverter.Int32BitsToSingle((int)U32()); return (double)f; }
                return BitConverter.Int64BitsToDouble((long)U64());
            }
            case 0x6E: // MONEYN
            {
                U8();
                byte n = U8();
                if (n == 0) return DBNull.Value;
                long v = n == 4 ? (int)U32() : ((long)U32() << 32) | U32();
                return v / 10000m;
            }
            case 0x6F: // DATETIMN
            {
                U8();
                byte n = U8();
                if (n == 0) return DBNull.Value;
                if (n == 4) { ushort d = U16(); ushort m = U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); }
                int dias = (int)U32(); uint t = U32();
                return new DateTime(1900, 1, 1).AddDays(dias).AddTicks((long)Math.Round(t * (10_000_000.0 / 300)));
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                U8(); U8(); byte escala = U8();
                byte n = U8();
                if (n == 0) return DBNull.Value;
                byte signo = U8();
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true, isBigEndian: false);
                if (signo == 0) mag = -mag;
                return (decimal)mag / (decimal)BigInteger.Pow(10, escala);
            }
            case 0x24: // GUID
            {
                U8();
                byte n = U8();
                return n == 0 ? DBNull.Value : new Guid(Bytes(16));
            }
            case 0x28: // DATE
            {
                byte n = U8();
                if (n == 0) return DBNull.Value;
                int d = B[Pos] | (B[Pos + 1] << 8) | (B[Pos + 2] << 16); Pos += 3;
                return new DateTime(1, 1, 1).AddDays(d);
            }
            case 0x2A: // DATETIME2
            {
                byte escala = U8();
                byte n = U8();
                if (n == 0) return DBNull.Value;
                int bt = n - 3;
                ulong t = 0;
                for (int i = 0; i < bt; i++) t |= (ulong)B[Pos + i] << (8 * i);
                Pos += bt;
                int d = B[Pos] | (B[Pos + 1] << 8) | (B[Pos + 2] << 16); Pos += 3;
                return new DateTime(1, 1, 1).AddDays(d).AddTicks((long)(t * (ulong)Math.Pow(10, 7 - escala)));
            }
            case 0x30: return (int)U8();
            case 0x32: return U8() != 0;
            case 0x34: return (int)(short)U16();
            case 0x38: return (int)U32();
            case 0x7F: return (long)U64();
            default:
                throw new NotSupportedException("tipo de parámetro TDS 0x" + tipo.ToString("X2"));
        }
    }
}

/// <summary>Builds the tokens of a response.</summary>
sealed class TdsWriter
{
    public readonly MemoryStream M = new();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public void U8(byte v) => M.WriteByte(v);
    public void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); M.Write(s); }
    public void U32(uint v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(s, v); M.Write(s); }
    public void U64(ulong v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(s, v); M.Write(s); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BVarchar(string s) { s ??= ""; U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => M.ToArray();

    void EnvChange(byte tipo, byte[] nuevo, byte[] viejo)
    {
        U8(0xE3);
        U16(1 + 1 + nuevo.Length + 1 + viejo.Length);
        U8(tipo);
        U8((byte)nuevo.Length); Bytes(nuevo);
        U8((byte)viejo.Length); Bytes(viejo);
    }

    public void EnvChangeString(byte tipo, string nuevo, string viejo)
    {
        var n = Encoding.Unicode.GetBytes(nuevo);
        var v = Encoding.Unicode.GetBytes(viejo);
        U8(0xE3);
        U16(1 + 1 + n.Length + 1 + v.Length);
        U8(tipo);
        U8((byte)nuevo.Length); Bytes(n);
        U8((byte)viejo.Length); Bytes(v);
    }

    /// <summary>
    /// The collation sent is always the same fixed value, where SQL Server sends the collation of
    /// the database in use.
    /// </summary>
    public void EnvChangeCollation() => EnvChange(7, Collation, Array.Empty<byte>());
    public void EnvChangeBeginTran(long id) => EnvChange(8, BitConverter.GetBytes(id), Array.Empty<byte>());
    public void EnvChangeEndTran(byte tipo, long id) => EnvChange(tipo, Array.Empty<byte>(), BitConverter.GetBytes(id));

    public void LoginAck()
    {
        const string programa = "Microsoft SQL Server";
        U8(0xAD);
        U16(1 + 4 + 1 + programa.Length * 2 + 4);
        U8(1);
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarchar(programa);
        // The version bytes are fixed, whereas SQL Server sends its own build.
        Bytes(new byte[] { 16, 0, 0x03, 0xE8 });
    }

    public void Done(ushort estado, ushort comando, long filas, byte token = 0xFD)
    {
        U8(token);
        U16(estado);
        U16(comando);
        U64((ulong)filas);
    }

    public void Error(int numero, string mensaje, byte clase = 16, byte estado = 1)
    {
        mensaje ??= "";
        // The server name is fixed, the procedure name is always empty and the line number is
        // always 1, where SQL Server sends its instance name, the procedure that failed and the
        // line of the batch or procedure where the error occurred.
        const string servidor = "SqlServerStandIn";
        U8(0xAA);
        U16(4 + 1 + 1 + 2 + mensaje.Length * 2 + 1 + servidor.Length * 2 + 1 + 4);
        U32((uint)numero);
        U8(estado);
        U8(clase);
        UsVarchar(mensaje);
        BVarchar(servidor);
        BVarchar("");
        U32(1);
    }

    public void ReturnStatus(int v) { U8(0x79); U32((uint)v); }

    public static byte[] PreLoginRespuesta()
    {
        // VERSION, ENCRYPTION (2 = not supported: the client logs in without TLS), INSTOPT, THREADID, MARS
        var opciones = new (byte token, byte[] datos)[]
        {
            (0, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, new byte[] { 0, 0, 0, 0 }),
            (4, new byte[] { 0 }),
        };
        var m = new MemoryStream();
        int offset = opciones.Length * 5 + 1;
        foreach (var (t, d) in opciones)
        {
            m.WriteByte(t);
            m.WriteByte((byte)(offset >> 8)); m.WriteByte((byte)offset);
            m.WriteByte((byte)(d.Length >> 8)); m.WriteByte((byte)d.Length);
            offset += d.Length;
        }
        m.WriteByte(0xFF);
        foreach (var (_, d) in opciones) m.Write(d);
        return m.ToArray();
    }
}
