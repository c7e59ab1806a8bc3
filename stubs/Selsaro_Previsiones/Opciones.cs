// Stand-in for the host's sibling module Selsaro_Previsiones: class Opciones, the option procedures (named by
// Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_*) that AlleMex calls by reflection for the treasury forecasts (PRE_PREVISION).
using System;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Previsiones
{
    public class Opciones
    {
        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Graba el registro de la opción (lo crea o lo actualiza). Una opción sin grabación aquí devuelve null.
        /// </summary>
        private object GRABAR_REGISTRO(string _str_Opcion, object _obj_Modelo)
        {
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_PRE_PREVISION))
            {
                return new Datos_Previsiones().PRE_Previsiones_Grabar((PRE_Previsiones)_obj_Modelo);
            }
            return null;
        }

        /// <summary>
        /// Borra el registro de la opción por su id. Una opción sin borrado aquí devuelve null.
        /// </summary>
        private object BORRAR_REGISTRO(string _str_Opcion, long _lng_id)
        {
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_PRE_PREVISION))
            {
                return new Datos_Previsiones().PRE_Previsiones_Borrar(_lng_id);
            }
            return null;
        }

        #endregion
    }
}
