/*
 * Recalculates the top-level lines of an offer request being copied, using prices for a supplier
 * that arrives as a dynamic object. Lines are processed in line-number order. Each line is priced
 * by a VentasCompras_Calculos instance built for that supplier, the copy date chosen on the form
 * and the header's company. Procesos_Copiar_SolicitudesOfertasLineas_AGrabar then turns each
 * priced line into an entity to save, sharing a line-number variable by reference. The returned
 * object carries that entity list, or null when there are no lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ClosedXML.Excel;
using System.Windows.Forms;
using System.Transactions;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using System.Globalization;

using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Aplicacion.Calculos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Controles;

using CalraVo;
using Selsaro_General;
using System.Collections.Concurrent;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Recalcular_TarifasPromociones_PorLineas(dynamic _dnm_Proveedor, INTERNO_COM_SolicitudesOfertaCabecera_Modelo _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_Resultado_Procesos = new INTERNO_ValorDevuelto_Modelo();
            _mdl_Resultado_Procesos.TodoCorrecto = true;
            _mdl_Resultado_Procesos.Objeto = null;
            try
            {
                if ((_mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.SolicitudOfertaLineas != null) && (_mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.SolicitudOfertaLineas.Count > 0))
                {
                    // Starts at 1 and is passed by ref on each call, so the numbering the callee
                    // applies carries across iterations.
                    int _nmr_NumeroLinea = 1;
                    List<COM_SolicitudesOfertaLineas> _lst_COM_SolicitudesOfertaLineas = new List<COM_SolicitudesOfertaLineas>();
                    // Only lines without a parent line are taken here; lines that have
                    // idSolicitudOfertaLinea_Padre set are not passed to the recalculation.
                    List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo = _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.SolicitudOfertaLineas.Where(m => m.idSolicitudOfertaLinea_Padre.HasValue == false).ToList();

                    // The default purchase type comes from a global code parsed as an integer; a
                    // non-numeric code throws and ends in the generic catch.
                    GEN_TiposCompraVenta _mdl_GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));

                    int _nmr_Contador = 0;
                    decimal? _nmr_Descuento = null;
                    foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_SolicitudesOfertaLineas in _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.OrderBy(m => m.numeroLinea))
                    {
                        // Read by reflection on each pass, so the supplier object must expose a
                        // property named descuentoGeneral; a null value becomes zero when the
                        // calculator is built.
                        _nmr_Descuento = _dnm_Proveedor.GetType().GetProperty("descuentoGeneral").GetValue(_dnm_Proveedor, null);

                        // The copy date must match dd/MM/yyyy exactly, otherwise ParseExact throws
                        // and the whole copy reports failure.
                        VentasCompras_Calculos _clc_Calculos = new VentasCompras_Calculos(Selsaro_Aplicacion.General.Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _dnm_Proveedor.GetType().GetProperty("id").GetValue(_dnm_Proveedor, null), DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.idEmpresa, _nmr_Descuento.HasValue ? _nmr_Descuento.Value : decimal.Zero);
                        _clc_Calculos.Cambio_ClienteProveedorFecha(_mdl_SolicitudesOfertaLineas.idArticulo, false, null, _mdl_SolicitudesOfertaLineas.idEmbalaje, _mdl_GEN_TiposCompraVenta.opcion, _mdl_GEN_TiposCompraVenta.id, _mdl_SolicitudesOfertaLineas.cantidad, _mdl_SolicitudesOfertaLineas.segundaUnidad_cantidad);

                        COM_SolicitudesOfertaLineas _mdl_Temporal = Procesos_Copiar_SolicitudesOfertasLineas_AGrabar(_mdl_SolicitudesOfertaLineas, _clc_Calculos, _dnm_Proveedor.GetType().GetProperty("id").GetValue(_dnm_Proveedor, null), ref _nmr_NumeroLinea);
                        _lst_COM_SolicitudesOfertaLineas.Add(_mdl_Temporal);

                        _nmr_Contador += 1;
                    }

                    _mdl_Resultado_Procesos.Objeto = _lst_COM_SolicitudesOfertaLineas;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { _mdl_Resultado_Procesos.TodoCorrecto = false; }
            catch (Exception _cls_Excepcion)
            {
                // Unexpected errors are logged under class and method name, and the result carries
                // an empty message.
                _mdl_Resultado_Procesos.TodoCorrecto = false;
                _mdl_Resultado_Procesos.Mensaje = "";

                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _cls_Excepcion, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }

            return _mdl_Resultado_Procesos;
        }
    }
}
