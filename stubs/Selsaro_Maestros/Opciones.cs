// Stand-in for the host's sibling module Selsaro_Maestros: class Opciones, the option procedures (named by
// Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_*) that CalraVo calls by reflection for MAE_* options.
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Opciones
    {
        #region MÉTODOS PRIVADOS

        /// <summary>
        /// Graba el registro de la opción (lo crea o lo actualiza). Una opción sin grabación aquí devuelve null.
        /// </summary>
        private object GRABAR_REGISTRO(string _str_Opcion, object _obj_Modelo)
        {
            try
            {
                Datos_Maestros datos = new Datos_Maestros();
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR))
                {
                    return datos.MAE_Proveedores_CodigosArticuloProveedor_Grabar((MAE_Proveedores_CodigosArticuloProveedor)_obj_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD))
                {
                    return datos.MAE_Articulos_Trazabilidad_Grabar((MAE_Articulos_Trazabilidad)_obj_Modelo);
                }
                return null;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Opciones/GRABAR_REGISTRO", true);
            }
        }

        /// <summary>
        /// Registros de la opción para la empresa, como filas de listado. Una opción sin listado aquí devuelve null.
        /// </summary>
        private List<object> OBTENER_LISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                Datos_Maestros datos = new Datos_Maestros();
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                {
                    return datos.MAE_Proveedores_Obtener_Listado(_lng_idEmpresaSeleccionada).Cast<object>().ToList();
                }
                return null;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Opciones/OBTENER_LISTADO", true);
            }
        }

        #endregion
    }
}
