// Stands in for SQL Server: one client connection (login, batches, sp_executesql, transactions),
// each statement run on PostgreSQL; IF/BEGIN...END/DECLARE/SET of a batch are run here.
using System.Net.Sockets;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServer;

/// <summary>An error to send to the client as SQL Server's ERROR token.</summary>
sealed class ErrorSql : Exception
{
    public readonly int Numero;
    public ErrorSql(int numero, string mensaje) : base(mensaje) { Numero = numero; }
}

sealed class Sesion
{
    readonly TcpClient cliente;
    readonly TdsStream tds;
    NpgsqlConnection pg;
    string baseDatos = "master";
    bool enTransaccion;
    long idTransaccion;
    static long ultimaTransaccion;
    long filasUltima;
    Dictionary<string, object> variables = new(StringComparer.OrdinalIgnoreCase);
    TdsWriter w;
    bool rpc;

    public Sesion(TcpClient cliente)
    {
        this.cliente = cliente;
        cliente.NoDelay = true;
        tds = new TdsStream(cliente.GetStream());
    }

    public void Atender()
    {
        try
        {
            while (true)
            {
                var m = tds.Read();
                if (m == null) break;
                switch (m.Type)
                {
                    case 0x12: tds.Write(0x04, TdsWriter.PreLoginRespuesta()); break;
                    case 0x10: if (!Login(m.Data)) return; break;
                    case 0x01: Peticion(m, lote: true); break;
                    case 0x03: Peticion(m, lote: false); break;
                    case 0x0E: Transaccion(m); break;
                    case 0x06: // attention
                        var a = new TdsWriter(); a.Done(0x20, 0, 0); tds.Write(0x04, a.ToArray()); break;
                    default:
                        var e = new TdsWriter(); e.Error(4002, "tipo de mensaje TDS no soportado: " + m.Type); e.Done(0x02, 0, 0); tds.Write(0x04, e.ToArray()); break;
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Registro.Escribir("sesión terminada: " + e); }
        finally
        {
            try { pg?.Dispose(); } catch { }
            cliente.Dispose();
        }
    }

    #region Login
    public static string BaseDatosPg(string nombre)
    {
        string n = (nombre ?? "").Trim().ToLowerInvariant();
        // Each of master, tempdb, model and msdb, and an empty name, opens the one PostgreSQL
        // database postgres here, whereas SQL Server keeps them as separate databases.
        return n is "" or "master" or "tempdb" or "model" or "msdb" ? "postgres" : n;
    }

    /// <summary>GETDATE() gives this machine's local time, as SQL Server gives its own.</summary>
    static readonly string ZonaHoraria = TimeZoneInfo.Local.Id is { Length: > 0 } z && z.Contains('/') ? z : "UTC";

    public static NpgsqlConnection Abrir(string basePg)
    {
        var b = new NpgsqlConnectionStringBuilder
        {
            Host = "127.0.0.1", Port = Programa.PuertoPg, Username = "postgres", Database = basePg,
            SearchPath = "public", Timezone = ZonaHoraria, Pooling = true, CommandTimeout = 0, Enlist = false, IncludeErrorDetail = true,
        };
        var c = new NpgsqlConnection(b.ConnectionString);
        c.Open();
        Preparacion.Asegurar(c);
        return c;
    }

    bool Login(byte[] d)
    {
        uint tamPaquete = BitConverter.ToUInt32(d, 8);
        string Campo(int pos) { int off = BitConverter.ToUInt16(d, pos); int n = BitConverter.ToUInt16(d, pos + 2); return Encoding.Unicode.GetString(d, off, n * 2); }
        string usuario = Campo(40);
        string bd = Campo(68);
        var w = new TdsWriter();
        if (bd == "") bd = "master";
        try
        {
            // Any login name and password are accepted here; only a database that does not exist
            // fails the login, unlike SQL Server, which authenticates the login.
            pg = Abrir(BaseDatosPg(bd));
        }
        catch (PostgresException e) when (e.SqlState == "3D000")
        {
            w.Error(4060, "Cannot open database \"" + bd + "\" requested by the login. The login failed.", 11);
            w.Error(18456, "Login failed for user '" + usuario + "'.", 14);
            w.Done(0x02, 0, 0);
            tds.Write(0x04, w.ToArray());
            return false;
        }
        baseDatos = bd;
        if (tamPaquete >= 512 && tamPaquete <= 32767) tds.PacketSize = (int)tamPaquete;
        w.EnvChangeString(1, bd, "master");
        w.EnvChangeCollation();
        w.EnvChangeString(4, tds.PacketSize.ToString(), "4096");
        w.LoginAck();
        w.Done(0, 0, 0);
        tds.Write(0x04, w.ToArray());
        return true;
    }
    #endregion

    #region Peticiones
    void Reiniciar(byte estado)
    {
        // 0x08: a pooled connection is reused; 0x10 keeps its transaction.
        if ((estado & 0x08) != 0)
        {
            // On a connection reset only an open transaction is rolled back; temporary tables and
            // other state of the PostgreSQL connection stay, unlike SQL Server's reset, which
            // clears the session.
            if ((estado & 0x10) == 0 && enTransaccion) { try { Pg("ROLLBACK"); } catch { } enTransaccion = false; }
        }
    }

    void Peticion(TdsMessage m, bool lote)
    {
        Reiniciar(m.Status);
        w = new TdsWriter();
        rpc = !lote;
        variables = new(StringComparer.OrdinalIgnoreCase);
        tiposVariables.Clear();
        string texto;
        try
        {
            var r = new TdsReader(m.Data);
            r.SkipAllHeaders();
            if (lote) texto = r.Utf16((m.Data.Length - r.Pos) / 2);
            else texto = LeerRpc(r);
            variablesPeticion = new(variables, StringComparer.OrdinalIgnoreCase);
        }
        catch (Exception e)
        {
            w.Error(8009, "petición no soportada por el sustituto: " + e.Message);
            w.Done(0x02, 0, 0);
            tds.Write(0x04, w.ToArray());
            return;
        }
        try
        {
            try { EjecutarTexto(texto); }
            catch (NpgsqlException e) when (Roto(e) && !enTransaccion && w.M.Length == 0)
            {
                // PostgreSQL dropped this session's connection (DROP DATABASE ... WITH (FORCE), a restart): open it again once.
                try { pg.Dispose(); } catch { }
                pg = Abrir(BaseDatosPg(baseDatos));
                variables = new(variablesPeticion, StringComparer.OrdinalIgnoreCase);
                EjecutarTexto(texto);
            }
            if (rpc) { w.ReturnStatus(0); w.Done(0, 0, 0, 0xFE); }
            else w.Done(0, 0, 0);
        }
        catch (Exception e)
        {
            var (numero, mensaje) = e switch
            {
                ErrorSql es => (es.Numero, es.Message),
                PostgresException pe => (NumeroSqlServer(pe.SqlState), pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : "")),
                NotSupportedException ns => (50001, "no soportado por el sustituto de SQL Server: " + ns.Message),
                _ => (50002, e.GetType().Name + ": " + e.Message),
            };
            if (e is not ErrorSql || numero != 2812) Registro.Fallo(texto, sentenciaPg, e);
            w.Error(numero, mensaje);
            if (rpc) { w.Done(0x02, 0, 0, 0xFF); w.ReturnStatus(0); w.Done(0x02, 0, 0, 0xFE); }
            else w.Done(0x02, 0, 0);
        }
        tds.Write(0x04, w.ToArray());
    }

    Dictionary<string, object> variablesPeticion = new();

    /// <summary>SQL Server's number for PostgreSQL's error class (the message stays PostgreSQL's).</summary>
    static int NumeroSqlServer(string estado) => estado switch
    {
        "23503" => 547,    // foreign key
        "23505" => 2627,   // unique / primary key
        "23502" => 515,    // NULL into NOT NULL
        "22001" => 8152,   // string would be truncated
        "22012" => 8134,   // divide by zero
        "22003" => 8115,   // arithmetic overflow
        "22P02" or "22007" or "22008" => 245, // conversion failed
        "42P01" => 208,    // invalid object name
        "42703" => 207,    // invalid column name
        "42601" => 102,    // incorrect syntax
        "42883" => 402,    // data types incompatible in the operator
        "40P01" => 1205,   // deadlock victim
        _ => 50000,
    };

    static bool Roto(NpgsqlException e) => e is not PostgresException || ((PostgresException)e).SqlState is "57P01" or "57P02" or "57P03";

    /// <summary>An RPC to sp_executesql: returns the statement; the parameters go to the variables.</summary>
    string LeerRpc(TdsReader r)
    {
        ushort n = r.U16();
        string proc = null;
        int id = 0;
        if (n == 0xFFFF) id = r.U16();
        else proc = r.Utf16(n);
        r.U16(); // option flags
        var valores = new List<(string nombre, object valor)>();
        while (!r.Fin)
        {
            // Only the first RPC of a request is run here; SQL Server runs every RPC that the
            // request carries.
            if (r.B[r.Pos] == 0xFF || r.B[r.Pos] == 0x80) break; // otra RPC en el mismo lote: no se usa
            string nombre = r.BVarchar();
            r.U8(); // status
            valores.Add((nombre, r.Valor()));
        }
        if (id == 10 || (proc != null && proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
        {
            string sql = valores[0].valor as string ?? "";
            // The second value, the parameter definition string, is never read, so values keep the
            // types they arrived with instead of being checked and converted against the
            // declarations as SQL Server does.
            for (int i = 2; i < valores.Count; i++)
                variables[valores[i].nombre.StartsWith('@') ? valores[i].nombre : "@" + valores[i].nombre] = valores[i].valor;
            return sql;
        }
        // other procedures: EXEC name @p = value, ...
        var sb = new StringBuilder("EXEC ").Append(proc ?? ("proc" + id));
        for (int i = 0; i < valores.Count; i++)
        {
            string nom = valores[i].nombre;
            if (nom != "") { variables[nom] = valores[i].valor; sb.Append(i == 0 ? " " : ", ").Append(nom).Append(" = ").Append(nom); }
            else { string v = "@p__" + i; variables[v] = valores[i].valor; sb.Append(i == 0 ? " " : ", ").Append(v); }
        }
        return sb.ToString();
    }

    void Transaccion(TdsMessage m)
    {
        Reiniciar(m.Status);
        var r = new TdsReader(m.Data);
        r.SkipAllHeaders();
        ushort tipo = r.U16();
        var w = new TdsWriter();
        try
        {
            switch (tipo)
            {
                case 5: // begin
                    // Transactions do not nest here: a second begin reuses the open one,
                    // @@TRANCOUNT never goes past 1, and one commit or rollback ends it, whereas
                    // SQL Server counts nesting and commits only at the outermost level.
                    if (!enTransaccion) { Pg("BEGIN"); enTransaccion = true; idTransaccion = Interlocked.Increment(ref ultimaTransaccion); }
                    w.EnvChangeBeginTran(idTransaccion);
                    break;
                case 7: // commit
                    if (enTransaccion) { enTransaccion = false; Pg("COMMIT"); }
                    w.EnvChangeEndTran(9, idTransaccion);
                    break;
                case 8: // rollback
                    if (enTransaccion) { enTransaccion = false; Pg("ROLLBACK"); }
                    w.EnvChangeEndTran(10, idTransaccion);
                    break;
                case 2: // get DTC address: not here
                    throw new ErrorSql(8501, "MSDTC no está disponible en el sustituto de SQL Server");
                default:
                    throw new ErrorSql(8502, "petición de transacción no soportada: " + tipo);
            }
            w.Done(0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e is ErrorSql es ? es.Numero : 50000, e.Message);
            w.Done(0x02, 0, 0);
        }
        tds.Write(0x04, w.ToArray());
    }
    #endregion

    #region Ejecución
    string sentenciaPg;

    void Pg(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, pg);
        cmd.ExecuteNonQuery();
    }

    Traductor NuevoTraductor() => new(Variable, Global);

    string Variable(string nombre)
    {
        if (!variables.TryGetValue(nombre, out var v))
            throw new ErrorSql(137, "Must declare the scalar variable \"" + nombre + "\".");
        return Traductor.Literal(v);
    }

    string Global(string nombre) => nombre.ToLowerInvariant() switch
    {
        "@@rowcount" => filasUltima.ToString(),
        "@@identity" => "CAST(lastval() AS numeric(38,0))",
        "@@trancount" => enTransaccion ? "1" : "0",
        "@@version" => "'Microsoft SQL Server 2022 (stand-in on PostgreSQL)'",
        "@@spid" => "pg_backend_pid()",
        "@@error" => "0",
        "@@servername" => "'SqlServerStandIn'",
        _ => throw new NotSupportedException(nombre),
    };

    void EjecutarTexto(string texto)
    {
        var parser = new TSql160Parser(true);
        var arbol = parser.Parse(new StringReader(texto), out var errores);
        if (errores.Count > 0)
            throw new ErrorSql(102, "Incorrect syntax near line " + errores[0].Line + ": " + errores[0].Message);
        foreach (var lote in ((TSqlScript)arbol).Batches)
            foreach (var s in lote.Statements)
                if (!Sentencia(s)) return;
    }

    /// <summary>Runs one statement; false after RETURN.</summary>
    bool Sentencia(TSqlStatement s)
    {
        switch (s)
        {
            case BeginEndBlockStatement b:
                foreach (var x in b.StatementList.Statements) if (!Sentencia(x)) return false;
                return true;
            case IfStatement i:
                if (Condicion(i.Predicate)) return Sentencia(i.ThenStatement);
                return i.ElseStatement == null || Sentencia(i.ElseStatement);
            case WhileStatement wh:
                for (int n = 0; Condicion(wh.Predicate); n++)
                {
                    // A loop that runs past 1,000,000 passes is stopped with an error; SQL Server
                    // sets no such limit.
                    if (n > 1_000_000) throw new NotSupportedException("WHILE sin fin");
                    // BREAK is honoured only when it is the whole loop body; a BREAK or CONTINUE
                    // inside a BEGIN...END body is not taken here as SQL Server takes it.
                    if (wh.Statement is BreakStatement) break;
                    if (!Sentencia(wh.Statement)) return false;
                }
                return true;
            case ReturnStatement: return false;
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    if (v.DataType != null) tiposVariables[v.VariableName.Value] = NuevoTraductor().Tipo(v.DataType);
                    variables[v.VariableName.Value] = v.Value != null ? Escalar(v.Value, v.VariableName.Value) : null;
                }
                return true;
            case SetVariableStatement sv:
            {
                object v = Escalar(sv.Expression, sv.Variable.Name);
                // Compound assignments such as SET @v += 1 are refused here, though SQL Server
                // accepts them.
                if (sv.AssignmentKind != AssignmentKind.Equals) throw new NotSupportedException("SET @v op= ...");
                variables[sv.Variable.Name] = v;
                return true;
            }
            case SelectStatement sel when sel.QueryExpression is QuerySpecification q && q.SelectElements.Count > 0 && q.SelectElements.All(e => e is SelectSetVariable):
            {
                string sql = NuevoTraductor().T(sel);
                Leer(sql, fila =>
                {
                    for (int k = 0; k < fila.Length; k++) variables[((SelectSetVariable)q.SelectElements[k]).Variable.Name] = fila[k];
                });
                return true;
            }
            case SetIdentityInsertStatement ii:
                if (!ii.IsOn) IdentidadAlDia(ii.Table);
                return true;
            // These statements are accepted and do nothing here: PRINT sends no message, the
            // isolation level and SET options stay unchanged and GOTO does not jump, unlike on SQL
            // Server.
            case PrintStatement:
            case AlterTableConstraintModificationStatement:
            case SetOnOffStatement:
            case SetTransactionIsolationLevelStatement:
            case SetCommandStatement:
            case GoToStatement:
            case LabelStatement:
                return true;
            case BeginTransactionStatement:
                if (!enTransaccion) { Pg("BEGIN"); enTransaccion = true; idTransaccion = Interlocked.Increment(ref ultimaTransaccion); w.EnvChangeBeginTran(idTransaccion); }
                Hecho(0, false, 0);
                return true;
            case CommitTransactionStatement:
                if (enTransaccion) { enTransaccion = false; Pg("COMMIT"); w.EnvChangeEndTran(9, idTransaccion); }
                Hecho(0, false, 0);
                return true;
            case RollbackTransactionStatement:
                if (enTransaccion) { enTransaccion = false; Pg("ROLLBACK"); w.EnvChangeEndTran(10, idTransaccion); }
                Hecho(0, false, 0);
                return true;
            case CreateDatabaseStatement cd:
                Mantenimiento("CREATE DATABASE " + Traductor.Ident(cd.DatabaseName.Value), null);
                Hecho(0, false, 0);
                return true;
            case DropDatabaseStatement dd:
                foreach (var n in dd.Databases)
                {
                    string bd = Sesion.BaseDatosPg(n.Value);
                    if (bd == "postgres") throw new ErrorSql(3708, "Cannot drop the database '" + n.Value + "' because it is a system database.");
                    // WITH (FORCE) ends other sessions that use the database, whereas SQL Server
                    // refuses to drop a database that is in use.
                    Mantenimiento("DROP DATABASE " + (dd.IsIfExists ? "IF EXISTS " : "") + Traductor.Ident(bd) + " WITH (FORCE)", bd);
                }
                Hecho(0, false, 0);
                return true;
            case UseStatement u:
            {
                var nueva = Abrir(BaseDatosPg(u.DatabaseName.Value));
                if (enTransaccion) throw new ErrorSql(50003, "USE dentro de una transacción");
                pg.Dispose();
                pg = nueva;
                baseDatos = u.DatabaseName.Value;
                w.EnvChangeString(1, baseDatos, "master");
                return true;
            }
            case ExecuteStatement ex:
                Ejecutar(ex);
                return true;
            default:
            {
                var tr = NuevoTraductor();
                string sql = tr.T(s);
                if (sql == null) { Hecho(0, false, 0); return true; }
                Ejecutar(sql, Traductor.NombresResultado(s), Comando(s));
                return true;
            }
        }
    }

    static ushort Comando(TSqlStatement s) => s switch
    {
        SelectStatement => 0xC1,
        InsertStatement => 0xC3,
        DeleteStatement => 0xC4,
        UpdateStatement => 0xC5,
        _ => 0,
    };

    void Hecho(ushort comando, bool cuenta, long filas)
    {
        ushort estado = (ushort)(0x01 | (cuenta ? 0x10 : 0));
        w.Done(estado, comando, filas, rpc ? (byte)0xFF : (byte)0xFD);
    }

    /// <summary>Runs one PostgreSQL statement; inside a transaction a failed statement is undone alone, as on SQL Server.</summary>
    void Ejecutar(string sql, List<string> nombres, ushort comando)
    {
        sentenciaPg = sql;
        if (Programa.Traza) Registro.Escribir("PG: " + sql);
        if (enTransaccion) Pg("SAVEPOINT ss_sentencia");
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg);
            using var r = cmd.ExecuteReader();
            bool hubo = false;
            long filas = 0;
            do
            {
                if (r.FieldCount > 0)
                {
                    var res = Resultado.Leer(r, nombres);
                    res.Escribir(w);
                    filas = res.Filas.Count;
                    hubo = true;
                }
            } while (r.NextResult());
            if (!hubo) filas = Math.Max(0, r.RecordsAffected);
            r.Close();
            filasUltima = filas;
            Hecho(comando, hubo || comando != 0, filas);
            if (enTransaccion) Pg("RELEASE SAVEPOINT ss_sentencia");
        }
        catch (PostgresException)
        {
            if (enTransaccion) Pg("ROLLBACK TO SAVEPOINT ss_sentencia");
            throw;
        }
    }

    /// <summary>Reads all rows of a query that returns nothing to the client.</summary>
    void Leer(string sql, Action<object[]> fila)
    {
        sentenciaPg = sql;
        if (Programa.Traza) Registro.Escribir("PG: " + sql);
        if (enTransaccion) Pg("SAVEPOINT ss_sentencia");
        try
        {
            using (var cmd = new NpgsqlCommand(sql, pg))
            using (var r = cmd.ExecuteReader())
            {
                var res = Resultado.Leer(r, null);
                foreach (var f in res.Filas) fila(f);
                filasUltima = res.Filas.Count;
            }
            if (enTransaccion) Pg("RELEASE SAVEPOINT ss_sentencia");
        }
        catch (PostgresException)
        {
            if (enTransaccion) Pg("ROLLBACK TO SAVEPOINT ss_sentencia");
            throw;
        }
    }

    readonly Dictionary<string, string> tiposVariables = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>The value of an expression, of the variable's declared type when one is given.</summary>
    object Escalar(ScalarExpression e, string variable = null)
    {
        object v = null;
        string x = NuevoTraductor().T(e);
        if (variable != null && tiposVariables.TryGetValue(variable, out var tipo)) x = "CAST((" + x + ") AS " + tipo + ")";
        Leer("SELECT " + x, f => v = f[0]);
        return v;
    }

    bool Condicion(BooleanExpression b)
    {
        object v = null;
        Leer("SELECT CASE WHEN " + NuevoTraductor().T(b) + " THEN 1 ELSE 0 END", f => v = f[0]);
        return Convert.ToInt32(v) == 1;
    }

    /// <summary>CREATE/DROP DATABASE: on the maintenance database, outside any transaction.</summary>
    void Mantenimiento(string sql, string borrada)
    {
        sentenciaPg = sql;
        if (borrada != null)
        {
            NpgsqlConnection.ClearAllPools();
            Preparacion.Olvidar(borrada);
        }
        // CREATE and DROP DATABASE run on a connection of their own, outside any transaction open
        // in this session, while SQL Server refuses them inside a user transaction.
        using var c = Abrir("postgres");
        using var cmd = new NpgsqlCommand(sql, c);
        cmd.ExecuteNonQuery();
    }

    /// <summary>After SET IDENTITY_INSERT t OFF the identity goes on after the largest id, as on SQL Server.</summary>
    void IdentidadAlDia(SchemaObjectName t)
    {
        string tabla = Traductor.Ident(t.BaseIdentifier.Value);
        string col = null;
        Leer("SELECT attname::text FROM pg_attribute WHERE attrelid = '" + tabla.Replace("'", "''") + "'::regclass AND attidentity <> ''", f => col = (string)f[0]);
        if (col == null) return;
        string c = Traductor.Ident(col);
        Leer("SELECT setval(pg_get_serial_sequence('" + tabla.Replace("'", "''") + "', '" + col.Replace("'", "''") + "'), GREATEST(coalesce(max(" + c + "), 0), 1), max(" + c + ") IS NOT NULL) FROM " + tabla, _ => { });
    }

    /// <summary>EXEC of the system procedures the product calls (sp_rename), and EXEC('batch') run as a batch of its own.</summary>
    void Ejecutar(ExecuteStatement ex)
    {
        if (ex.ExecuteSpecification.ExecutableEntity is ExecutableStringList texto)
        {
            EjecutarTexto(string.Concat(texto.Strings.Select(v => v is StringLiteral l ? l.Value : variables.GetValueOrDefault(((VariableReference)v).Name)?.ToString())));
            return;
        }
        var ent = ex.ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference;
        string nombre = ent?.ProcedureReference?.ProcedureReference?.Name?.BaseIdentifier?.Value ?? "";
        var tr = NuevoTraductor();
        var args = ent?.Parameters.Select(p => p.ParameterValue is StringLiteral sl ? sl.Value : p.ParameterValue is VariableReference vr ? variables.GetValueOrDefault(vr.Name)?.ToString() : tr.T(p.ParameterValue)).ToList() ?? new List<string>();
        switch (nombre.ToLowerInvariant())
        {
            case "sp_rename":
            {
                var partes = args[0].Replace("[", "").Replace("]", "").Split('.');
                string tipo = args.Count > 2 ? args[2].ToUpperInvariant() : "OBJECT";
                string nuevo = args[1].Replace("[", "").Replace("]", "");
                if (tipo == "COLUMN")
                    Ejecutar("ALTER TABLE " + Traductor.Ident(partes[^2]) + " RENAME COLUMN " + Traductor.Ident(partes[^1]) + " TO " + Traductor.Ident(nuevo), null, 0);
                else
                {
                    string viejo = partes[^1];
                    bool esTabla = false;
                    Leer("SELECT 1 FROM pg_class WHERE relname = " + Traductor.Literal(viejo.ToLowerInvariant()) + " AND relkind IN ('r', 'v')", _ => esTabla = true);
                    if (esTabla) Ejecutar("ALTER TABLE " + Traductor.Ident(viejo) + " RENAME TO " + Traductor.Ident(nuevo), null, 0);
                    else
                    {
                        string tabla = null;
                        Leer("SELECT conrelid::regclass::text FROM pg_constraint WHERE conname = " + Traductor.Literal(viejo.ToLowerInvariant()), f => tabla = (string)f[0]);
                        if (tabla == null) throw new ErrorSql(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (" + tipo + ") is wrong.");
                        Ejecutar("ALTER TABLE " + tabla + " RENAME CONSTRAINT " + Traductor.Ident(viejo) + " TO " + Traductor.Ident(nuevo), null, 0);
                    }
                }
                return;
            }
            default:
                // sp_rename is the only stored procedure here; any other name gives error 2812,
                // even a procedure that SQL Server itself defines.
                throw new ErrorSql(2812, "Could not find stored procedure '" + nombre + "'.");
        }
    }
    #endregion
}
