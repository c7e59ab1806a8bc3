// Stand-in for the ERP's host program (not in the repository): signs in the user, company and
// fiscal year of its settings, creating their rows when they are missing.
using System;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;

namespace Selsaro_Host
{
    public static class Sesion
    {
        public static long g_lng_idUsuario;
        public static long g_lng_idEmpresa;
        public static long g_lng_idEjercicio;

        public static void Iniciar(string _str_Usuario, string _str_Empresa, string _str_Ejercicio)
        {
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                g_lng_idUsuario = Obtener_O_Crear(_ctx,
                    "SELECT id FROM USR_Usuarios WHERE validacion_nombre = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO USR_Usuarios (validacion_nombre, nombre, esSuperUsuario, administrador) OUTPUT INSERTED.id VALUES (@codigo, @codigo, 1, 1)",
                    new SqlParameter("@codigo", _str_Usuario));
                g_lng_idEmpresa = Obtener_O_Crear(_ctx,
                    "SELECT id FROM GEN_Empresas WHERE codigo = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO GEN_Empresas (codigo, descripcion, razonSocial, noCargaMicro) OUTPUT INSERTED.id VALUES (@codigo, @codigo, @codigo, 0)",
                    new SqlParameter("@codigo", _str_Empresa));
                int _int_Anio = int.Parse(_str_Ejercicio);
                g_lng_idEjercicio = Obtener_O_Crear(_ctx,
                    "SELECT id FROM GEN_EjerciciosActivos_Empresa WHERE idEmpresa = @idEmpresa AND anioControl = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO GEN_EjerciciosActivos_Empresa (idEmpresa, anioControl, descripcion, idPerfilFuncionalidad, temporadaFechaInicio, temporadaFechaFin) " +
                    "OUTPUT INSERTED.id VALUES (@idEmpresa, @codigo, @codigo, 0, @inicio, @fin)",
                    new SqlParameter("@codigo", _str_Ejercicio), new SqlParameter("@idEmpresa", g_lng_idEmpresa),
                    new SqlParameter("@inicio", new DateTime(_int_Anio, 1, 1)), new SqlParameter("@fin", new DateTime(_int_Anio, 12, 31)));
            }
        }

        private static long Obtener_O_Crear(Selsaro_Entities _ctx, string _str_Buscar, string _str_Crear, params SqlParameter[] _arr_Parametros)
        {
            long _lng_id = _ctx.Database.SqlQuery<long>(_str_Buscar, Copiar(_arr_Parametros)).FirstOrDefault();
            if (_lng_id == 0) _lng_id = _ctx.Database.SqlQuery<long>(_str_Crear, Copiar(_arr_Parametros)).First();
            return _lng_id;
        }

        // Un SqlParameter no puede pertenecer a dos comandos a la vez.
        private static object[] Copiar(SqlParameter[] _arr_Parametros)
        {
            return _arr_Parametros.Select(p => (object)new SqlParameter(p.ParameterName, p.Value)).ToArray();
        }
    }
}
