/*
 * Loads one supplier invoice header by id into the controller's model field, then copies it onto
 * the controls of the form the controller holds: paging position, linked records in lookup
 * selectors, dates, amounts, flags and notes. Along the way it fills controller state that the
 * controls do not hold: the active fiscal exercise for the invoice date, the tax lines of the tax
 * header, the retention for the entry date, a per-tax amount list built from the invoice summary
 * rows, and the attachment id. It ends by rebuilding the window title from configured fields,
 * registering a description in the top menu and clearing the form's modified flag. Every exception
 * becomes a false return, so callers only see success or failure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_General;

using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        /// <summary>
        /// Returns true when the load completes or when no invoice exists for _lng_id, and false
        /// when any exception is raised; controls already filled before a failure are left as they
        /// are.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            // Starts true; only the two catch blocks set it to false, so a missing record is not
            // reported as a failure.
            bool bol_Resultado = true;

            // Not initialised here; it is assigned before its only read in the menu call, and that
            // code is reached only when the invoice was found.
            string str_DescripcionPantalla;

            try
            {
                // The loaded model is kept in a controller field, so it stays available to the
                // rest of the controller after this method returns and replaces any invoice loaded
                // before.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener(_lng_id);

                // When Obtener gives null the whole body is skipped: no control, title or flag
                // changes, and the method still returns true.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    #region FACTURAS

                    #region PAGINACION DE REGISTROS

                    // Paging is synced only when the form was opened from another screen that has
                    // a non-empty filtered list; otherwise the paginator is left untouched.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen != null
                        && g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null
                        && g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;

                        // Finds the loaded invoice's position in the origin screen's filtered
                        // list; if no element has that ID, FirstOrDefault gives null for a list of
                        // objects and IndexOf then gives -1.
                        int int_PosicionActual = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                        // The index goes to the paging helper first, and the paginator control
                        // then reads the page back from that helper, so the control shows the
                        // helper's value rather than the raw index.
                        g_frm_P_FacturaCabecera_Auxiliar_2.g_obj_Funciones_Paginador.SetPaginaActual(int_PosicionActual);

                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_frm_P_FacturaCabecera_Auxiliar_2.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    #endregion

                    #region CLAVES AJENAS

                    // Expediente, contract and concept are optional links and are filled only when
                    // present; when absent, their selectors keep whatever they already held.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes != null)
                    {
                        // Each lookup selector gets the same four values: id, a code, a
                        // description text and the linked record's deletion date; for the
                        // expediente the code is its number converted to text.
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes.numero.ToString();
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes.fechaBorrado;
                    }

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura;

                    // The custom format gives a two-digit day, a two-digit month and a four-digit
                    // year; '/' in a custom format is replaced by the current culture's date
                    // separator.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // The active exercise is looked up from the invoice date together with the
                    // company id, and is kept in a controller field rather than shown.
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa);

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaIntroduccion.ToString("dd/MM/yyyy");

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroFacturaProveedor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFacturaProveedor;

                    // The supplier, delegation, tax header, payment method and employee are read
                    // without a null check, so they must come loaded with the invoice; a null one
                    // throws and ends the load in the general catch.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;

                    // A supplier whose surcharge flag is null counts as false; the result is kept
                    // in a controller field, not shown on a control.
                    g_bol_AplicarRecargo_SegunProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.recargo.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.recargo.Value : false;

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion;

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos.objetoContrato;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos.fechaBorrado;
                    }

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos.fechaBorrado;
                    }

                    #endregion

                    #region IMPORTES

                    // Percentages and values use the pattern 0.00, which rounds to two decimals
                    // with the current culture's separator, so 7.5 shows as 7.50, or 7,50 under a
                    // comma culture; a null amount shows the fixed text 0,00 whatever the culture.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoFinalFactura.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoFinalFactura.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoFinalFactura.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoFinalFactura.Value) : "0,00";

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoProntoPago.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descuentoProntoPago.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoProntoPago.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_descuentoProntoPago.Value) : "0,00";

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Bruto.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_bruto.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_bruto.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseImponible.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_baseImponible.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_baseImponible.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Impuesto.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_impuesto.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_impuesto.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_RecargoValor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_recargo.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_recargo.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseRetencion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion_Base.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion_Base.Value) : "0,00";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Retencion_Valor.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.HasValue ? string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_retencion.Value) : "0,00";
                    // total is formatted with no null fallback and is written to two labels, the
                    // total amount and the final total; the next label shows the total before
                    // retention.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporte_Valor.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total);
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalFinal.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total);
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporteSinretencion_Valor.Text = string.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total_sinRetencion);

                    #endregion

                    #region CLAVES AJENAS

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;
                    // Tax lines are fetched by the invoice's idImpuestoCabecera column rather than
                    // from the navigation record above, and replace the controller's list.
                    g_lst_GEN_ImpuestosLineas = Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idImpuestoCabecera);

                    // The retention type is optional; when it is absent, neither its selector nor
                    // g_mdl_GEN_Retenciones is touched.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.fechaBorrado;

                        // Unlike the exercise lookup, which uses the invoice date, the retention
                        // is looked up with the entry date.
                        g_mdl_GEN_Retenciones = Datos_Generales.GEN_Retenciones_Obtener(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos.id, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaIntroduccion);
                    }

                    #region IMPUESTOS

                    // Each stored summary row becomes one entry of the per-tax amount list; a null
                    // or empty summary collection adds nothing.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen != null
                        && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.Count > 0)
                    {
                        foreach (BrireRio.COM_FacturasCabecera_Resumen v_mdl_FacturasCabecera_Resumen in g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen)
                        {
                            // Entries are appended to the list as it stands. A missing tax type
                            // gives an empty description and a null final-discount value becomes
                            // 0; the seventh argument is always 0 and the last flag is always
                            // false.
                            g_lst_INTERNO_ImportesImpuestos_Modelo.Add(new Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo(
                                v_mdl_FacturasCabecera_Resumen.idImpuestoTipo,
                                v_mdl_FacturasCabecera_Resumen.GEN_ImpuestosTipos != null ? v_mdl_FacturasCabecera_Resumen.GEN_ImpuestosTipos.descripcion : "",
                                v_mdl_FacturasCabecera_Resumen.idImpuestoLinea,
                                v_mdl_FacturasCabecera_Resumen.bruto,
                                v_mdl_FacturasCabecera_Resumen.descuentoProntoPago_Valor,
                                v_mdl_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.HasValue ? v_mdl_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.Value : 0,
                                0,
                                v_mdl_FacturasCabecera_Resumen.baseImponible,
                                v_mdl_FacturasCabecera_Resumen.impuesto_Porcentaje,
                                v_mdl_FacturasCabecera_Resumen.impuesto_Valor,
                                v_mdl_FacturasCabecera_Resumen.recargo_Porcentaje,
                                v_mdl_FacturasCabecera_Resumen.recargo_Valor,
                                v_mdl_FacturasCabecera_Resumen.total_sinRetencion, false));
                        }
                    }

                    #endregion

                    // Payment method and employee use the same four selector values as the other
                    // lookups, with the employee's name as the description.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_FormasPago.fechaBorrado;

                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.nombre;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Empleados.fechaBorrado;

                    // Each nullable flag shows as unchecked when null, so a null value and a false
                    // value look the same on screen.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_NoDeclararEnInformativas.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.noDeclararEnInformativas.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.noDeclararEnInformativas.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaArrendamiento.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaArrendamiento.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaArrendamiento.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaAduana.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaAduana.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.facturaAduana.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_BienesInversion.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.bienesInversion.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.bienesInversion.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_Gasto.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.gasto.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.gasto.Value : false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_CriterioCaja.Checked = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.criterioCaja.HasValue ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.criterioCaja.Value : false;

                    // For the predefined key the choice is made on the id column, not on the
                    // navigation record; when the id is null the selector is reset to id -1 with
                    // empty code and description and no deletion date, so it does not keep values
                    // from an earlier record shown on the same form.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.HasValue)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // Same id-based choice and -1 reset as the predefined key above.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idClaveAnalitica.HasValue)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    #endregion

                    // The notes are assigned as RTF content, not as plain text.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.observaciones;

                    #region ANEXOS

                    // The attachment id is stored only when the invoice has an attachment record.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos != null)
                    {
                        g_lng_idFacturaCabecera_Anexos = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.id;
                    }
                    #endregion

                    // Starts empty so the menu gets an empty description when neither
                    // numeroFactura nor descripcion is among the configured fields.
                    str_DescripcionPantalla = "";

                    #region Obtenemos los campos a mostrar en la descripcion del formulario

                    // The title suffix is built only when the detail options list fields to show;
                    // a null or blank list leaves the title unchanged.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.g_mdl_PRV_OpcionesDetalle != null
                        && g_frm_P_FacturaCabecera_Auxiliar_2.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null
                        && g_frm_P_FacturaCabecera_Auxiliar_2.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Entries are used exactly as written between commas, so each one must
                        // match a model property name with no surrounding spaces.
                        string[] str_CamposDescripcion = g_frm_P_FacturaCabecera_Auxiliar_2.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string str_CampoResultadoFinal = "";
                        // The separator is the two-character text of a space followed by an
                        // opening bracket, matching how the suffix is added further down.
                        string[] str_FiltroCorcheteFinal = { " [" };
                        
                        // Cuts the title at the first " [" so a suffix from an earlier load is
                        // removed before the new one is added; for example "Facturas [ A1]
                        // -Modificar" becomes "Facturas".
                        if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla.Split(str_FiltroCorcheteFinal, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla.Split(str_FiltroCorcheteFinal, StringSplitOptions.None)[0];
                        }

                        // The model is read by property name through reflection on its runtime
                        // type.
                        dynamic dyn = g_mdl_INTERNO_COM_FacturasCabecera_Modelo;

                        foreach (var item in str_CamposDescripcion)
                        {
                            // GetProperty returns null for a name the type does not have, and
                            // calling GetValue on that null then throws, ending the load in the
                            // general catch.
                            var var_ValorColumna = dyn.GetType().GetProperty(item).GetValue(dyn, null);

                            if (var_ValorColumna != null)
                            {
                                // Each non-null value is appended after a space, so values A1 and
                                // X give " A1 X" with a leading space; null values are skipped
                                // without leaving a gap.
                                str_CampoResultadoFinal += " " + var_ValorColumna;
                            }

                            // When both fields are configured, the one listed last sets the menu
                            // description. ToString on a null invoice number throws and ends the
                            // load in the catch; a null description gives an empty text.
                            if (item.Equals("numeroFactura"))
                            {
                                str_DescripcionPantalla = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                            }
                            else if (item.Equals("descripcion"))
                            {
                                str_DescripcionPantalla = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion.ToString() : "";
                            }
                        }

                        if (str_CampoResultadoFinal != "")
                        {
                            // The suffix is added only when at least one field had a value; with "
                            // A1 X" the title gains " [ A1 X] -Modificar".
                            g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla += " [" + str_CampoResultadoFinal + "] -Modificar";
                        }
                    }
                    #endregion

                    // The description is registered in the top menu under the form's Tag text, so
                    // the form needs a non-null Tag.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_FacturaCabecera_Auxiliar_2.Tag.ToString(), str_DescripcionPantalla);

                    // Cleared last, after every control has been filled, so the screen starts the
                    // loaded record unmodified whatever the assignments above did to this flag.
                    g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = false;

                    #endregion
                }
            }
            catch (Control_Errores)
            {
                // An error of the application's own error type returns false without being logged
                // here.
                bol_Resultado = false;
            }
            catch (Exception ex)
            {
                // Any other exception is written to the log with this controller and method as its
                // location before returning false.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/CargarDatos");
                bol_Resultado = false;
            }

            return bol_Resultado;
        }
    }
}
