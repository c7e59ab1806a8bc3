/*
 * Holds one line of a supplier offer request (article, packaging, quantity, price, tax and supply
 * fields) and loads some values from the database on demand. The two quantity methods each run the
 * same query, keyed by this line's id, and keep the answer in a nullable property. Once that
 * property is filled, the stored value is returned and the query is not run again.
 * Recuperar_Evento_Relacion queries the relation view on every call and keeps nothing. In all
 * three methods an error of type Control_Errores is passed on to the caller, and any other
 * exception is logged under the method's name.
 */
using System;
using System.Linq;

using BrireRio;
using Selsaro_Formularios;


using Selsaro_Aplicacion.General;
using System.Data.Entity;

using Selsaro_Aplicacion.Calculos.VentasCompras;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_SolicitudesOfertaLineas_Modelo
    {
        #region Propiedades

        public long id { get; set; }
        public long idSolicitudOfertaCabecera { get; set; }
        public long? idSolicitudOfertaLinea_Padre { get; set; }

        public int numeroLinea { get; set; }
        public int numeroTarifaMatriz { get; set; }
        public int numeroColumnaMatriz { get; set; }

        public long idArticulo { get; set; }
        public long? idProveedorCodigoArticuloProveedor { get; set; }

        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public int operacion { get; set; }

        public long? idEmbalajeRecomendado { get; set; }
        public decimal? recomendado_relacion { get; set; }
        public int? recomendado_operacion { get; set; }
        public decimal? recomendado_cantidad { get; set; }

        public long? idAlmacen { get; set; }
        public long? idUbicacion { get; set; }

        public decimal cantidad { get; set; }

        public long? idNomenclaturaPrecio { get; set; }
        public decimal? precio { get; set; }
        public int? numeroRedondeo { get; set; }
        public decimal? descuentoGeneral { get; set; }
        public decimal? importe { get; set; }

        public long? idImpuestoTipo { get; set; }

        public long? embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal? embalajePrincipalDelArticulo_relacion { get; set; }
        public int? embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal? embalajePrincipalDelArticulo_precio { get; set; }
        public int? embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public decimal? embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public long? embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }

        public string lineaObservaciones { get; set; }
        public string lineaCuentaObservaciones { get; set; }

        public DateTime? fechaBorrado { get; set; }

        /// <summary>
        /// Caches for RecuperarTotalCantidadSuministrada and RecuperarTotalCantidadPendiente. Null
        /// means not loaded yet, so setting one back to null makes the next call query again.
        /// </summary>
        public decimal? cantidad_CantidadSuministrada_Total { get; set; }
        public decimal? cantidad_CantidadSuministrada_Pendiente { get; set; }

        public decimal? valor_Linea_1 { set; get; }
        public decimal? valor_Linea_2 { set; get; }
        public decimal? valor_Linea_3 { set; get; }
        public decimal? valor_Linea_4 { set; get; }
        public decimal? valor_Linea_5 { set; get; }
        public decimal? valor_Linea_6 { set; get; }

        public INTERNO_MAE_Articulos_Excel_Modelo Articulo { get; set; }
        /// <summary>
        /// When this line already has a promotion-per-unit line, the controller reads that line's
        /// id and numeroLinea from here. Saving then reuses that line instead of adding a new one.
        /// </summary>
        public INTERNO_COM_SolicitudesOfertaLineas_Modelo Linea_EnPromocion { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns the supplied quantity for this line. The query runs only while the cached total
        /// is null.
        /// </summary>
        public decimal RecuperarTotalCantidadSuministrada()
        {
            try
            {
                if (cantidad_CantidadSuministrada_Total == null)
                {
                    // Of the rows returned for this line id, the row with the highest id wins; for
                    // example, rows with ids 5 and 9 give the quantity of row 9. With no rows,
                    // FirstOrDefault yields 0, and that 0 is cached like any other value.
                    cantidad_CantidadSuministrada_Total = (from datos in Variables.G_ENT_Enlace.V_EXF_COM_SolicitudesOfertasLineas_Escandallo_DevolucionSuminsitrada_Call(id, tipoIva_GeneralComercial: false)
                                                           orderby datos.id descending
                                                           select (decimal)datos.cantidadSuministrada).FirstOrDefault();

                }
            }
            catch (Control_Errores errores) { throw errores; }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "COM_SolicitudesOfertaLineas_Modelo/RecuperarTotalCantidadSuministrada");
            }

            return (decimal)cantidad_CantidadSuministrada_Total;
        }
        /// <summary>
        /// Uses the same lookup as the supplied total but reads the pending quantity column into
        /// its own cache. The two methods run the query separately, so calling both costs two round
        /// trips.
        /// </summary>
        public decimal RecuperarTotalCantidadPendiente()
        {
            try
            {
                if (cantidad_CantidadSuministrada_Pendiente == null)
                {
                    cantidad_CantidadSuministrada_Pendiente = (from datos in Variables.G_ENT_Enlace.V_EXF_COM_SolicitudesOfertasLineas_Escandallo_DevolucionSuminsitrada_Call(id, tipoIva_GeneralComercial: false)
                                                               orderby datos.id descending
                                                               select (decimal)datos.cantidadPendiente).FirstOrDefault();
                }
            }
            catch (Control_Errores errores) { throw errores; }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "COM_SolicitudesOfertaLineas_Modelo/RecuperarTotalCantidadPendiente");
            }

            return (decimal)cantidad_CantidadSuministrada_Pendiente;
        }

        /// <summary>
        /// Returns the first relation event in which this line is the outgoing line. Returns null
        /// when nothing matches or when a non-application error was logged.
        /// </summary>
        public Evento_Relacion Recuperar_Evento_Relacion()
        {
            Evento_Relacion resultado = null;

            try
            {
                // Filters on idSolicitudOfertaLineasOut only, so relations where this line is on
                // the other side are not found. No ordering is applied before FirstOrDefault, so
                // with several matches the one returned is not fixed by this code.
                resultado = ((from datos in Variables.G_ENT_Enlace.V_EXF_COM_SolicitudesOfertasLineasRelaciones
                              where datos.idSolicitudOfertaLineasOut == id
                              select new Evento_Relacion
                              {
                                  id = datos.id,
                                  evento_Tipo = datos.ASM_AplicacionesProgramasEventosTipos_Descripcion,
                                  evento_Fecha = datos.fechaEvento
                              }).FirstOrDefault());
            }
            catch (Control_Errores errores) { throw errores; }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "COM_SolicitudesOfertaLineas_Modelo/Recuperar_Evento_Relacion");
            }

            return resultado;
        }

        #endregion
    }
}
