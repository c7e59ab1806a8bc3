// Stand-in for the host's sibling module Selsaro_Ventas: class Datos_Ventas, the sales queries that AlleMex calls by
// reflection when it posts sales documents (Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_*).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Ventas
{
    public partial class Datos_Ventas
    {
        #region Obtener por id
        // Los llamadores pasan, tras el id, dos valores auxiliares que siempre valen -1; la consulta por id no los usa.

        internal VTA_Cobros VTA_Cobros_Obtener(long _lng_id, int _int_Auxiliar_1, int _int_Auxiliar_2)
        {
            return Consultar_Listado<VTA_Cobros>("SELECT * FROM VTA_Cobros WHERE id = @id", "VTA_Cobros_Obtener",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        internal VTA_CobrosAlbaranes VTA_CobrosAlbaranes_Obtener(long _lng_id, int _int_Auxiliar_1, int _int_Auxiliar_2)
        {
            return Consultar_Listado<VTA_CobrosAlbaranes>("SELECT * FROM VTA_CobrosAlbaranes WHERE id = @id", "VTA_CobrosAlbaranes_Obtener",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        internal VTA_Vencimientos VTA_Vencimientos_Obtener(long _lng_id, int _int_Auxiliar_1, int _int_Auxiliar_2)
        {
            return Consultar_Listado<VTA_Vencimientos>("SELECT * FROM VTA_Vencimientos WHERE id = @id", "VTA_Vencimientos_Obtener",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Ids de los vencimientos (no borrados) de una factura de venta.
        /// </summary>
        internal List<long> VTA_Vencimientos_Obtener_Por_Factura(long _lng_idFacturaCabecera)
        {
            return Consultar_Listado<long>("SELECT id FROM VTA_Vencimientos WHERE idFacturaCabecera = @idFacturaCabecera AND fechaBorrado IS NULL ORDER BY id",
                "VTA_Vencimientos_Obtener_Por_Factura", new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera));
        }

        /// <summary>
        /// Borra (con fecha de borrado) los vencimientos aún no borrados de una factura de venta.
        /// </summary>
        internal INTERNO_ValorDevuelto_Modelo VTA_Vencimientos_Borrar_Por_IdFacturaCabecera(long _lng_idFacturaCabecera)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;
            mdl_ValorDevuelto.Listado_Id = VTA_Vencimientos_Obtener_Por_Factura(_lng_idFacturaCabecera);
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Database.ExecuteSqlCommand("UPDATE VTA_Vencimientos SET fechaBorrado = @fechaBorrado WHERE idFacturaCabecera = @idFacturaCabecera AND fechaBorrado IS NULL",
                    new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera));
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Ventas/VTA_Vencimientos_Borrar_Por_IdFacturaCabecera", true);
            }
            finally
            {
                if (MyCnxSelsaro != null)
                {
                    MyCnxSelsaro.Database.Connection.Close();
                    MyCnxSelsaro.Dispose();
                }
            }
            mdl_ValorDevuelto.Id = _lng_idFacturaCabecera;
            return mdl_ValorDevuelto;
        }
        //Fin: VTA_Vencimientos_Borrar_Por_IdFacturaCabecera

        #region Consultas

        /// <summary>
        /// Ejecuta la consulta en un contexto propio y devuelve todas las filas.
        /// </summary>
        private List<T> Consultar_Listado<T>(string _str_SQL, string _str_Origen, params SqlParameter[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;
                return MyCnxSelsaro.Database.SqlQuery<T>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Ventas/" + _str_Origen, true);
            }
            finally
            {
                if (MyCnxSelsaro != null)
                {
                    MyCnxSelsaro.Database.Connection.Close();
                    MyCnxSelsaro.Dispose();
                }
            }
        }

        #endregion
    }
}
