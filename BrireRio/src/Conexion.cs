/*
 * Builds SQL Server connections from the server, database, user and password values in
 * Selsaro_Aplicacion.General.Variables. It uses them to check connectivity, create or drop the
 * database and run scripts. ConnectionString wraps a SqlClient string in an Entity Framework
 * entity connection string. The other methods open their own SqlConnection and close and dispose
 * it in finally. The G_STR_CONEXION_* values are shared state and must be set before
 * ConnectionString, BaseDatos_Crear, EstructuraBaseDatos_Borrar or Ejecutar_Script run.
 * ComprobarConexion and Existe_BaseDatos take their values as parameters instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Threading;

namespace BrireRio
{
    public class Conexion
    {
        /// <summary>
        /// Builds a new string on every read from the current global values, so changes to them
        /// apply on the next read. The two branches differ only in authentication: SQL login with
        /// the stored user and password, or Windows integrated security.
        /// </summary>
        public static String ConnectionString
        {
            get
            {
                // The test is an exact comparison with the empty string, with no Trim and no look
                // at the password. A user of " " therefore takes the SQL login branch here, while
                // the other methods would treat it as blank.
                if (Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO != "")
                {
                    EntityConnectionStringBuilder _EntityConnectionStringBuilder = new EntityConnectionStringBuilder();
                    _EntityConnectionStringBuilder.Metadata = "res://*/EF_BaseDatos.csdl|res://*/EF_BaseDatos.ssdl|res://*/EF_BaseDatos.msl";
                    _EntityConnectionStringBuilder.Provider = "System.Data.SqlClient";
                    SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                    _SqlConnectionStringBuilder.DataSource = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_SERVIDOR;
                    _SqlConnectionStringBuilder.InitialCatalog = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_BASEDATOS;
                    _SqlConnectionStringBuilder.UserID = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO;
                    _SqlConnectionStringBuilder.Password = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE;
                    // ConnectTimeout is in seconds, so an open may wait up to 5000 seconds before
                    // failing.
                    _SqlConnectionStringBuilder.ConnectTimeout = 5000;
                    _EntityConnectionStringBuilder.ProviderConnectionString = _SqlConnectionStringBuilder.ConnectionString;
                    return _EntityConnectionStringBuilder.ConnectionString;
                }
                else
                {
                    EntityConnectionStringBuilder _EntityConnectionStringBuilder = new EntityConnectionStringBuilder();
                    _EntityConnectionStringBuilder.Metadata = "res://*/EF_BaseDatos.csdl|res://*/EF_BaseDatos.ssdl|res://*/EF_BaseDatos.msl";
                    _EntityConnectionStringBuilder.Provider = "System.Data.SqlClient";
                    SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                    _SqlConnectionStringBuilder.DataSource = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_SERVIDOR;
                    _SqlConnectionStringBuilder.InitialCatalog = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_BASEDATOS;
                    _SqlConnectionStringBuilder.IntegratedSecurity = true;
                    _SqlConnectionStringBuilder.ConnectTimeout = 5000;
                    _EntityConnectionStringBuilder.ProviderConnectionString = _SqlConnectionStringBuilder.ConnectionString;
                    return _EntityConnectionStringBuilder.ConnectionString;
                }

            }
        }
        

        /// <summary>
        /// Returns true only when a connection to the given server and database opens. Any
        /// exception, such as a failed login, a missing database or a null server, is swallowed and
        /// yields false.
        /// </summary>
        public static bool ComprobarConexion(string _str_Servidor, string _str_BaseDatos, string _str_Usuario, string _str_Clave)
        {
            SqlConnection Conn = null;
            Boolean _Valido = false;
            try
            {
                // A blank or whitespace-only server skips the attempt and returns false.
                if (_str_Servidor.Trim().Length > 0)
                {
                    string _str_Aux = "Integrated Security=SSPI;";
                    // An empty user selects Windows authentication. Any other user, even
                    // whitespace, is sent with the password as a SQL login, and Connect Timeout=10
                    // limits the open to 10 seconds.
                    if (_str_Usuario != "")
                    {
                        _str_Aux = "User Id=" + _str_Usuario + ";Password=" + _str_Clave + ";";
                    }
                    Conn = new SqlConnection();
                    Conn.ConnectionString = "Data Source=" + _str_Servidor + ";Initial Catalog=" + _str_BaseDatos + ";" + _str_Aux + "Connect Timeout=10;";
                    Conn.Open();
                    if ((Conn != null) && (Conn.State == ConnectionState.Open))
                    {
                        _Valido = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (Conn != null)
                {
                    if (Conn.State == ConnectionState.Open) Conn.Close();
                    Conn.Dispose();
                }
            }
            return _Valido;
        }

        /// <summary>
        /// Returns one of three Variables constants. The _ERROR value means the server did not
        /// answer in time or something threw. _CORRECTA_SINBASEDATOS means the server answered but
        /// has no database of that name, and _CORRECTA_CONBASEDATOS means it has one. Connecting to
        /// master lets the check work before the target exists.
        /// </summary>
        public static int Existe_BaseDatos(string _str_Servidor, string _str_BaseDatos, string _str_Usuario, string _str_Clave)
        {
            int int_ExisteBD = Selsaro_Aplicacion.General.Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_ERROR;
            SqlConnection obj_SqlConnection = null;
            try
            {
                var stopwatch = new System.Diagnostics.Stopwatch();
                SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                _SqlConnectionStringBuilder.DataSource = _str_Servidor;
                _SqlConnectionStringBuilder.InitialCatalog = "master";
                // Integrated security is used when either the user or the password is blank after
                // trimming; a SQL login needs both.
                if (_str_Usuario.Trim().Equals("") || _str_Clave.Trim().Equals(""))
                {
                    _SqlConnectionStringBuilder.IntegratedSecurity = true;
                }
                else
                {
                    _SqlConnectionStringBuilder.Password = _str_Clave;
                    _SqlConnectionStringBuilder.UserID = _str_Usuario;
                }
                _SqlConnectionStringBuilder.ConnectTimeout = 100;
                obj_SqlConnection = new SqlConnection(_SqlConnectionStringBuilder.ConnectionString);
                // Open runs on its own thread so the caller can stop waiting after its own limit
                // instead of the 100-second ConnectTimeout. Success is reported by writing the
                // captured int_ExisteBD; a failed open leaves it at the error value.
                var trd = new Thread(() =>
                {
                    try
                    {
                        stopwatch.Start();
                        obj_SqlConnection.Open();
                        int_ExisteBD = Selsaro_Aplicacion.General.Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS;
                    }
                    catch
                    {
                    }
                });
                trd.IsBackground = true;
                trd.Start();
                // Polls Join every millisecond until the thread ends or the stopwatch reaches
                // 10000 ms. The stopwatch starts inside the thread, so the 10 seconds count from
                // when that thread begins running. If time runs out, int_ExisteBD keeps whatever
                // the thread has set, normally the error value.
                while (10000 > stopwatch.ElapsedMilliseconds)
                    if (trd.Join(1))
                        break;
                if (int_ExisteBD == Selsaro_Aplicacion.General.Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS)
                {
                    // sysdatabases lists the server's databases, so the count is 1 when the name
                    // exists and 0 otherwise. The name goes in as a parameter rather than being
                    // concatenated into the query.
                    SqlCommand cmd = new SqlCommand("SELECT count(name) as Total FROM sysdatabases where name=@name", obj_SqlConnection);
                    // A null name is sent as an empty string, which matches no database, so the
                    // result stays at the SINBASEDATOS value.
                    cmd.Parameters.AddWithValue("@name", (object)_str_BaseDatos ?? "");
                    int Count = (int)cmd.ExecuteScalar();
                    if (Count == 1)
                    {
                        int_ExisteBD = Selsaro_Aplicacion.General.Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS;
                    }
                }
            }
            catch (Exception)
            {
                int_ExisteBD = Selsaro_Aplicacion.General.Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_ERROR;
            }
            finally
            {
                if (obj_SqlConnection != null)
                {
                    if (obj_SqlConnection.State == ConnectionState.Open) obj_SqlConnection.Close();
                    obj_SqlConnection.Dispose();
                }
            }

            return int_ExisteBD;

        }

        /// <summary>
        /// Creates the database named in G_STR_CONEXION_BASEDATOS by connecting to master with the
        /// stored credentials. _Resultado is never changed, so the method either returns true or
        /// throws.
        /// </summary>
        public static Boolean BaseDatos_Crear()
        {
            Boolean _Resultado = true;
            SqlConnection Conn = null;
            try
            {
                SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                _SqlConnectionStringBuilder.DataSource = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_SERVIDOR;
                _SqlConnectionStringBuilder.InitialCatalog = "master";
                // Same blank rule as Existe_BaseDatos, applied to the stored values. A null user
                // or password throws here and is wrapped like any other failure.
                if (Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO.Trim().Equals("") || Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE.Trim().Equals(""))
                {
                    _SqlConnectionStringBuilder.IntegratedSecurity = true;
                }
                else
                {
                    _SqlConnectionStringBuilder.Password = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE;
                    _SqlConnectionStringBuilder.UserID = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO;
                }
                Conn = new SqlConnection(_SqlConnectionStringBuilder.ConnectionString);
                Conn.Open();
                // CREATE DATABASE cannot take the name as a parameter, so it is wrapped in square
                // brackets with every closing bracket doubled. For example, a]b becomes [a]]b].
                string _Aux = "CREATE DATABASE [" + Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_BASEDATOS.Replace("]", "]]") + "]";
                SqlCommand cmd = new SqlCommand(_Aux, Conn);
                cmd.ExecuteNonQuery();
                Conn.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from the open or the statement, is rethrown wrapped in
                // Control_Errores with the method's location, and finally still disposes the
                // connection.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "Conexion/BaseDatos_Crear", true);
            }
            finally
            {
                if (Conn != null)
                {
                    if (Conn.State == ConnectionState.Open) Conn.Close();
                    Conn.Dispose();
                }
            }

            return _Resultado;
        }

        /// <summary>
        /// Drops the database named in G_STR_CONEXION_BASEDATOS using the same master connection,
        /// bracket quoting and error wrapping as BaseDatos_Crear. Working from master keeps this
        /// session out of the database being dropped, which SQL Server requires. The method returns
        /// true or throws.
        /// </summary>
        public static Boolean EstructuraBaseDatos_Borrar()
        {
            Boolean _Resultado = true;
            SqlConnection Conn = null;
            try
            {
                SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                _SqlConnectionStringBuilder.DataSource = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_SERVIDOR;
                _SqlConnectionStringBuilder.InitialCatalog = "master";
                if (Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO.Trim().Equals("") || Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE.Trim().Equals(""))
                {
                    _SqlConnectionStringBuilder.IntegratedSecurity = true;
                }
                else
                {
                    _SqlConnectionStringBuilder.Password = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE;
                    _SqlConnectionStringBuilder.UserID = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO;
                }
                Conn = new SqlConnection(_SqlConnectionStringBuilder.ConnectionString);
                Conn.Open();
                string _Aux = "DROP DATABASE [" + Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_BASEDATOS.Replace("]", "]]") + "]";
                SqlCommand cmd = new SqlCommand(_Aux, Conn);
                cmd.ExecuteNonQuery();
                Conn.Close();
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "Conexion/EstructuraBaseDatos_Borrar", true);
            }
            finally
            {
                if (Conn != null)
                {
                    if (Conn.State == ConnectionState.Open) Conn.Close();
                    Conn.Dispose();
                }
            }
            return _Resultado;
        }


        /// <summary>
        /// Runs a script against the configured database as a series of batches, in order, on one
        /// connection. There is no transaction, so when a batch fails the earlier ones stay applied
        /// and the rest are skipped. The error is then rethrown wrapped in Control_Errores.
        /// </summary>
        public static void Ejecutar_Script(string _str_Script)
        {
            SqlConnection Conn = null;
            try
            {
                SqlConnectionStringBuilder _SqlConnectionStringBuilder = new SqlConnectionStringBuilder();
                _SqlConnectionStringBuilder.DataSource = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_SERVIDOR;
                _SqlConnectionStringBuilder.InitialCatalog = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_BASEDATOS;
                if (Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO.Trim().Equals("") || Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE.Trim().Equals(""))
                {
                    _SqlConnectionStringBuilder.IntegratedSecurity = true;
                }
                else
                {
                    _SqlConnectionStringBuilder.Password = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_CLAVE;
                    _SqlConnectionStringBuilder.UserID = Selsaro_Aplicacion.General.Variables.G_STR_CONEXION_USUARIO;
                }
                Conn = new SqlConnection(_SqlConnectionStringBuilder.ConnectionString);
                Conn.Open();
                // SqlCommand sends its text as one batch and knows no separator such as GO, so
                // splitting on this literal marker lets one script hold several batches. For
                // example, "A SIGUIENTELINEAPARAEJECUCION B SIGUIENTELINEAPARAEJECUCION" splits
                // into "A ", " B " and "", and the blank last piece is skipped.
                string[] _arrScript = _str_Script.Split(new[] { "SIGUIENTELINEAPARAEJECUCION" }, StringSplitOptions.None);
                foreach (string _Script in _arrScript)
                {
                    if (_Script.Trim().Length > 0)
                    {
                        SqlCommand cmd = new SqlCommand(_Script, Conn);
                        // Each batch runs with the SqlCommand default timeout of 30 seconds.
                        cmd.ExecuteNonQuery();
                    }
                }
                Conn.Close();
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "Conexion/Ejecutar_Script", true);
            }
            finally
            {
                if (Conn != null)
                {
                    if (Conn.State == ConnectionState.Open) Conn.Close();
                    Conn.Dispose();
                }
            }
        }
    }
}
