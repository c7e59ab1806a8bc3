// Stand-in for the ERP's host program (not in the repository): signs in the user, company and
// fiscal year of its settings, creating their rows when they are missing (with the company's
// branch and store and the fiscal year's functional profile and control rows, which every screen
// reads from the session), and sets the session values in Variables, with the file paths of INF_Rutas.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;

namespace Selsaro_Host
{
    public static class Sesion
    {
        public static void Iniciar(string _str_Usuario, string _str_Empresa, string _str_Ejercicio, int _int_DigitosContabilidad)
        {
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                long _lng_idUsuario = Obtener_O_Crear(_ctx,
                    "SELECT id FROM USR_Usuarios WHERE validacion_nombre = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO USR_Usuarios (validacion_nombre, nombre, esSuperUsuario, administrador) OUTPUT INSERTED.id VALUES (@codigo, @codigo, 1, 1)",
                    new SqlParameter("@codigo", _str_Usuario));
                long _lng_idEmpresa = Obtener_O_Crear(_ctx,
                    "SELECT id FROM GEN_Empresas WHERE codigo = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO GEN_Empresas (codigo, descripcion, razonSocial, noCargaMicro) OUTPUT INSERTED.id VALUES (@codigo, @codigo, @codigo, 0)",
                    new SqlParameter("@codigo", _str_Empresa));
                long _lng_idDelegacion = Obtener_O_Crear(_ctx,
                    "SELECT TOP 1 id FROM GEN_Delegaciones WHERE idEmpresa = @idEmpresa AND fechaBorrado IS NULL ORDER BY id",
                    "INSERT INTO GEN_Delegaciones (codigo, descripcion, idEmpresa, rectificativa) OUTPUT INSERTED.id VALUES ('1', @codigo, @idEmpresa, 0)",
                    new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@codigo", _str_Empresa));
                long _lng_idAlmacen = Obtener_O_Crear(_ctx,
                    "SELECT TOP 1 id FROM GEN_Almacenes WHERE idEmpresa = @idEmpresa AND fechaBorrado IS NULL ORDER BY id",
                    "INSERT INTO GEN_Almacenes (codigo, descripcion, idEmpresa, idDelegacion) OUTPUT INSERTED.id VALUES ('1', @codigo, @idEmpresa, @idDelegacion)",
                    new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@codigo", _str_Empresa), new SqlParameter("@idDelegacion", _lng_idDelegacion));
                long _lng_idPerfil = Obtener_O_Crear(_ctx,
                    "SELECT id FROM GEN_PerfilesFuncionalidad WHERE codigo = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO GEN_PerfilesFuncionalidad (codigo, descripcion) OUTPUT INSERTED.id VALUES (@codigo, @codigo)",
                    new SqlParameter("@codigo", _str_Ejercicio));
                int _int_Anio = int.Parse(_str_Ejercicio);
                long _lng_idEjercicio = Obtener_O_Crear(_ctx,
                    "SELECT id FROM GEN_EjerciciosActivos_Empresa WHERE idEmpresa = @idEmpresa AND anioControl = @codigo AND fechaBorrado IS NULL",
                    "INSERT INTO GEN_EjerciciosActivos_Empresa (idEmpresa, anioControl, descripcion, idPerfilFuncionalidad, temporadaFechaInicio, temporadaFechaFin) " +
                    "OUTPUT INSERTED.id VALUES (@idEmpresa, @codigo, @codigo, @idPerfil, @inicio, @fin)",
                    new SqlParameter("@codigo", _str_Ejercicio), new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@idPerfil", _lng_idPerfil),
                    new SqlParameter("@inicio", new DateTime(_int_Anio, 1, 1)), new SqlParameter("@fin", new DateTime(_int_Anio, 12, 31)));
                // Ordinary accounting type: the posting code branches only on 6 to 9.
                Obtener_O_Crear(_ctx, "SELECT id FROM GEN_Control WHERE idPerfilFuncionalidad = @idPerfil",
                    "INSERT INTO GEN_Control (idPerfilFuncionalidad, tipoContabilidad) OUTPUT INSERTED.id VALUES (@idPerfil, @tipoContabilidad)",
                    new SqlParameter("@idPerfil", _lng_idPerfil), new SqlParameter("@tipoContabilidad", "1"));
                Obtener_O_Crear(_ctx, "SELECT id FROM GEN_ControlContabilidad WHERE idPerfilFuncionalidad = @idPerfil",
                    "INSERT INTO GEN_ControlContabilidad (idPerfilFuncionalidad, numeroDigitosContabilidad) OUTPUT INSERTED.id VALUES (@idPerfil, @digitos)",
                    new SqlParameter("@idPerfil", _lng_idPerfil), new SqlParameter("@digitos", _int_DigitosContabilidad));
                Obtener_O_Crear(_ctx, "SELECT id FROM GEN_ControlSGA WHERE idPerfilFuncionalidad = @idPerfil",
                    "INSERT INTO GEN_ControlSGA (idPerfilFuncionalidad, esObligatorioUbicacion) OUTPUT INSERTED.id VALUES (@idPerfil, 0)", new SqlParameter("@idPerfil", _lng_idPerfil));
                Obtener_O_Crear(_ctx, "SELECT id FROM GEN_ControlPantallas WHERE idPerfilFuncionalidad = @idPerfil",
                    "INSERT INTO GEN_ControlPantallas (idPerfilFuncionalidad) OUTPUT INSERTED.id VALUES (@idPerfil)", new SqlParameter("@idPerfil", _lng_idPerfil));

                Variables.G_MDL_USUARIOVALIDADO_MODELO = _ctx.Database.SqlQuery<INTERNO_UsuarioValidado_Modelo>(
                    "SELECT id, validacion_nombre AS codigo, nombre FROM USR_Usuarios WHERE id = @id", new SqlParameter("@id", _lng_idUsuario)).First();
                GEN_Empresas _ent_Empresa = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(_lng_idEmpresa);
                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO = new INTERNO_ValoresGenerales_Modelo
                {
                    lng_idEmpresa = _lng_idEmpresa,
                    str_Empresa_Codigo = _ent_Empresa.codigo,
                    str_Empresa_Descripcion = _ent_Empresa.descripcion,
                    Delegacion = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(_lng_idDelegacion),
                    Almacenes = Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(_lng_idAlmacen),
                    EjercicioActivo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(_lng_idEjercicio),
                    Ejercicios_Listado = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresa),
                    Control = Por_Perfil<GEN_Control>(_ctx, "GEN_Control", _lng_idPerfil),
                    Control_Contabilidad = Por_Perfil<GEN_ControlContabilidad>(_ctx, "GEN_ControlContabilidad", _lng_idPerfil),
                    Control_Pantallas = _ctx.Database.SqlQuery<GEN_ControlPantallas>("SELECT * FROM GEN_ControlPantallas WHERE idPerfilFuncionalidad = @idPerfil", new SqlParameter("@idPerfil", _lng_idPerfil)).ToList(),
                    Control_SGA = Por_Perfil<GEN_ControlSGA>(_ctx, "GEN_ControlSGA", _lng_idPerfil)
                };
                // Las rutas de los ficheros que generan los módulos (remesas SEPA, exportación a Contaplus...).
                Variables.G_LST_RUTAS = _ctx.Database.SqlQuery<INF_Rutas>("SELECT * FROM INF_Rutas").ToList<dynamic>();
            }
        }

        private static T Por_Perfil<T>(Selsaro_Entities _ctx, string _str_Tabla, long _lng_idPerfil)
        {
            return _ctx.Database.SqlQuery<T>("SELECT * FROM " + _str_Tabla + " WHERE idPerfilFuncionalidad = @idPerfil", new SqlParameter("@idPerfil", _lng_idPerfil)).First();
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
