// Stands in for SQL Server: result sets read from PostgreSQL and sent with the column types SQL Server would use.
using System.Numerics;
using System.Text;
using Npgsql;

namespace SqlServer;

/// <summary>
/// Reads a whole PostgreSQL result into memory and maps each column's type name, with any
/// parenthesized modifier removed, to one of a few TDS types. It then writes the column metadata
/// token, followed by one row token per row. Unlike SQL Server, which sends each column's declared
/// type, sizes here come from the data. A text column goes out as nvarchar(max) only when some
/// value is longer than 4000 characters, and nvarchar(4000) otherwise. Date and timestamp with time
/// zone columns go out as datetime.
/// </summary>
enum TipoColumna { Entero, Bit, Decimal, Real, FechaHora, Texto, Binario, Guid }

sealed class Columna
{
    public string Nombre;
    public TipoColumna Tipo;
    public int Tamano;       // bytes of an integer or real
    public int Precision = 38, Escala;
    public bool Max;         // nvarchar(max) / varbinary(max)
}

/// <summary>One result set, read whole before it is sent (the long texts and decimal scales are known then).</summary>
sealed class Resultado
{
    public List<Columna> Columnas = new();
    public List<object[]> Filas = new();

    public static Resultado Leer(NpgsqlDataReader r, IReadOnlyList<string> nombres)
    {
        var res = new Resultado();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var c = new Columna { Nombre = NombreColumna(r, i, nombres) };
            switch (System.Text.RegularExpressions.Regex.Replace(r.GetDataTypeName(i), @"\(.*?\)", ""))
            {
                case "bigint": c.Tipo = TipoColumna.Entero; c.Tamano = 8; break;
                case "integer": c.Tipo = TipoColumna.Entero; c.Tamano = 4; break;
                case "smallint": c.Tipo = TipoColumna.Entero; c.Tamano = 2; break;
                case "boolean": c.Tipo = TipoColumna.Bit; break;
                case "numeric": c.Tipo = TipoColumna.Decimal; break;
                case "double precision": c.Tipo = TipoColumna.Real; c.Tamano = 8; break;
                case "real": c.Tipo = TipoColumna.Real; c.Tamano = 4; break;
                case "timestamp without time zone": case "timestamp with time zone": case "date":
                    c.Tipo = TipoColumna.FechaHora; break;
                case "bytea": c.Tipo = TipoColumna.Binario; break;
                case "uuid": c.Tipo = TipoColumna.Guid; break;
                default: c.Tipo = TipoColumna.Texto; break;
            }
            res.Columnas.Add(c);
        }
        while (r.Read())
        {
            var fila = new object[r.FieldCount];
            for (int i = 0; i < fila.Length; i++)
            {
                object v;
                if (r.IsDBNull(i)) v = null;
                else switch (res.Columnas[i].Tipo)
                {
                    case TipoColumna.Texto:
                        try { v = r.GetString(i); } catch (InvalidCastException) { v = r.GetValue(i)?.ToString(); }
                        break;
                    case TipoColumna.FechaHora: v = r.GetDateTime(i); break;
                    default: v = r.GetValue(i); break;
                }
                fila[i] = v;
            }
            res.Filas.Add(fila);
        }
        foreach (var (c, i) in res.Columnas.Select((c, i) => (c, i)))
        {
            if (c.Tipo == TipoColumna.Decimal)
            {
                int escala = 0, enteros = 1;
                foreach (var f in res.Filas)
                    if (f[i] is decimal d)
                    {
                        escala = Math.Max(escala, d.Scale);
                        enteros = Math.Max(enteros, Math.Truncate(Math.Abs(d)).ToString().Length);
                    }
                // Unlike SQL Server, which sends a column's declared precision and scale,
                // precision stays 38 and the scale comes from the rows. For example, values 3.5
                // and 120.25 give escala 2 and enteros 3, so the scale is min(2, 25) = 2.
                c.Escala = Math.Min(escala, Math.Max(0, 28 - enteros));
            }
            else if (c.Tipo == TipoColumna.Texto)
                c.Max = res.Filas.Any(f => f[i] is string s && s.Length > 4000);
            else if (c.Tipo == TipoColumna.Binario)
                c.Max = res.Filas.Any(f => f[i] is byte[] b && b.Length > 8000);
        }
        return res;
    }

    /// <summary>The name as the T-SQL text spelled it, else PostgreSQL's (which folded it to lower case).</summary>
    static string NombreColumna(NpgsqlDataReader r, int i, IReadOnlyList<string> nombres)
    {
        string pg = r.GetName(i);
        // Names that PostgreSQL folded to lower case stay lower case unless the T-SQL text spelled
        // them, whereas SQL Server keeps the declared case.
        if (nombres == null) return pg == "?column?" ? "" : pg;
        if (!nombres.Contains(null) && nombres.Count == r.FieldCount) return nombres[i];
        foreach (var n in nombres)
            if (n != null && n.Equals(pg, StringComparison.OrdinalIgnoreCase)) return n;
        return pg == "?column?" ? "" : pg;
    }

    public void Escribir(TdsWriter w)
    {
        w.U8(0x81);
        w.U16(Columnas.Count);
        foreach (var c in Columnas)
        {
            w.U32(0);
            w.U16(0x0009);
            switch (c.Tipo)
            {
                case TipoColumna.Entero: w.U8(0x26); w.U8((byte)c.Tamano); break;
                case TipoColumna.Bit: w.U8(0x68); w.U8(1); break;
                case TipoColumna.Decimal: w.U8(0x6A); w.U8(17); w.U8((byte)c.Precision); w.U8((byte)c.Escala); break;
                case TipoColumna.Real: w.U8(0x6D); w.U8((byte)c.Tamano); break;
                case TipoColumna.FechaHora: w.U8(0x6F); w.U8(8); break;
                case TipoColumna.Guid: w.U8(0x24); w.U8(16); break;
                case TipoColumna.Texto: w.U8(0xE7); w.U16(c.Max ? 0xFFFF : 8000); w.Bytes(TdsWriter.Collation); break;
                case TipoColumna.Binario: w.U8(0xA5); w.U16(c.Max ? 0xFFFF : 8000); break;
            }
            w.BVarchar(c.Nombre);
        }
        foreach (var f in Filas)
        {
            w.U8(0xD1);
            for (int i = 0; i < Columnas.Count; i++) EscribirValor(w, Columnas[i], f[i]);
        }
    }

    static void EscribirValor(TdsWriter w, Columna c, object v)
    {
        switch (c.Tipo)
        {
            case TipoColumna.Entero:
                if (v == null) { w.U8(0); return; }
                w.U8((byte)c.Tamano);
                long l = Convert.ToInt64(v);
                if (c.Tamano == 8) w.U64((ulong)l);
                else if (c.Tamano == 4) w.U32((uint)(int)l);
                else w.U16((ushort)(short)l);
                return;
            case TipoColumna.Bit:
                if (v == null) { w.U8(0); return; }
                w.U8(1); w.U8((byte)((bool)v ? 1 : 0));
                return;
            case TipoColumna.Real:
                if (v == null) { w.U8(0); return; }
                w.U8((byte)c.Tamano);
                if (c.Tamano == 8) w.U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                else w.U32((uint)BitConverter.SingleToInt32Bits(Convert.ToSingle(v)));
                return;
            case TipoColumna.Decimal:
            {
                if (v == null) { w.U8(0); return; }
                decimal d = Math.Round(Convert.ToDecimal(v), c.Escala, MidpointRounding.AwayFromZero);
                var escalado = BigInteger.Parse(Math.Abs(d).ToString("F" + c.Escala, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                w.U8(17);
                w.U8((byte)(d < 0 ? 0 : 1));
                var b = new byte[16];
                escalado.TryWriteBytes(b, out _, isUnsigned: true, isBigEndian: false);
                w.Bytes(b);
                return;
            }
            case TipoColumna.FechaHora:
            {
                if (v == null) { w.U8(0); return; }
                var dt = (DateTime)v;
                var base1900 = new DateTime(1900, 1, 1);
                int dias = (int)(dt.Date - base1900).TotalDays;
                uint t = (uint)Math.Round((dt - dt.Date).Ticks * 300.0 / 10_000_000);
                if (t >= 25920000) { dias++; t = 0; }
                w.U8(8); w.U32((uint)dias); w.U32(t);
                return;
            }
            case TipoColumna.Guid:
                if (v == null) { w.U8(0); return; }
                w.U8(16); w.Bytes(((Guid)v).ToByteArray());
                return;
            case TipoColumna.Texto:
            case TipoColumna.Binario:
            {
                byte[] b = v == null ? null : v is byte[] bb ? bb : Encoding.Unicode.GetBytes(v.ToString());
                if (c.Max)
                {
                    if (b == null) { w.U64(ulong.MaxValue); return; }
                    w.U64((ulong)b.Length);
                    if (b.Length > 0) { w.U32((uint)b.Length); w.Bytes(b); }
                    w.U32(0);
                }
                else
                {
                    if (b == null) { w.U16(0xFFFF); return; }
                    w.U16(b.Length); w.Bytes(b);
                }
                return;
            }
        }
    }
}
