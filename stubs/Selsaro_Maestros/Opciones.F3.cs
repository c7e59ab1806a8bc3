// Stand-in for the host's sibling module Selsaro_Maestros: the Opciones procedures that the host's F3 look-up controls
// call for MAE_* and GEN_* options (OBTENCION_ABS_F3, OBTENER_REGISTRO_F3 by code, OBTENER_REGISTRO_F3_PORID by id).
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Opciones
    {
        #region F3

        private ABS_F3 OBTENCION_ABS_F3(string _str_Opcion)
        {
            OpcionMaestro obj_Opcion = Obtener_OpcionMaestro(_str_Opcion);
            return obj_Opcion != null ? obj_Opcion.F3 : null;
        }

        /// <summary>
        /// Registro (no borrado) de la opción cuyo campo de búsqueda vale el filtro, de la empresa y de los padres indicados.
        /// </summary>
        private object OBTENER_REGISTRO_F3(string _str_Opcion, string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, object _obj_Filtros_Auxiliar)
        {
            OpcionMaestro obj_Opcion = Obtener_OpcionMaestro(_str_Opcion);
            if (obj_Opcion == null)
            {
                return null;
            }
            string str_Campo = string.IsNullOrEmpty(_str_CampoBusqueda) ? obj_Opcion.F3.NOMBRE_CAMPO_CODIGO() : _str_CampoBusqueda;
            if (obj_Opcion.Tipo.GetProperty(str_Campo) == null)
            {
                throw new Control_Errores("El campo " + str_Campo + " no es de " + obj_Opcion.Tabla + ".", null, "Opciones/OBTENER_REGISTRO_F3", true);
            }
            List<SqlParameter> lst_Parametros = new List<SqlParameter> { new SqlParameter("@filtro", _str_filtro ?? "") };
            string str_SQL = "SELECT * FROM " + obj_Opcion.Tabla + " WHERE " + str_Campo + " = @filtro AND fechaBorrado IS NULL"
                + Condiciones(obj_Opcion, _lng_idEmpresaSeleccionada, _lst_INTERNO_Filtro_OpcionPadre_Modelo, lst_Parametros) + " ORDER BY id";
            return new Datos_Maestros().Consultar_Registros(obj_Opcion.Tipo, str_SQL, "OBTENER_REGISTRO_F3", lst_Parametros.ToArray()).FirstOrDefault();
        }
        //Fin: OBTENER_REGISTRO_F3

        /// <summary>
        /// Registro de la opción por su id, de la empresa y de los padres indicados.
        /// </summary>
        private object OBTENER_REGISTRO_F3_PORID(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            OpcionMaestro obj_Opcion = Obtener_OpcionMaestro(_str_Opcion);
            if (obj_Opcion == null)
            {
                return null;
            }
            List<SqlParameter> lst_Parametros = new List<SqlParameter> { new SqlParameter("@id", _lng_id) };
            string str_SQL = "SELECT * FROM " + obj_Opcion.Tabla + " WHERE id = @id"
                + Condiciones(obj_Opcion, _lng_idEmpresaSeleccionada, _lst_INTERNO_Filtro_OpcionPadre_Modelo, lst_Parametros);
            return new Datos_Maestros().Consultar_Registros(obj_Opcion.Tipo, str_SQL, "OBTENER_REGISTRO_F3_PORID", lst_Parametros.ToArray()).FirstOrDefault();
        }

        #endregion
    }
}
