// Stands in for SQL Server: listens on 127.0.0.1 for SqlClient (TDS) and runs each statement on a local PostgreSQL.
// Ports: SQLSERVER_STANDIN_PORT (default 14330) and SQLSERVER_STANDIN_PGPORT (default 54329).
// Failed statements are written to <SQLSERVER_STANDIN_RUN>/fallos.log; SQLSERVER_STANDIN_TRACE=1 logs every statement.
using System.Net;
using System.Net.Sockets;

namespace SqlServer;

static class Programa
{
    public static int Puerto = Entorno("SQLSERVER_STANDIN_PORT", 14330);
    public static int PuertoPg = Entorno("SQLSERVER_STANDIN_PGPORT", 54329);
    public static bool Traza = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

    static int Entorno(string nombre, int defecto) =>
        int.TryParse(Environment.GetEnvironmentVariable(nombre), out int v) ? v : defecto;

    static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "--traducir")
        {
            // Prints what each statement of a T-SQL text (standard input) becomes, without running it.
            var arbol = new Microsoft.SqlServer.TransactSql.ScriptDom.TSql160Parser(true).Parse(Console.In, out var errores);
            foreach (var e in errores) Console.WriteLine("ERROR " + e.Line + ": " + e.Message);
            var tr = new Traductor(v => "<" + v + ">", g => "<" + g + ">");
            foreach (var lote in ((Microsoft.SqlServer.TransactSql.ScriptDom.TSqlScript)arbol).Batches)
                foreach (var st in lote.Statements) Console.WriteLine(st.GetType().Name + ": " + tr.T(st));
            return;
        }
        // template1 first: every database created later starts prepared.
        using (var c = Sesion.Abrir("template1")) { Npgsql.NpgsqlConnection.ClearPool(c); }
        using (var c = Sesion.Abrir("postgres")) { }
        var escucha = new TcpListener(IPAddress.Loopback, Puerto);
        escucha.Start();
        Registro.Escribir("escuchando en 127.0.0.1," + Puerto + " (PostgreSQL 127.0.0.1:" + PuertoPg + ")");
        while (true)
        {
            var cliente = escucha.AcceptTcpClient();
            new Thread(() => new Sesion(cliente).Atender()) { IsBackground = true }.Start();
        }
    }
}

static class Registro
{
    static readonly string carpeta = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_RUN") ?? Path.GetTempPath();
    static readonly object cerrojo = new();

    public static void Escribir(string texto)
    {
        lock (cerrojo) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + texto);
    }

    /// <summary>A statement that failed: the T-SQL, what it became and PostgreSQL's answer.</summary>
    public static void Fallo(string tsql, string pg, Exception e)
    {
        lock (cerrojo)
        {
            try
            {
                File.AppendAllText(Path.Combine(carpeta, "fallos.log"),
                    "---- " + DateTime.Now.ToString("s") + "\nT-SQL: " + tsql.Trim() + "\nPG: " + pg + "\nERROR: " + e.Message + "\n");
            }
            catch (IOException) { }
        }
    }
}
