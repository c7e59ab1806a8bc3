/*
 * Loads one supplier invoice by id and copies its data onto the auxiliary invoice edit form, so
 * that the form's controls, several class-level fields and the screen title all match that
 * invoice. CargarDatos fetches the model through g_obj_COM_FacturasCabecera_Datos and keeps it in
 * g_mdl_INTERNO_COM_FacturasCabecera_Modelo. It then fills, in order, the pager position, header
 * fields and selectors, totals, tax and retention lookups, summary rows, payment and employee
 * selectors, flags, predefined and analytic keys, notes, annex address and linked receipts. Along
 * the way it refreshes shared state such as the fiscal year, tax lines, retention rates, surcharge
 * flag, annex id and receipt list. It ends by rebuilding the title suffix, updating the top menu
 * text and clearing the form's modified flag, while any exception stops the fill at that point and
 * turns the result into false.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo.Datos;
using Selsaro_Controles;
using Selsaro_General;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /// <summary>
        /// This fills the edit screen from the invoice with the given id and returns false only
        /// when an exception is caught. If no invoice is found, nothing is filled and it still
        /// returns true.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            // Starts as true, and only the two catch blocks set it to false, so a missing invoice,
            // an empty filtered list or absent optional data all still report success.
            bool _bol_Return = true;
            try
            {
                // The loaded model goes into a class field rather than a local, so other members
                // of this partial class work on the same invoice afterwards. When Obtener returns
                // null the field is still overwritten with null, which drops any invoice loaded
                // before.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener(_lng_id);
                // Everything below depends on a found invoice. With null, the form keeps whatever
                // its controls held before this call, and the modified flag is not cleared.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                   
                    // The three checks run left to right, so P_Base_Objetos_Filtrados is read only
                    // once the origin screen exists, and Count only once the list is known to be
                    // non-null. A screen opened with no origin skips the pager update entirely.
                    if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null && g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // The pager page is the position of this invoice's id in the origin
                        // screen's filtered list, so next and previous move through the same rows
                        // the user had filtered there. This only runs when that list exists and
                        // has items.
                        g_frm_P_FacturaCabecera_Auxiliar.g_obj_Funciones_Paginador.SetPaginaActual(g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id)).FirstOrDefault()));
                        // The pager control is set from GetPaginaActual rather than from the
                        // computed index, so the control shows whatever value the helper holds
                        // after SetPaginaActual.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_frm_P_FacturaCabecera_Auxiliar.g_obj_Funciones_Paginador.GetPaginaActual();

                    }

                    // The document number control gets numeroFactura as stored, with no
                    // formatting.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura;
                    // Dates reach the date selectors as text: two-digit day, two-digit month,
                    // four-digit year. In .NET custom formats the "/" is replaced by the current
                    // culture's date separator, so the text is not fixed to slashes.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // fechaIntroduccion is also the date used below for the fiscal year and the
                    // retention rates, so changing which date is shown here does not change those
                    // lookups.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaIntroduccion.ToString("dd/MM/yyyy");
                    // The active fiscal year is looked up by the entry date, fechaIntroduccion,
                    // and the invoice's company, not by the invoice date.
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaIntroduccion, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa);


                    // The supplier's own invoice number is shown as stored, next to the internal
                    // document number set above.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroFacturaProveedor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFacturaProveedor;
                    // The supplier selector is filled from the MAE_Proveedores navigation with no
                    // null check. If that navigation were null, the exception goes to the general
                    // catch, the method returns false, and only the changes made above remain.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    // The deletion date is copied along with id, code and name, like the other
                    // lookup selectors here, so the control receives the supplier's fechaBorrado
                    // too.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // A supplier with no surcharge value is treated as not applying surcharge.
                    g_bol_AplicarRecargo_SegunProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.recargo.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.recargo.Value : false;

                    // The secondary tree selector is given the supplier id.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_ArbolSecundarioSeleccion_FacturaCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;

                    // The delegation selector follows the same id, code, description and
                    // deletion-date pattern, again read straight from its navigation property.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado =g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                    // The free-text description is copied as stored.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion;
                    // Stored values go through "{0:0.00}", which uses the current culture's
                    // decimal separator. The null fallback is always the literal "0,00". For
                    // example, 12.5 shows as "12,50" under a comma culture.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoFinalFactura.HasValue? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoFinalFactura.Value):"0,00";
                    // The _Valor control gets total_descuentoFinalFactura, kept apart from
                    // descuentoFinalFactura above, with the same "0,00" fallback and
                    // culture-dependent formatting.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoFinalFactura.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoFinalFactura.Value) : "0,00";
                   
                    // The descuentoProntoPago pair uses the same two-control pattern: the stored
                    // field goes in the first control and its total in the _Valor control.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoProntoPago.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoProntoPago.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoProntoPago.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoProntoPago.Value) : "0,00";
                   
                    // Totals go into labels rather than text boxes. Each nullable total shows
                    // "0,00" when missing, the same literal used for the discounts.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_Bruto.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_bruto.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_bruto.Value) : "0,00";

                    // The base, tax and surcharge totals are written with identical formatting,
                    // and each falls back on its own, so one missing total does not blank the
                    // others.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseImponible.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_baseImponible.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_baseImponible.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_ImpuestoValor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_impuesto.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_impuesto.Value) : "0,00";
                    // total_recargo is shown whatever g_bol_AplicarRecargo_SegunProveedor was set
                    // to above, because this method does not hide it for suppliers without
                    // surcharge.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RecargoValor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_recargo.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_recargo.Value) : "0,00";

                    // These totals are formatted without a null check, unlike the nullable totals
                    // above.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_sinRetencion);
                    // The retention base is shown only when the retention amount has a value, that
                    // amount is not zero, and the base has a value. For example, a retention of 0
                    // with a base of 100 still shows "0,00".
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseRetencion.Text = ! g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.HasValue || g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.Value == decimal.Zero || ! g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion_Base.HasValue ? "0,00" : string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion_Base.Value);
                    // Unlike the base above, the retention amount is shown whenever it has a
                    // value, including zero.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RetencionValor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.Value) : "0,00";
                    // The "0.00" pattern always prints two decimals, so a total of 7 shows as
                    // "7,00" under a comma culture.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total);
                    // The same final total is written to both labels.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total);

                    // The header tax selector is filled from GEN_ImpuestosCabecera, which is read
                    // without a null check, like the supplier and delegation.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;
                    // The tax lines come from the invoice's header tax id.
                    g_lst_GEN_ImpuestosLineas = Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idImpuestoCabecera);


                    // Unlike the supplier, delegation, header tax, payment method and employee
                    // navigations, which are read directly, the retention type is null-checked, so
                    // invoices without one load normally.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos != null)
                    {
                        // The retention-type selector gets id, code, description and deletion date
                        // from the same navigation that gates this block.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.id;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.fechaBorrado;
                        // Retention rates are looked up by retention type and entry date. When the
                        // invoice has no retention type, the retention control and
                        // g_mdl_GEN_Retenciones are not touched by this method.
                        g_mdl_GEN_Retenciones = Datos_Generales.GEN_Retenciones_Obtener(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.id, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaIntroduccion);
                    }

                    // Summary rows are processed only when the collection exists and has items.
                    // Otherwise g_lst_INTERNO_ImportesImpuestos_Modelo stays exactly as it was.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.Count > 0)
                    {
                        // Each row's tax type description falls back to an empty string when
                        // GEN_ImpuestosTipos is missing, so a row without that navigation is still
                        // added.
                        foreach (COM_FacturasCabecera_Resumen item in g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen)
                        {
                            // Each summary row is appended to
                            // g_lst_INTERNO_ImportesImpuestos_Modelo. This method does not clear
                            // the list first. A null final-invoice discount is stored as 0. The
                            // seventh argument is always 0 and the last is always false for loaded
                            // rows.
                            g_lst_INTERNO_ImportesImpuestos_Modelo.Add(new INTERNO_ImportesImpuestos_Modelo(
                                item.idImpuestoTipo,
                                item.GEN_ImpuestosTipos != null ? item.GEN_ImpuestosTipos.descripcion : "",
                                item.idImpuestoLinea,
                                item.bruto,
                                item.descuentoProntoPago_Valor,
                                item.descuentoFinalFactura_Valor.HasValue ? item.descuentoFinalFactura_Valor.Value : 0,
                                0,
                                item.baseImponible,
                                item.impuesto_Porcentaje,
                                item.impuesto_Valor,
                                item.recargo_Porcentaje,
                                item.recargo_Valor,
                                item.total_sinRetencion,
                                false));
                        }

                    }

                    // The payment method and employee selectors use the same four-field pattern,
                    // read straight from their navigations.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.fechaBorrado;

                    // For the employee, the description field is taken from nombre rather than
                    // from a descripcion property.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.nombre;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.fechaBorrado;

                    // Each nullable flag becomes an unchecked box when it has no value, so null
                    // and false look the same on screen. For example, a null gasto leaves
                    // Selsaro_CheckBox_Gasto unchecked.
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_NoDeclararInformativa.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.noDeclararEnInformativas.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.noDeclararEnInformativas.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaArrendamiento.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaArrendamiento.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaArrendamiento.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaAduana.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaAduana.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaAduana.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_BienesInversion.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.bienesInversion.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.bienesInversion.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_Gasto.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.gasto.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.gasto.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_CriterioCaja.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.criterioCaja.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.criterioCaja.Value : false;

                    // With no predefined key, the selector is reset to id -1 with empty text. This
                    // keeps a value from a previously loaded invoice from staying on screen.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.HasValue)
                    {
                        // The check is on idPredefinidoCabecera, but the values are read from the
                        // CTA_PredefinidosCabeceras navigation, so the id and the navigation are
                        // used together here.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.id;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        // Id -1 is the empty marker this method uses for every cleared selector,
                        // paired with an empty code and description and a null deletion date.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The credit-note key has its own nullable id, so an invoice can have the
                    // invoice key without the credit-note key, or the other way round.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera_Abono.HasValue)
                    {
                        // The credit-note key reads from CTA_PredefinidosCabeceras1, the second
                        // navigation to the same table, not from CTA_PredefinidosCabeceras.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras1.id;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras1.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras1.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras1.fechaBorrado;
                    }
                    else
                    {
                        // This applies the same reset as for the invoice key, this time to the
                        // credit-note selector.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The analytic key follows the same rule: when there is no id, the selector is
                    // reset to -1 and empty text.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idClaveAnalitica.HasValue)
                    {
                        // Values come from CTA_ClavesAnaliticas once idClaveAnalitica has a value.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.id;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // Notes that start with "{" after trimming are loaded as RTF, and anything
                    // else is loaded as plain text. Null or blank notes leave the control as it
                    // was.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones.Trim().Length > 0)
                    {
                        // The outer check leaves at least one non-blank character, so Substring(0,
                        // 1) always has a character to compare. Only the first non-blank character
                        // decides the branch.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones.Trim().Substring(0, 1).Equals("{"))
                        {
                            // The RTF property gets the original string, leading spaces included,
                            // because the trim above is used only for the test.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones;
                        }
                        else
                        {
                            // Any note whose first non-blank character is not "{" goes in as plain
                            // text, so RTF content preceded by other characters is shown as raw
                            // text.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_RichTextBox_ConBotones_Observaciones.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones;
                        }
                    }




                    //Datos Anexo
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos != null)
                    {
                        // The annex id is kept only when the invoice has an annex. Otherwise this
                        // field and the annex controls are not changed by this method.
                        g_lng_idFacturaCabecera_Anexos = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.id;

                        // The annex company and address are shown as stored and are independent of
                        // the supplier chosen above.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Empresa.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.empresa;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Direccion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.direccion;


                        // Country, province, municipality and town are each optional and filled on
                        // their own. A missing level is reset to id -1 with empty text.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Paises != null)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Paises.id;
                            // The country selector shows the two-letter ISO code.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Paises.codigo_ISO2D;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Paises.descripcion;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Paises.fechaBorrado;

                            // Province lookups are filtered by the loaded country. The parent link
                            // is set before the province itself is filled.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PAIS;
                            // The parent id is read back from the country selector just set, which
                            // here equals GEN_Paises.id.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id;
                        }
                        else
                        {
                            // Without a country, only the country selector is reset. The
                            // province's parent option and id keep the values they had before this
                            // call.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id = -1;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Codigo = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Descripcion = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_FechaBorrado = null;
                        }
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Provincias != null)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Provincias.id;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Provincias.codigo;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Provincias.descripcion;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Provincias.fechaBorrado;

                            // Municipality lookups are filtered by the loaded province.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PROVINCIA;
                            // As with the country, the parent id comes from the province selector
                            // just filled.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id;
                        }
                        else
                        {
                            // With no province, the municipality's parent link is not set in this
                            // branch and keeps its previous value.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id = -1;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Codigo = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Descripcion = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_FechaBorrado = null;
                        }
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Municipios != null)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Municipios.id;
                            // The municipality selector shows codigoAEAT as its code.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Municipios.codigoAEAT;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Municipios.descripcion;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Municipios.fechaBorrado;

                            // Town lookups are filtered by the loaded municipality.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                            // Town is the last level, so its own branch below sets no further
                            // parent link.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_RELACIONADOS_Padre_ID = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id;

                        }
                        else
                        {
                            // With no municipality, the town's parent link keeps its previous
                            // value.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id = -1;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Codigo = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Descripcion = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_FechaBorrado = null;
                        }
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Poblaciones != null)
                        {
                            // The town selector shows codigo, unlike the municipality, which shows
                            // codigoAEAT, and the country, which shows codigo_ISO2D.
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Poblaciones.id;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Poblaciones.codigo;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Poblaciones.descripcion;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.GEN_Poblaciones.fechaBorrado;


                        }
                        else
                        {
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id = -1;
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Codigo = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Descripcion = "";
                            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_FechaBorrado = null;
                        }


                        // The remaining annex fields are plain text copies, except the nif, which
                        // goes through Selsaro_TextBox_CIFNIF_Valor rather than Text.
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CodigoPostal.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.codigoPostal;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.nif;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono1.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.telefono_1;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono2.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.telefono_2;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Fax.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.fax;
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Observaciones.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.observaciones;
                    }

                    //Datos entradas albaran
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.EntradasMercancias != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.EntradasMercancias.Count> 0)
                    {
                        // The linked goods-receipt list is replaced only when the invoice has at
                        // least one receipt. Otherwise the previous value stays.
                        g_lst_idsEntradasMercancias = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.EntradasMercancias;
                    }

                    //TituloPantalla
                    string viene_del_Titulo = "";
                    // A title suffix is built only when the detail options exist and
                    // camposMostrar_TituloMantenimiento is non-blank. Otherwise the title keeps
                    // whatever it had, including a suffix from an earlier load.
                    if (g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The list is split on commas with no options, so empty entries from
                        // doubled or trailing commas are kept and go through the same property
                        // lookup as any other name.
                        string[] arrTituloPantalla = g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');

                        // This collects the property values and stays empty if every listed
                        // property is null.
                        string valoresTitulo = "";

                        // This strips any earlier " [...]" suffix from the title before a new one
                        // is added, so loading several invoices in a row through the pager does
                        // not stack suffixes. For example, "Facturas [ F001] -Modificar" becomes
                        // "Facturas".
                        if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            // Everything from the first " [" onward is dropped, so a base title
                            // that itself contained " [" would also be cut at that point.
                            g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla = g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }
                        // The model is held as dynamic, so the reflection calls below bind at run
                        // time against its actual type.
                        dynamic obj_Obtenido = g_mdl_INTERNO_COM_FacturasCabecera_Modelo;

                        // Entries are handled in list order, which is also the order in which
                        // their values appear in the title.
                        foreach (string item in arrTituloPantalla)
                        {
                            // Each comma-separated entry in camposMostrar_TituloMantenimiento must
                            // exactly match a property name of the invoice model. Spaces are not
                            // trimmed. An unknown name makes GetProperty return null, the GetValue
                            // call then throws, and the catch below makes the whole load return
                            // false.
                            dynamic valorObtenido = obj_Obtenido.GetType().GetProperty(item).GetValue(obj_Obtenido, null);

                            //Comprobamos si contiene un valor
                            if (valorObtenido != null)
                            {
                                // Each value is added with a leading space and null values are
                                // skipped. For the list "numeroFactura,descripcion" with values
                                // F001 and Compra, the title gets " [ F001 Compra] -Modificar".
                                valoresTitulo += " " + valorObtenido;
                            }
                            // Only these two property names feed the text shown in the top menu.
                            // If both are listed, the one that comes last in the list wins.
                            if (item.Equals("numeroFactura"))
                            {
                                // The menu text uses the raw numeroFactura, not the space-prefixed
                                // value appended to the title.
                                viene_del_Titulo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                            }
                            else if (item.Equals("descripcion"))
                            {
                                // A null descripcion gives an empty menu text instead of skipping
                                // the assignment, so it still overrides a numeroFactura entry
                                // listed before it.
                                viene_del_Titulo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion ?? "";
                            }
                        }
                        // With no non-null values, the title keeps only its base text, since any
                        // old suffix was already stripped above.
                        if (valoresTitulo != "")
                        {
                            // The title ends up as the base text followed by " [", each collected
                            // value with its leading space, "]" and " -Modificar".
                            g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla += " [" + valoresTitulo + "] -Modificar";
                        }
                    }
                    // This runs whether or not a title configuration exists. Without one, the menu
                    // gets an empty description.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_FacturaCabecera_Auxiliar.Tag.ToString(), viene_del_Titulo);

                    // The modified flag is cleared only after every control has been filled, so
                    // the assignments above do not leave a freshly loaded invoice marked as
                    // changed.
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;

                }


            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here. It only makes the method return
                // false.
                _bol_Return = false;
            }
            catch (Exception _e)
            {
                // Any other exception is logged under this method's name, and then the method
                // returns false.
                Control_Errores.Errores_Log("", _e, "P_FacturaCabecera_Auxiliar_Controladora/CargarDatos");
                // Controls filled before the failure keep their new values, because nothing here
                // rolls them back.
                _bol_Return = false;
            }
            // For a Control_Errores exception this return value is the only sign of failure, since
            // that path writes no log entry.
            return _bol_Return;
        }
    }

}
