// Stand-in for the host's Selsaro_General.Datos_Generales, permissions part. The real host asks its sign-in
// service which permissions the signed-in user holds; this stand-in is the plain form of that service:
// the signed-in user holds every permission. Permisos_Buscar still reads the permissions the option defines
// (PRV_Opcion_Objeto_Permiso with PRV_Permisos and PRV_Objetos), each granted.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        /// <summary>Permisos que la opción define, todos concedidos al usuario validado.</summary>
        public static List<INTERNO_Permisos_Modelo> Permisos_Buscar(string _str_Opcion)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                List<INTERNO_Permisos_Modelo> lst = dbc.Database.SqlQuery<INTERNO_Permisos_Modelo>(
                    "SELECT oop.id, oop.opcion, oop.opcionPadre, oop.idPermiso, p.descripcion AS permiso, oop.idObjeto, o.descripcion AS objeto, " +
                    "CAST(1 AS bit) AS conPermiso " +
                    "FROM PRV_Opcion_Objeto_Permiso oop INNER JOIN PRV_Permisos p ON p.id = oop.idPermiso " +
                    "LEFT JOIN PRV_Objetos o ON o.id = oop.idObjeto WHERE oop.opcion = @opcion",
                    new SqlParameter("@opcion", _str_Opcion ?? "")).ToList();
                return lst;
            }
        }

        /// <summary>Si el usuario validado tiene el permiso _int_Permiso (sobre el control _str_Control si se indica) en la opción.
        /// Con un usuario validado, sí; sin usuario validado, no, y se avisa si _bol_MostrarMensaje.</summary>
        public static bool Permisos_Comprobar(string _str_Opcion, List<INTERNO_Permisos_Modelo> _lst_INTERNO_Permisos_Modelo, int _int_Permiso, bool _bol_MostrarMensaje = true, string _str_Control = "")
        {
            if (Variables.G_MDL_USUARIOVALIDADO_MODELO != null) return true;
            if (_bol_MostrarMensaje)
                MessageBox.Show("No hay ningún usuario validado: no tiene permiso para esta acción (" + _str_Opcion + ").", "Permisos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Permiso de una acción de la opción (exportar, borrar, filtro avanzado): como Permisos_Comprobar.</summary>
        public static bool Permisos_Comprobar(string _str_Opcion, List<INTERNO_Permisos_Modelo> _lst_INTERNO_Permisos_Modelo, Enumerados.G_ENUM_PERMISOSACCIONES _enm_Accion, bool _bol_MostrarMensaje = true, string _str_Control = "")
        {
            return Permisos_Comprobar(_str_Opcion, _lst_INTERNO_Permisos_Modelo, (int)_enm_Accion, _bol_MostrarMensaje, _str_Control);
        }

        public static bool Permisos_Comprobar(string _str_Opcion, List<INTERNO_Permisos_Modelo> _lst_INTERNO_Permisos_Modelo, Enumerados.G_ENUM_Permisos _enm_Permiso, bool _bol_MostrarMensaje = true, string _str_Control = "")
        {
            return Permisos_Comprobar(_str_Opcion, _lst_INTERNO_Permisos_Modelo, (int)_enm_Permiso, _bol_MostrarMensaje, _str_Control);
        }
    }
}
