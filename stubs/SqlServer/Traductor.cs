// Stands in for SQL Server: rewrites a parsed T-SQL statement into PostgreSQL, by the statement's shape.
// Each fragment is written from its own tokens, with the children that need another spelling rewritten;
// identifiers are folded to lower case and quoted, variables and parameters become literals.
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer;

sealed class Traductor
{
    /// <summary>Literal for a variable or parameter (@name, without case).</summary>
    readonly Func<string, string> variable;
    /// <summary>@@ROWCOUNT and friends.</summary>
    readonly Func<string, string> global;
    bool quitarInsertedDeleted;
    /// <summary>Bare NULLs of a UNION's first branch, written with the type of another branch (see <see cref="Union"/>).</summary>
    readonly Dictionary<TSqlFragment, string> nulosTipados = new();

    public Traductor(Func<string, string> variable, Func<string, string> global)
    {
        this.variable = variable;
        this.global = global;
    }

    #region Identificadores y literales
    public static string Ident(string nombre) => "\"" + NombrePg(nombre).Replace("\"", "\"\"") + "\"";

    /// <summary>Lower case; a name longer than PostgreSQL's 63 bytes is cut and given a hash of the whole name, so that long names stay distinct.</summary>
    public static string NombrePg(string nombre)
    {
        string n = nombre.ToLowerInvariant();
        if (Encoding.UTF8.GetByteCount(n) <= 63) return n;
        string hash = Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(n)))[..10].ToLowerInvariant();
        return n[..Math.Min(n.Length, 50)] + "_" + hash;
    }

    public static string Literal(object v)
    {
        switch (v)
        {
            case null: case DBNull: return "NULL";
            case string s: return "'" + s.Replace("'", "''") + "'";
            case bool b: return b ? "true" : "false";
            case long l: return "CAST(" + l.ToString(CultureInfo.InvariantCulture) + " AS bigint)";
            case int or short or byte:
            {
                string t = Convert.ToString(v, CultureInfo.InvariantCulture);
                return t.StartsWith('-') ? "(" + t + ")" : t;
            }
            case decimal d:
            {
                string t = d.ToString(CultureInfo.InvariantCulture);
                return d < 0 ? "(" + t + ")" : t;
            }
            case double or float:
            {
                string t = Convert.ToDouble(v).ToString("R", CultureInfo.InvariantCulture);
                return "(" + t + ")::double precision";
            }
            case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'::timestamp";
            case byte[] b: return "'\\x" + Convert.ToHexString(b) + "'::bytea";
            case Guid g: return "'" + g + "'::uuid";
            default: return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
    }
    #endregion

    #region Recorrido genérico
    static readonly ConcurrentDictionary<Type, PropertyInfo[]> propiedades = new();

    static IEnumerable<TSqlFragment> Hijos(TSqlFragment f)
    {
        var props = propiedades.GetOrAdd(f.GetType(), t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0 && p.Name != "ScriptTokenStream"
                        && (typeof(TSqlFragment).IsAssignableFrom(p.PropertyType)
                            || (p.PropertyType.IsGenericType && typeof(TSqlFragment).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]))))
            .ToArray());
        foreach (var p in props)
        {
            var v = p.GetValue(f);
            if (v is TSqlFragment h) yield return h;
            else if (v is System.Collections.IEnumerable lista)
                foreach (var x in lista) if (x is TSqlFragment hx) yield return hx;
        }
    }

    /// <summary>The fragment's own tokens, with its children written by <see cref="T"/> (or as given in <paramref name="sustituir"/>).</summary>
    string Generico(TSqlFragment f, Dictionary<TSqlFragment, string> sustituir = null)
    {
        if (f.FirstTokenIndex < 0) return "";
        var hijos = Hijos(f).Where(h => h.FirstTokenIndex >= f.FirstTokenIndex && h.LastTokenIndex <= f.LastTokenIndex && h.FirstTokenIndex >= 0 && !ReferenceEquals(h, f))
            .OrderBy(Inicio).ThenByDescending(h => h.LastTokenIndex).ToList();
        var sb = new StringBuilder();
        int pos = f.FirstTokenIndex;
        foreach (var h in hijos)
        {
            int inicio = Math.Max(Inicio(h), f.FirstTokenIndex);
            if (inicio < pos) continue;
            for (; pos < inicio; pos++) sb.Append(Token(f.ScriptTokenStream[pos]));
            sb.Append(sustituir != null && sustituir.TryGetValue(h, out var s) ? s : T(h));
            pos = h.LastTokenIndex + 1;
        }
        for (; pos <= f.LastTokenIndex; pos++) sb.Append(Token(f.ScriptTokenStream[pos]));
        return sb.ToString();
    }

    /// <summary>Where a child starts; the EXISTS keyword lies outside its predicate's own tokens.</summary>
    static int Inicio(TSqlFragment h)
    {
        if (h is not ExistsPredicate) return h.FirstTokenIndex;
        int i = h.FirstTokenIndex - 1;
        while (i >= 0 && h.ScriptTokenStream[i].TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment) i--;
        return i >= 0 && h.ScriptTokenStream[i].TokenType == TSqlTokenType.Exists ? i : h.FirstTokenIndex;
    }

    string Token(TSqlParserToken t)
    {
        switch (t.TokenType)
        {
            case TSqlTokenType.QuotedIdentifier: return Ident(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]").Replace("\"\"", "\""));
            case TSqlTokenType.Identifier: return Ident(t.Text);
            case TSqlTokenType.Variable: return variable(t.Text);
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.SingleLineComment: return " ";
            case TSqlTokenType.MultilineComment: return " ";
            default: return t.Text;
        }
    }

    string Lista(IEnumerable<TSqlFragment> l) => string.Join(", ", l.Select(T));
    #endregion

    /// <summary>PostgreSQL text of a fragment.</summary>
    public string T(TSqlFragment f)
    {
        if (f != null && nulosTipados.TryGetValue(f, out var tipado)) return tipado;
        switch (f)
        {
            case null: return "";
            case BinaryQueryExpression b: return Union(b);
            case Identifier i: return Ident(i.Value);
            case StringLiteral s: return "'" + s.Value.Replace("'", "''") + "'";
            case NullLiteral: return "NULL";
            case VariableReference v: return variable(v.Name);
            case GlobalVariableExpression g: return global(g.Name);
            case SchemaObjectName n: return Tabla(n);
            case MultiPartIdentifier m: return Columna(m);
            case ColumnReferenceExpression c when quitarInsertedDeleted && c.ColumnType == ColumnType.Wildcard: return "*";
            case SelectStarExpression when quitarInsertedDeleted: return "*";
            case NamedTableReference t:
                return T(t.SchemaObject) + (t.Alias != null ? " AS " + Ident(t.Alias.Value) : "");
            case SelectScalarExpression s:
                return T(s.Expression) + (s.ColumnName != null ? " AS " + Ident(s.ColumnName.Value) : "");
            case SelectSetVariable sv:
                return T(sv.Expression);
            case QuerySpecification q: return Consulta(q);
            case FunctionCall fc: return Funcion(fc);
            case CastCall c: return "CAST(" + T(c.Parameter) + " AS " + Tipo(c.DataType) + ")";
            // Unlike SQL Server's TRY_CAST and TRY_CONVERT, which give NULL for a value that
            // cannot be converted, PostgreSQL's CAST raises an error; TRY_CONVERT's style is also
            // dropped.
            case TryCastCall c: return "CAST(" + T(c.Parameter) + " AS " + Tipo(c.DataType) + ")";
            case ConvertCall c: return Convertir(c);
            case TryConvertCall c: return "CAST(" + T(c.Parameter) + " AS " + Tipo(c.DataType) + ")";
            case IIfCall c: return "(CASE WHEN " + T(c.Predicate) + " THEN " + T(c.ThenExpression) + " ELSE " + T(c.ElseExpression) + " END)";
            case LeftFunctionCall c: return "left(" + Lista(c.Parameters) + ")";
            case RightFunctionCall c: return "right(" + Lista(c.Parameters) + ")";
            case LikePredicate l:
                // as on SQL Server: without case, and on any type (a number, a date)
                return "CAST(" + T(l.FirstExpression) + " AS text) COLLATE \"und-x-icu\"" + (l.NotDefined ? " NOT ILIKE " : " ILIKE ") + T(l.SecondExpression)
                       + (l.EscapeExpression != null ? " ESCAPE " + T(l.EscapeExpression) : "");
            case DataTypeReference d: return Tipo(d);
            case BooleanComparisonExpression c when Operador(c.ComparisonType) is string op:
                // T-SQL reads an operator with blanks inside (`> =`, `< >`) as the operator itself
                return T(c.FirstExpression) + " " + op + " " + T(c.SecondExpression);
            case ExistsPredicate e: return "EXISTS " + T(e.Subquery);
            case TopRowFilter: return "";
            case ExpressionWithSortOrder o:
                // SQL Server sorts NULL first going up and last going down
                return T(o.Expression) + (o.SortOrder == SortOrder.Descending ? " DESC NULLS LAST" : " ASC NULLS FIRST");
            case TableHint: return "";
            case InsertStatement i: return Insertar(i.InsertSpecification);
            case UpdateStatement u: return Actualizar(u.UpdateSpecification);
            case DeleteStatement d: return Borrar(d.DeleteSpecification);
            case SelectStatement s:
                if (s.Into != null) return "CREATE TABLE " + T(s.Into) + " AS " + T(s.QueryExpression);
                return (s.WithCtesAndXmlNamespaces != null ? T(s.WithCtesAndXmlNamespaces) + " " : "") + T(s.QueryExpression);
            case CreateTableStatement c: return CrearTabla(c);
            case AlterTableAddTableElementStatement a: return AlterarAgregar(a);
            case AlterTableDropTableElementStatement a:
                return "ALTER TABLE " + T(a.SchemaObjectName) + " " + string.Join(", ", a.AlterTableDropTableElements.Select(e =>
                    "DROP " + (e.TableElementType == TableElementType.Constraint ? "CONSTRAINT " : "COLUMN ") + (e.IsIfExists ? "IF EXISTS " : "") + T(e.Name)));
            case AlterTableAlterColumnStatement a: return AlterarColumna(a);
            case TruncateTableStatement t: return "TRUNCATE TABLE " + T(t.TableName) + " RESTART IDENTITY";
            case CreateIndexStatement ci:
                // INCLUDE columns and a WHERE filter of the index are not written, so a filtered
                // unique index here applies to all rows.
                return "CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + T(ci.Name) + " ON " + T(ci.OnName) + " ("
                       + string.Join(", ", ci.Columns.Select(c => T(c.Column) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")";
            case DropIndexStatement di:
                return "DROP INDEX " + string.Join(", ", di.DropIndexClauses.OfType<DropIndexClause>().Select(c => T(c.Index)));
            default: return Generico(f);
        }
    }

    static string Operador(BooleanComparisonType t) => t switch
    {
        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
        BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
        BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
        BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
        _ => null,
    };

    #region Nombres
    string Tabla(SchemaObjectName n)
    {
        string esquema = n.SchemaIdentifier?.Value?.ToLowerInvariant();
        if (esquema == "information_schema") return "ss_information_schema." + Ident(n.BaseIdentifier.Value);
        if (esquema == "sys") return "ss_sys." + Ident(n.BaseIdentifier.Value);
        return Ident(n.BaseIdentifier.Value);
    }

    string Columna(MultiPartIdentifier m)
    {
        var partes = m.Identifiers.Select(i => i.Value).ToList();
        // RETURNING in an UPDATE gives the row's new values, so deleted.x returns the updated
        // value here, not the old one that SQL Server gives.
        if (quitarInsertedDeleted && partes.Count > 1 && (partes[0].Equals("inserted", StringComparison.OrdinalIgnoreCase) || partes[0].Equals("deleted", StringComparison.OrdinalIgnoreCase)))
            partes.RemoveAt(0);
        if (partes.Count > 2) partes = partes.Skip(partes.Count - 2).ToList();
        return string.Join(".", partes.Select(Ident));
    }

    static string UltimoNombre(ColumnReferenceExpression c) => Ident(c.MultiPartIdentifier.Identifiers.Last().Value);

    /// <summary>Names of the result columns as the T-SQL spelled them; null for a * (PostgreSQL's names then).</summary>
    public static List<string> NombresResultado(IList<SelectElement> elementos)
    {
        var l = new List<string>();
        foreach (var e in elementos)
        {
            if (e is SelectScalarExpression s)
            {
                if (s.ColumnName != null) l.Add(s.ColumnName.Value);
                else if (s.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null) l.Add(c.MultiPartIdentifier.Identifiers.Last().Value);
                else l.Add("");
            }
            else l.Add(null);
        }
        return l;
    }

    public static List<string> NombresResultado(TSqlStatement s)
    {
        switch (s)
        {
            case SelectStatement sel:
            {
                QueryExpression q = sel.QueryExpression;
                while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
                while (q is QueryParenthesisExpression p) q = p.QueryExpression;
                return q is QuerySpecification qs ? NombresResultado(qs.SelectElements) : null;
            }
            case InsertStatement i when i.InsertSpecification.OutputClause != null:
                return NombresResultado(i.InsertSpecification.OutputClause.SelectColumns);
            case UpdateStatement u when u.UpdateSpecification.OutputClause != null:
                return NombresResultado(u.UpdateSpecification.OutputClause.SelectColumns);
            case DeleteStatement d when d.DeleteSpecification.OutputClause != null:
                return NombresResultado(d.DeleteSpecification.OutputClause.SelectColumns);
        }
        return null;
    }
    #endregion

    #region Consultas
    string Consulta(QuerySpecification q)
    {
        var sust = new Dictionary<TSqlFragment, string>();
        string limite = null;
        if (q.TopRowFilter != null)
        {
            sust[q.TopRowFilter] = "";
            // TOP n PERCENT and WITH TIES are dropped and only the number reaches LIMIT, so TOP 10
            // PERCENT gives 10 rows, where SQL Server gives a tenth of the rows and, with WITH
            // TIES, also the rows that tie with the last one.
            limite = T(q.TopRowFilter.Expression);
        }
        string s = Generico(q, sust);
        // SELECT DISTINCT with TOP: the TOP token sits after DISTINCT, both handled above.
        return limite != null ? s + " LIMIT " + limite : s;
    }

    /// <summary>
    /// SQL Server types a column that is a bare NULL in some branches of a UNION by the other branches; PostgreSQL
    /// resolves the branches pairwise from the left, so NULL, NULL, then a number fails (text against bigint).
    /// Each bare NULL of the first branch is written as a NULL of the type of the first branch that has an expression
    /// there: that expression in a subquery over that branch's FROM that returns no row.
    /// </summary>
    string Union(BinaryQueryExpression b)
    {
        var ramas = new List<QuerySpecification>();
        void Hojas(QueryExpression q)
        {
            switch (q)
            {
                case BinaryQueryExpression x: Hojas(x.FirstQueryExpression); Hojas(x.SecondQueryExpression); break;
                case QueryParenthesisExpression p: Hojas(p.QueryExpression); break;
                case QuerySpecification s: ramas.Add(s); break;
            }
        }
        Hojas(b);
        static ScalarExpression Expresion(SelectElement e)
        {
            var x = (e as SelectScalarExpression)?.Expression;
            while (x is ParenthesisExpression p) x = p.Expression;
            return x;
        }
        if (ramas.Count > 1 && ramas.All(r => r.SelectElements.All(e => e is SelectScalarExpression)))
        {
            var primera = ramas[0];
            for (int k = 0; k < primera.SelectElements.Count; k++)
            {
                if (Expresion(primera.SelectElements[k]) is not NullLiteral) continue;
                var otra = ramas.Skip(1).FirstOrDefault(r => k < r.SelectElements.Count && Expresion(r.SelectElements[k]) is not NullLiteral);
                if (otra == null) continue;
                var nulo = ((SelectScalarExpression)primera.SelectElements[k]).Expression;
                if (nulosTipados.ContainsKey(nulo)) continue;
                nulosTipados[nulo] = "(SELECT " + T(Expresion(otra.SelectElements[k])) + (otra.FromClause != null ? " " + T(otra.FromClause) : "")
                                     + " WHERE false" + (otra.GroupByClause != null ? " " + T(otra.GroupByClause) : "") + ")";
            }
        }
        return Generico(b);
    }

    string Funcion(FunctionCall fc)
    {
        string nombre = fc.FunctionName.Value.ToLowerInvariant();
        var p = fc.Parameters;
        string distinto = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        string over = fc.OverClause != null ? " " + T(fc.OverClause) : "";
        string args = distinto + Lista(p);
        switch (nombre)
        {
            case "count": return "CAST(count(" + args + ")" + over + " AS integer)";
            case "count_big": return "count(" + args + ")" + over;
            case "sum": return "ss_sum(" + args + ")" + over;
            // SQL Server's ISNULL takes the type of its first argument, while coalesce resolves a
            // type common to all of its arguments.
            case "isnull": return "coalesce(" + args + ")";
            case "replace":
                // the tables' texts have a collation without case, which PostgreSQL does not search in
                return "replace(CAST(" + T(p[0]) + " AS text) COLLATE \"default\", " + Lista(p.Skip(1)) + ")";
            case "newid": return "gen_random_uuid()";
            // lastval() gives the session's last sequence value from any table or scope and raises
            // an error when none was taken yet, where SCOPE_IDENTITY is limited to the current
            // scope and gives NULL.
            case "scope_identity": return "CAST(lastval() AS numeric(38,0))";
            case "db_name": return "current_database()";
            case "dateadd":
                return "(CAST(" + T(p[2]) + " AS timestamp) + (" + T(p[1]) + ") * interval '1 " + ParteFecha(p[0]) + "')";
            case "datediff":
            {
                string parte = ParteFecha(p[0]);
                string a = T(p[1]), b = T(p[2]);
                // Only year, month and day count the boundaries crossed, as SQL Server's DATEDIFF
                // does; other parts divide the elapsed time and round down, so hours from 10:59 to
                // 11:01 give 0 here and 1 on SQL Server.
                return parte switch
                {
                    "year" => $"CAST(date_part('year', {b}) - date_part('year', {a}) AS integer)",
                    "month" => $"CAST((date_part('year', {b}) - date_part('year', {a})) * 12 + date_part('month', {b}) - date_part('month', {a}) AS integer)",
                    "day" => $"CAST(CAST({b} AS date) - CAST({a} AS date) AS integer)",
                    _ => $"CAST(floor(extract(epoch from (CAST({b} AS timestamp) - CAST({a} AS timestamp))) / extract(epoch from interval '1 {parte}')) AS integer)",
                };
            }
            case "datepart":
                return "CAST(date_part('" + ParteFecha(p[0]) + "', " + T(p[1]) + ") AS integer)";
        }
        return nombre + "(" + args + ")" + over;
    }

    static string ParteFecha(ScalarExpression e)
    {
        string t = e switch
        {
            ColumnReferenceExpression c when c.MultiPartIdentifier != null => c.MultiPartIdentifier.Identifiers.Last().Value,
            Literal l => l.Value,
            _ => string.Concat(Enumerable.Range(e.FirstTokenIndex, Math.Max(0, e.LastTokenIndex - e.FirstTokenIndex + 1)).Select(i => e.ScriptTokenStream[i].Text)),
        };
        switch (t.ToLowerInvariant())
        {
            case "year": case "yy": case "yyyy": return "year";
            case "quarter": case "qq": case "q": return "quarter";
            case "month": case "mm": case "m": return "month";
            case "dayofyear": case "dy": case "y": return "doy";
            case "day": case "dd": case "d": return "day";
            // PostgreSQL's week is the ISO week and its dow runs from 0 for Sunday to 6, where SQL
            // Server counts weeks from 1 January and, with its usual DATEFIRST of 7, numbers
            // Sunday 1 through Saturday 7.
            case "week": case "wk": case "ww": return "week";
            case "weekday": case "dw": return "dow";
            case "hour": case "hh": return "hour";
            case "minute": case "mi": case "n": return "minute";
            case "second": case "ss": case "s": return "second";
            // Any other part, microsecond and nanosecond included, becomes millisecond, where SQL
            // Server keeps those parts and rejects an unknown one.
            default: return "millisecond";
        }
    }
    #endregion

    string Convertir(ConvertCall c)
    {
        string tipo = Tipo(c.DataType);
        string x = T(c.Parameter);
        if (c.Style is Literal estilo && (tipo.StartsWith("varchar") || tipo.StartsWith("char") || tipo == "text"))
        {
            string formato = estilo.Value switch
            {
                "103" => "DD/MM/YYYY", "3" => "DD/MM/YY", "101" => "MM/DD/YYYY", "1" => "MM/DD/YY", "104" => "DD.MM.YYYY",
                "105" => "DD-MM-YYYY", "112" => "YYYYMMDD", "108" => "HH24:MI:SS", "23" => "YYYY-MM-DD",
                "20" or "120" => "YYYY-MM-DD HH24:MI:SS", "21" or "121" => "YYYY-MM-DD HH24:MI:SS.MS",
                _ => null,
            };
            if (formato != null) return "CAST(to_char(" + x + ", '" + formato + "') AS " + tipo + ")";
        }
        return "CAST(" + x + " AS " + tipo + ")";
    }

    #region Tipos
    public string Tipo(DataTypeReference d)
    {
        if (d is not SqlDataTypeReference s) return T(d.Name);
        var p = s.Parameters;
        bool max = p.Count > 0 && p[0] is MaxLiteral;
        string n = p.Count > 0 && !max ? p[0].Value : null;
        switch (s.SqlDataTypeOption)
        {
            case SqlDataTypeOption.BigInt: return "bigint";
            case SqlDataTypeOption.Int: return "integer";
            // tinyint becomes smallint, so negative values and values over 255 are stored, where
            // SQL Server rejects them.
            case SqlDataTypeOption.SmallInt: case SqlDataTypeOption.TinyInt: return "smallint";
            case SqlDataTypeOption.Bit: return "boolean";
            case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric:
                return p.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", p.Select(x => x.Value)) + ")";
            case SqlDataTypeOption.Money: return "numeric(19,4)";
            case SqlDataTypeOption.SmallMoney: return "numeric(10,4)";
            case SqlDataTypeOption.Float: return n != null && int.Parse(n) <= 24 ? "real" : "double precision";
            case SqlDataTypeOption.Real: return "real";
            // timestamp(3) keeps any millisecond, where SQL Server's datetime rounds to steps of
            // 0, 3 or 7 thousandths of a second.
            case SqlDataTypeOption.DateTime: return "timestamp(3)";
            case SqlDataTypeOption.SmallDateTime: return "timestamp(0)";
            case SqlDataTypeOption.DateTime2: return "timestamp";
            // timestamptz does not keep the offset that was written with the value, as
            // datetimeoffset does.
            case SqlDataTypeOption.DateTimeOffset: return "timestamptz";
            case SqlDataTypeOption.Date: return "date";
            case SqlDataTypeOption.Time: return "time";
            case SqlDataTypeOption.Char: case SqlDataTypeOption.NChar: return n != null ? "char(" + n + ")" : "char(1)";
            // A varchar without a length becomes unlimited text, where SQL Server gives 30
            // characters in CAST and CONVERT and 1 elsewhere.
            case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NVarChar: return n != null ? "varchar(" + n + ")" : "text";
            case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: return "text";
            case SqlDataTypeOption.Binary: case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Image:
            // rowversion and timestamp become plain bytea, which PostgreSQL does not fill or
            // change on each write as SQL Server does.
            case SqlDataTypeOption.Timestamp: case SqlDataTypeOption.Rowversion: return "bytea";
            case SqlDataTypeOption.UniqueIdentifier: return "uuid";
            case SqlDataTypeOption.Sql_Variant: return "text";
            default: return s.SqlDataTypeOption.ToString().ToLowerInvariant();
        }
    }

    /// <summary>Type of a table column: texts compare without case, as with SQL Server's usual collation.</summary>
    string TipoColumna(DataTypeReference d)
    {
        string t = Tipo(d);
        return t.StartsWith("varchar") || t.StartsWith("char") || t == "text" ? t + " COLLATE ss_ci" : t;
    }
    #endregion

    #region INSERT, UPDATE, DELETE
    string Salida(OutputClause o)
    {
        if (o == null) return "";
        quitarInsertedDeleted = true;
        try { return " RETURNING " + Lista(o.SelectColumns); }
        finally { quitarInsertedDeleted = false; }
    }

    string Insertar(InsertSpecification i)
    {
        var sb = new StringBuilder("INSERT INTO ").Append(T(i.Target));
        if (i.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", i.Columns.Select(UltimoNombre))).Append(')');
        sb.Append(' ');
        if (i.InsertSource is SelectInsertSource sel) sb.Append(T(sel.Select));
        else sb.Append(T(i.InsertSource));
        sb.Append(Salida(i.OutputClause));
        return sb.ToString();
    }

    string Asignaciones(IList<SetClause> l) => string.Join(", ", l.Select(c => c switch
    {
        AssignmentSetClause a when a.Column != null => UltimoNombre(a.Column) + " = " + a.AssignmentKind switch
        {
            AssignmentKind.AddEquals => UltimoNombre(a.Column) + " + (" + T(a.NewValue) + ")",
            AssignmentKind.SubtractEquals => UltimoNombre(a.Column) + " - (" + T(a.NewValue) + ")",
            _ => T(a.NewValue),
        },
        _ => throw new NotSupportedException("SET " + c.GetType().Name),
    }));

    /// <summary>
    /// T-SQL's UPDATE/DELETE ... FROM target JOIN other ON c WHERE w becomes
    /// PostgreSQL's UPDATE target SET ... FROM other WHERE c AND w (DELETE ... USING).
    /// </summary>
    (string objetivo, string desde, string condicion) Desde(TableReference objetivo, FromClause from)
    {
        string nombre = objetivo is NamedTableReference nt ? (nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value) : null;
        if (from == null || nombre == null) return (T(objetivo), null, null);
        var tablas = new List<(TableReference t, QualifiedJoinType tipo, BooleanExpression on)>();
        void Aplanar(TableReference r, QualifiedJoinType tipo, BooleanExpression on)
        {
            if (r is QualifiedJoin q)
            {
                Aplanar(q.FirstTableReference, tipo, on);
                tablas.Add((q.SecondTableReference, q.QualifiedJoinType, q.SearchCondition));
            }
            else tablas.Add((r, tipo, on));
        }
        foreach (var r in from.TableReferences) Aplanar(r, QualifiedJoinType.Inner, null);
        bool Es(TableReference r) => r is NamedTableReference n &&
            (string.Equals(n.Alias?.Value, nombre, StringComparison.OrdinalIgnoreCase)
             || (n.Alias == null && string.Equals(n.SchemaObject.BaseIdentifier.Value, nombre, StringComparison.OrdinalIgnoreCase)));
        int k = tablas.FindIndex(x => Es(x.t));
        if (k < 0) return (T(objetivo), Lista(from.TableReferences), null);
        var propia = (NamedTableReference)tablas[k].t;
        string obj = T(propia);
        var condiciones = new List<string>();
        if (tablas[k].on != null) condiciones.Add("(" + T(tablas[k].on) + ")");
        tablas.RemoveAt(k);
        if (tablas.Count == 0) return (obj, null, condiciones.Count > 0 ? string.Join(" AND ", condiciones) : null);
        if (tablas[0].on != null)
        {
            if (tablas[0].tipo != QualifiedJoinType.Inner) throw new NotSupportedException("UPDATE/DELETE ... FROM con LEFT JOIN de la tabla destino");
            condiciones.Add("(" + T(tablas[0].on) + ")");
        }
        var sb = new StringBuilder(T(tablas[0].t));
        foreach (var x in tablas.Skip(1))
        {
            if (x.on == null) sb.Append(", ").Append(T(x.t));
            else sb.Append(x.tipo switch { QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ", QualifiedJoinType.FullOuter => " FULL JOIN ", _ => " JOIN " })
                   .Append(T(x.t)).Append(" ON ").Append(T(x.on));
        }
        return (obj, sb.ToString(), condiciones.Count > 0 ? string.Join(" AND ", condiciones) : null);
    }

    static string Donde(string condicion, string where) =>
        condicion == null ? (where != null ? " WHERE " + where : "") : " WHERE " + condicion + (where != null ? " AND (" + where + ")" : "");

    string Actualizar(UpdateSpecification u)
    {
        var (obj, desde, cond) = Desde(u.Target, u.FromClause);
        string where = u.WhereClause?.SearchCondition != null ? T(u.WhereClause.SearchCondition) : null;
        return "UPDATE " + obj + " SET " + Asignaciones(u.SetClauses) + (desde != null ? " FROM " + desde : "") + Donde(cond, where) + Salida(u.OutputClause);
    }

    string Borrar(DeleteSpecification d)
    {
        var (obj, desde, cond) = Desde(d.Target, d.FromClause);
        string where = d.WhereClause?.SearchCondition != null ? T(d.WhereClause.SearchCondition) : null;
        return "DELETE FROM " + obj + (desde != null ? " USING " + desde : "") + Donde(cond, where) + Salida(d.OutputClause);
    }
    #endregion

    #region DDL
    string DefinicionColumna(ColumnDefinition c)
    {
        var sb = new StringBuilder(T(c.ColumnIdentifier));
        if (c.ComputedColumnExpression != null)
            return sb.Append(" ").Append("text GENERATED ALWAYS AS (").Append(T(c.ComputedColumnExpression)).Append(") STORED").ToString();
        sb.Append(' ').Append(TipoColumna(c.DataType));
        if (c.IdentityOptions != null) sb.Append(" GENERATED BY DEFAULT AS IDENTITY");
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT ").Append(T(c.DefaultConstraint.Expression));
        foreach (var k in c.Constraints)
        {
            switch (k)
            {
                case NullableConstraintDefinition n: sb.Append(n.Nullable ? " NULL" : " NOT NULL"); break;
                default: sb.Append(' ').Append(Restriccion(k)); break;
            }
        }
        return sb.ToString();
    }

    string Restriccion(ConstraintDefinition k)
    {
        string nombre = k.ConstraintIdentifier != null ? "CONSTRAINT " + Ident(k.ConstraintIdentifier.Value) + " " : "";
        switch (k)
        {
            case UniqueConstraintDefinition u:
                return nombre + (u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE") + (u.Columns.Count > 0 ? " (" + string.Join(", ", u.Columns.Select(c => UltimoNombre(c.Column))) + ")" : "");
            case ForeignKeyConstraintDefinition f:
                return nombre + (f.Columns.Count > 0 ? "FOREIGN KEY (" + string.Join(", ", f.Columns.Select(T)) + ") " : "")
                       + "REFERENCES " + T(f.ReferenceTableName) + (f.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", f.ReferencedTableColumns.Select(T)) + ")" : "")
                       + Accion(" ON DELETE ", f.DeleteAction) + Accion(" ON UPDATE ", f.UpdateAction);
            case CheckConstraintDefinition c: return nombre + "CHECK (" + T(c.CheckCondition) + ")";
            case DefaultConstraintDefinition d: return "";
            default: throw new NotSupportedException("restricción " + k.GetType().Name);
        }
    }

    static string Accion(string que, DeleteUpdateAction a) => a switch
    {
        DeleteUpdateAction.Cascade => que + "CASCADE",
        DeleteUpdateAction.SetNull => que + "SET NULL",
        DeleteUpdateAction.SetDefault => que + "SET DEFAULT",
        _ => "",
    };

    string CrearTabla(CreateTableStatement c)
    {
        var partes = c.Definition.ColumnDefinitions.Select(DefinicionColumna)
            .Concat(c.Definition.TableConstraints.Where(k => k is not DefaultConstraintDefinition).Select(Restriccion));
        return "CREATE TABLE " + T(c.SchemaObjectName) + " (" + string.Join(", ", partes) + ")";
    }

    string AlterarAgregar(AlterTableAddTableElementStatement a)
    {
        var d = a.Definition;
        var partes = new List<string>();
        foreach (var c in d.ColumnDefinitions) partes.Add("ADD COLUMN " + DefinicionColumna(c));
        foreach (var k in d.TableConstraints)
        {
            if (k is DefaultConstraintDefinition df)
                partes.Add("ALTER COLUMN " + T(df.Column) + " SET DEFAULT " + T(df.Expression));
            else partes.Add("ADD " + Restriccion(k));
        }
        return "ALTER TABLE " + T(a.SchemaObjectName) + " " + string.Join(", ", partes);
    }

    string AlterarColumna(AlterTableAlterColumnStatement a)
    {
        string col = T(a.ColumnIdentifier);
        var partes = new List<string>();
        if (a.DataType != null)
        {
            string tipo = Tipo(a.DataType);
            partes.Add("ALTER COLUMN " + col + " TYPE " + TipoColumna(a.DataType) + " USING " + col + "::" + tipo);
        }
        if (a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined || a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.Null || a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull)
        {
            if (a.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull) partes.Add("ALTER COLUMN " + col + " SET NOT NULL");
            else if (a.DataType != null) partes.Add("ALTER COLUMN " + col + " DROP NOT NULL");
        }
        if (partes.Count == 0) return null;
        return "ALTER TABLE " + T(a.SchemaObjectName) + " " + string.Join(", ", partes);
    }
    #endregion
}
