using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Data.Entity.Validation;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Media;

//---------------------------------------------------

using Selsaro_Aplicacion.General;

using Selsaro_Aplicacion.Calculos.VentasCompras;

using BrireRio;

using Selsaro_General;

//---------------------------------------------------


using CalraVo._0_Modelos;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        #region "PROCESOS - COPIAR"
        /// <summary>
        /// 
        /// Fecha: 23/04/2021
        /// 
        /// Versión: 1.0
        /// 
        /// Recalcular precios
        /// 
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Recalcular_TarifasPromociones_PorLineas(dynamic _dnm_Proveedor, INTERNO_COM_PedidosComprasCabecera_Modelo _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo)
        {
            // The result starts as success with no object, and that is what comes back when the
            // header has no lines.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Objeto = null;
            try
            {

                if (_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas != null && _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas.Count > 0)
                {
                    // Passed by ref to the builder, so any numbering it does carries on into the
                    // next line.
                    int _int_numeroLinea = 1;
                    List<COM_PedidosComprasLineas> _lst_COM_PedidosComprasLineas = new List<COM_PedidosComprasLineas>();
                    // Lines that have a parent line are left out of this loop.
                    List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> _PedidoComprasLineas = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas.Where(m => m.idPedidoCompraLinea_Padre == null).ToList();
                    int _int_CantidadLinea = 0;
                    GEN_TiposCompraVenta _mdl_GEN_TiposCompraDevolucion = null;
                    decimal? _dcm_Descuento_General = null;
                    // Ordering by numeroLinea builds the new lines in the same order as the source
                    // order.
                    foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_COM_PedidosComprasLineas in _PedidoComprasLineas.OrderBy(m => m.numeroLinea))
                    {
                        _mdl_GEN_TiposCompraDevolucion = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(_mdl_COM_PedidosComprasLineas.idTipoCompraVenta);

                        // The supplier is dynamic, so its discount is read by reflection and may
                        // be null. Null is turned into 0 when the calculator is built.
                        _dcm_Descuento_General = _dnm_Proveedor.GetType().GetProperty("descuentoGeneral").GetValue(_dnm_Proveedor, null);
                        // A new calculator is built for each line, using the supplier type code,
                        // the supplier id, the company and the discount. The date is parsed from
                        // the selector text in dd/MM/yyyy form; any other format makes ParseExact
                        // throw, and the catch blocks below handle it.
                        VentasCompras_Calculos _lidioVentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _dnm_Proveedor.GetType().GetProperty("id").GetValue(_dnm_Proveedor, null), DateTime.ParseExact(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa, _dcm_Descuento_General.HasValue ? _dcm_Descuento_General.Value : 0);

                        // Runs the calculation for this line using its article, packaging,
                        // purchase type option and id, and both the first and second unit
                        // quantities.
                        _lidioVentasCompras_Calculos.Cambio_ClienteProveedorFecha(_mdl_COM_PedidosComprasLineas.idArticulo, false, null, _mdl_COM_PedidosComprasLineas.idEmbalaje, _mdl_GEN_TiposCompraDevolucion.opcion, _mdl_GEN_TiposCompraDevolucion.id, _mdl_COM_PedidosComprasLineas.cantidad, _mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad);

                        COM_PedidosComprasLineas _mdl_COM_PedidosComprasLineas_AGrabar = Procesos_Copiar_PedidosCompraLineas_AGrabar(_mdl_COM_PedidosComprasLineas, _lidioVentasCompras_Calculos, _dnm_Proveedor.GetType().GetProperty("id").GetValue(_dnm_Proveedor, null), ref _int_numeroLinea);
                        _lst_COM_PedidosComprasLineas.Add(_mdl_COM_PedidosComprasLineas_AGrabar);

                        _int_CantidadLinea++;
                    }
                    // This is set only after every line succeeds, so on any exception Objeto stays
                    // null rather than holding a partial list.
                    _mdl_ValorDevuelto.Objeto = _lst_COM_PedidosComprasLineas;
                }
            }

            catch (Control_Errores)
            {
                // Control_Errores only marks the failure and is not logged here.
                _mdl_ValorDevuelto.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = "";
                // Any other exception is logged under the class and method name before failure is
                // returned.
                Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
            return _mdl_ValorDevuelto;
        }
        #endregion
    }
}
