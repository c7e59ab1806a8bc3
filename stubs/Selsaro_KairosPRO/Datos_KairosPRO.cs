// Stand-in for the host's sibling module Selsaro_KairosPRO: class Datos_KairosPRO, the procedures with which AlleMex
// passes its departments on to the KairosPRO time-attendance database (Variables.G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_*).
// That database is named by Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO; with none configured there is nothing to update.
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_KairosPRO
{
    public class Datos_KairosPRO
    {
        /// <summary>
        /// Quita el departamento de KairosPRO, si hay base de datos de KairosPRO configurada.
        /// </summary>
        internal void KRS_Departamentos_Borrar(long _lng_idDepartamento)
        {
            Comprobar_BaseDatos("KRS_Departamentos_Borrar");
        }

        /// <summary>
        /// Da de alta o actualiza el departamento y sus correos en KairosPRO, si hay base de datos de KairosPRO configurada.
        /// </summary>
        internal void KRS_Departamentos_InsertarOActualizar(CTA_Departamentos _mdl_CTA_Departamentos, List<CTA_DepartamentosEmails> _lst_CTA_DepartamentosEmails)
        {
            Comprobar_BaseDatos("KRS_Departamentos_InsertarOActualizar");
        }

        /// <summary>
        /// Sin base de datos de KairosPRO no hay nada que actualizar. La base de datos de KairosPRO (otro producto) no
        /// forma parte de esta instalación: si se configura una, el error lo dice.
        /// </summary>
        private void Comprobar_BaseDatos(string _str_Origen)
        {
            if (Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO != null && Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO.Trim().Length > 0)
            {
                throw new Control_Errores("La base de datos de KairosPRO (" + Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO + ") no está disponible en esta instalación.", null,
                    "Datos_KairosPRO/" + _str_Origen, true);
            }
        }
    }
}
