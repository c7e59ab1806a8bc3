// Stand-in for the host library Selsaro_Aplicacion: Calculos.VentasCompras.VentasCompras_Impuestos_Calculos, the
// tax breakdown of a document (built in Selsaro_Aplicacion_Capas because it reads BrireRio's tables).
// Calcular_ImportesImpuestos adds the line amounts per tax type (gross), takes off the invoice discount and then
// the early-payment discount, and applies to the resulting tax base the tax and, when the document carries it,
// the equivalence surcharge of the tax header's line for that tax type valid on the document date
// (GEN_ImpuestosLineas); the withholding, when given, is taken off the total.
// Result: Objeto = one INTERNO_ImportesImpuestos_Modelo per tax type, Objeto_Auxiliar_1 = the totals,
// Objeto_Auxiliar_2 = whether the amounts changed since the previous calculation with this object.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;

namespace Selsaro_Aplicacion.Calculos.VentasCompras
{
    public partial class VentasCompras_Impuestos_Calculos
    {
        private const int DECIMALES = 2;
        private readonly int g_int_TipoClienteProveedor;
        private readonly long g_lng_IdClienteProveedor;
        private DateTime g_dtt_Fecha;
        private readonly long g_lng_IdEmpresa;
        private List<INTERNO_ImportesImpuestos_Modelo> g_lst_Anterior;

        public VentasCompras_Impuestos_Calculos(int _int_TipoClienteProveedor, long _lng_IdClienteProveedor, DateTime _dtt_Fecha, long _lng_IdEmpresa)
        {
            g_int_TipoClienteProveedor = _int_TipoClienteProveedor;
            g_lng_IdClienteProveedor = _lng_IdClienteProveedor;
            g_dtt_Fecha = _dtt_Fecha;
            g_lng_IdEmpresa = _lng_IdEmpresa;
        }

        /// <summary>Fecha del documento, que decide qué línea de impuestos está vigente.</summary>
        public void Cambio_Fecha(DateTime _dtt_Fecha)
        {
            g_dtt_Fecha = _dtt_Fecha;
        }

        /// <summary>Artículo por id con sus códigos de artículo de proveedor (null si no existe).</summary>
        public MAE_Articulos Articulo_Obtener_Simple(long _lng_IdArticulo)
        {
            using (Selsaro_Entities dbc = new Selsaro_Entities())
            {
                dbc.Configuration.LazyLoadingEnabled = false;
                dbc.Configuration.ProxyCreationEnabled = false;
                MAE_Articulos mdl = dbc.Database.SqlQuery<MAE_Articulos>("SELECT * FROM MAE_Articulos WHERE id=@id", new SqlParameter("@id", _lng_IdArticulo)).FirstOrDefault();
                if (mdl != null)
                    mdl.MAE_Proveedores_CodigosArticuloProveedor = dbc.Database.SqlQuery<MAE_Proveedores_CodigosArticuloProveedor>(
                        "SELECT * FROM MAE_Proveedores_CodigosArticuloProveedor WHERE idArticulo=@id", new SqlParameter("@id", _lng_IdArticulo)).ToList();
                return mdl;
            }
        }

        /// <summary>Desglose de impuestos del documento: por tipo de impuesto y totales.</summary>
        /// <param name="_mdl_GEN_ImpuestosCabecera">Cabecera de impuestos del documento (la del proveedor o cliente).</param>
        /// <param name="_lst_ImpuestosTipos">Tipos de impuesto (descripción de cada fila).</param>
        /// <param name="_dcm_DescuentoProntoPago">Porcentaje de descuento por pronto pago.</param>
        /// <param name="_dcm_DescuentoFinalFactura">Porcentaje de descuento final de factura.</param>
        /// <param name="_dcm_Retencion_Porcentaje">Porcentaje de retención sobre la base (null: sin retención).</param>
        /// <param name="_lst_Lineas">Importes de las líneas con su tipo de impuesto.</param>
        /// <param name="_lst_AlbaranesVenta">Albaranes de venta facturados (documentos de venta); en compras, null.</param>
        /// <param name="_bol_RecargoEquivalencia">Si el documento lleva recargo de equivalencia.</param>
        public INTERNO_ValorDevuelto_Modelo Calcular_ImportesImpuestos(GEN_ImpuestosCabecera _mdl_GEN_ImpuestosCabecera, List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> _lst_ImpuestosTipos,
            decimal? _dcm_DescuentoProntoPago, decimal? _dcm_DescuentoFinalFactura, decimal? _dcm_Retencion_Porcentaje, List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> _lst_Lineas,
            List<VTA_AlbaranesCabecera> _lst_AlbaranesVenta, bool _bol_RecargoEquivalencia)
        {
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
            try
            {
                List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> lst_Lineas = _lst_Lineas ?? new List<INTERNO_VentasCompras_Calculo_Lineas_Modelo>();
                List<GEN_ImpuestosLineas> lst_LineasImpuesto = LineasImpuesto_Vigentes(_mdl_GEN_ImpuestosCabecera);
                decimal dcm_PorcentajeDFF = _dcm_DescuentoFinalFactura.GetValueOrDefault();
                decimal dcm_PorcentajeDPP = _dcm_DescuentoProntoPago.GetValueOrDefault();
                decimal dcm_PorcentajeRetencion = _dcm_Retencion_Porcentaje.GetValueOrDefault();

                List<INTERNO_ImportesImpuestos_Modelo> lst_Resultado = new List<INTERNO_ImportesImpuestos_Modelo>();
                List<long?> lst_Tipos = (_lst_ImpuestosTipos ?? new List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo>()).Select(t => (long?)t.id)
                    .Concat(lst_Lineas.Select(l => l.IdImpuestoTipo)).Distinct().ToList();
                foreach (long? lng_IdTipo in lst_Tipos)
                {
                    decimal dcm_Bruto = lst_Lineas.Where(l => l.IdImpuestoTipo == lng_IdTipo).Sum(l => l.Importe);
                    GEN_ImpuestosLineas mdl_Linea = lng_IdTipo.HasValue ? lst_LineasImpuesto.FirstOrDefault(l => l.idImpuestoTipo == lng_IdTipo.Value) : null;
                    if (mdl_Linea == null && dcm_Bruto != 0)
                    {
                        mdl_Retorno.TodoCorrecto = false;
                        mdl_Retorno.Mensaje = "No hay impuesto vigente el " + g_dtt_Fecha.ToShortDateString() + " para el tipo de impuesto " + Descripcion_Tipo(_lst_ImpuestosTipos, lng_IdTipo)
                            + (_mdl_GEN_ImpuestosCabecera != null ? " en " + _mdl_GEN_ImpuestosCabecera.descripcion : "") + ".";
                        return mdl_Retorno;
                    }
                    decimal dcm_DFF = Redondear(dcm_Bruto * dcm_PorcentajeDFF / 100m);
                    decimal dcm_DPP = Redondear((dcm_Bruto - dcm_DFF) * dcm_PorcentajeDPP / 100m);
                    decimal dcm_Base = dcm_Bruto - dcm_DFF - dcm_DPP;
                    decimal? dcm_PorcentajeImpuesto = mdl_Linea != null ? mdl_Linea.impuesto : null;
                    decimal? dcm_PorcentajeRecargo = mdl_Linea != null && _bol_RecargoEquivalencia ? mdl_Linea.recargo : null;
                    decimal dcm_Impuesto = Redondear(dcm_Base * dcm_PorcentajeImpuesto.GetValueOrDefault() / 100m);
                    decimal dcm_Recargo = Redondear(dcm_Base * dcm_PorcentajeRecargo.GetValueOrDefault() / 100m);
                    decimal dcm_Retencion = Redondear(dcm_Base * dcm_PorcentajeRetencion / 100m);
                    decimal dcm_Total = dcm_Base + dcm_Impuesto + dcm_Recargo - dcm_Retencion;
                    lst_Resultado.Add(new INTERNO_ImportesImpuestos_Modelo(lng_IdTipo, Descripcion_Tipo(_lst_ImpuestosTipos, lng_IdTipo), mdl_Linea != null ? (long?)mdl_Linea.id : null,
                        dcm_Bruto, dcm_DPP, dcm_DFF, dcm_Retencion, dcm_Base, dcm_PorcentajeImpuesto, dcm_Impuesto, dcm_PorcentajeRecargo, dcm_Recargo, dcm_Total, false));
                }

                bool bol_Modificado = g_lst_Anterior == null || g_lst_Anterior.Count != lst_Resultado.Count;
                foreach (INTERNO_ImportesImpuestos_Modelo mdl in lst_Resultado)
                {
                    INTERNO_ImportesImpuestos_Modelo mdl_Anterior = g_lst_Anterior != null ? g_lst_Anterior.FirstOrDefault(a => a.IdImpuestoTipo == mdl.IdImpuestoTipo) : null;
                    mdl.Modificado = mdl_Anterior == null || mdl_Anterior.Bruto != mdl.Bruto || mdl_Anterior.BaseImponible != mdl.BaseImponible
                                     || mdl_Anterior.Impuesto_Calculado != mdl.Impuesto_Calculado || mdl_Anterior.Recargo_Calculado != mdl.Recargo_Calculado || mdl_Anterior.Total != mdl.Total;
                    bol_Modificado |= mdl.Modificado;
                }
                g_lst_Anterior = lst_Resultado;

                INTERNO_ImportesImpuestos_Modelo mdl_Totales = new INTERNO_ImportesImpuestos_Modelo(null, "Totales", null,
                    lst_Resultado.Sum(m => m.Bruto), lst_Resultado.Sum(m => m.DescuentoProntoPago_Calculado), lst_Resultado.Sum(m => m.DescuentoFacturaFinal_Calculado),
                    lst_Resultado.Sum(m => m.Retencion_Calculado), lst_Resultado.Sum(m => m.BaseImponible), null, lst_Resultado.Sum(m => m.Impuesto_Calculado),
                    null, lst_Resultado.Sum(m => m.Recargo_Calculado), lst_Resultado.Sum(m => m.Total), bol_Modificado) { EsLineaTotal = true };

                mdl_Retorno.Objeto = lst_Resultado;
                mdl_Retorno.Objeto_Auxiliar_1 = mdl_Totales;
                mdl_Retorno.Objeto_Auxiliar_2 = bol_Modificado;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "VentasCompras_Impuestos_Calculos/Calcular_ImportesImpuestos");
                mdl_Retorno.TodoCorrecto = false;
                mdl_Retorno.Mensaje = ex.Message;
            }
            return mdl_Retorno;
        }

        /// <summary>Líneas de la cabecera de impuestos vigentes en la fecha del documento (de la empresa o comunes).</summary>
        private List<GEN_ImpuestosLineas> LineasImpuesto_Vigentes(GEN_ImpuestosCabecera _mdl_Cabecera)
        {
            if (_mdl_Cabecera == null) return new List<GEN_ImpuestosLineas>();
            IEnumerable<GEN_ImpuestosLineas> lst = _mdl_Cabecera.GEN_ImpuestosLineas != null && _mdl_Cabecera.GEN_ImpuestosLineas.Count > 0 ? _mdl_Cabecera.GEN_ImpuestosLineas : null;
            if (lst == null)
            {
                using (Selsaro_Entities dbc = new Selsaro_Entities())
                {
                    dbc.Configuration.LazyLoadingEnabled = false;
                    long lng_Id = _mdl_Cabecera.id;
                    lst = dbc.Database.SqlQuery<GEN_ImpuestosLineas>("SELECT * FROM GEN_ImpuestosLineas WHERE idImpuestoCabecera=@id", new SqlParameter("@id", lng_Id)).ToList();
                }
            }
            DateTime dtt_Fecha = g_dtt_Fecha.Date;
            return lst.Where(l => l.fechaBorrado == null && l.fechaDesde.Date <= dtt_Fecha && (l.fechaHasta == null || l.fechaHasta.Value.Date >= dtt_Fecha)
                                  && (l.idEmpresa == null || l.idEmpresa == g_lng_IdEmpresa))
                      .OrderByDescending(l => l.idEmpresa.HasValue).ThenByDescending(l => l.fechaDesde).ToList();
        }

        private static string Descripcion_Tipo(List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> _lst, long? _lng_Id)
        {
            INTERNO_GEN_ImpuestosTipos_Listado_Modelo mdl = _lst != null && _lng_Id.HasValue ? _lst.FirstOrDefault(t => t.id == _lng_Id.Value) : null;
            return mdl != null ? mdl.descripcion : (_lng_Id.HasValue ? _lng_Id.Value.ToString() : "");
        }

        private static decimal Redondear(decimal _dcm_Valor)
        {
            return Math.Round(_dcm_Valor, DECIMALES, MidpointRounding.AwayFromZero);
        }
    }
}
