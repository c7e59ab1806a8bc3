using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Transactions;
using System.Data.Entity;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /// <summary>
        /// Returns the header save's result, with Id set to the saved header id on success, or the
        /// first failing step's result (or a generic error message) on failure. On success it also
        /// refreshes g_mdl_INTERNO_COM_FacturasCabecera_Modelo, g_lng_idFacturaCabecera_Anexos and
        /// parts of the form, so a later save of the same screen works on the stored record.
        /// </summary>
        INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // With Required the scope joins an ambient transaction if one exists, otherwise it
            // creates one. The header, summary and annex writes persist only if scope.Complete is
            // reached before the scope is disposed.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    COM_FacturasCabecera obj_Nuevo = new COM_FacturasCabecera();
                    // Stays -1 unless the header save succeeds. Once set, it is the header id used
                    // for the summary lines, the annex and the reload after commit.
                    long lng_Resultado = -1;
                    // Carries the loaded record's id, or -1 when no record has been loaded into
                    // the controller yet.
                    obj_Nuevo.id = (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1);
                    obj_Nuevo.numeroFactura = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // With no loaded model, or a loaded one whose idEmpresa is -1, the company to
                    // save under is resolved from the form's current company for the
                    // COM_FacturasCabecera table. Otherwise the stored company is kept, so editing
                    // does not change it.
                    if ((g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa : -1L) == -1L)
                    {
                        obj_Nuevo.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa, "COM_FacturasCabecera");
                    }
                    else {
                        obj_Nuevo.idEmpresa = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa;

                    }
                    obj_Nuevo.idDelegacion = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                    obj_Nuevo.idProveedor = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Id;
                    obj_Nuevo.idFormaPago = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id;
                    obj_Nuevo.idImpuestoCabecera = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                    // The selector reports -1 when nothing is chosen, and that case is stored as
                    // null. The analytic key and both predefined keys below follow the same rule.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        obj_Nuevo.idRetencionTipo = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        obj_Nuevo.idRetencionTipo = null;
                    }
                    obj_Nuevo.idEmpleado = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id;
                    // ParseExact requires exactly two-digit day, two-digit month and four-digit
                    // year separated by slashes. Any other text throws FormatException, which the
                    // general catch turns into a failed save.
                    obj_Nuevo.fecha = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // Looked up by invoice date and company and used only to build the default
                    // description. When nothing is found, the year segment is left empty.
                    BrireRio.GEN_EjerciciosActivos_Empresa obj_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(obj_Nuevo.fecha, obj_Nuevo.idEmpresa);
                    obj_Nuevo.fechaIntroduccion = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    obj_Nuevo.estado = this.g_str_Estado;
                    obj_Nuevo.autoliquidacion = false;
                    // An empty description is replaced by a generated one: company code,
                    // fiscal-year control value, delegation code and document number joined by
                    // slashes.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        // Worked example: company code E1, no fiscal year found, delegation code
                        // D2 and document number 15 give "E1//D2/15". The number text is used here
                        // untrimmed.
                        obj_Nuevo.descripcion = g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.str_Empresa_Codigo + "/" + (obj_GEN_EjerciciosActivos_Empresa != null ? obj_GEN_EjerciciosActivos_Empresa.anioControl : "") + "/" + g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo + "/" + g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text;
                    }
                    else
                    {
                        obj_Nuevo.descripcion = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Descripcion.Text.Trim();
                    }
                    // An empty discount box stores null rather than zero. decimal.Parse follows
                    // the current thread culture, so the decimal separator typed must match it.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        obj_Nuevo.descuentoProntoPago = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text.Trim());
                    }
                    else
                    {
                        obj_Nuevo.descuentoProntoPago = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        obj_Nuevo.descuentoFinalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim());
                    }
                    else
                    {
                        obj_Nuevo.descuentoFinalFactura = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        obj_Nuevo.idClaveAnalitica = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        obj_Nuevo.idClaveAnalitica = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        obj_Nuevo.idPredefinidoCabecera = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        obj_Nuevo.idPredefinidoCabecera = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        obj_Nuevo.idPredefinidoCabecera_Abono = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        obj_Nuevo.idPredefinidoCabecera_Abono = null;
                    }
                    obj_Nuevo.noDeclararEnInformativas = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_NoDeclararInformativa.Checked;
                    obj_Nuevo.facturaArrendamiento = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaArrendamiento.Checked;
                    obj_Nuevo.facturaAduana = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaAduana.Checked;
                    obj_Nuevo.bienesInversion = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_BienesInversion.Checked;
                    obj_Nuevo.gasto = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_Gasto.Checked;
                    obj_Nuevo.criterioCaja = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_CriterioCaja.Checked;
                    obj_Nuevo.observaciones = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF;
                    obj_Nuevo.numeroFacturaProveedor = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroFacturaProveedor.Text.Trim();
                    obj_Nuevo.idExpediente = null;
                    // Totals come from the display labels, and an empty label counts as 0. Total
                    // without retention and final total have no empty check, so an empty label
                    // there throws and the save fails.
                    obj_Nuevo.total_bruto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_Bruto.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_Bruto.Text) : 0.0m;
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text.Trim().Length > 0)
                    {
                        obj_Nuevo.total_descuentoFinalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text.Trim());
                    }
                    else
                    {
                        obj_Nuevo.total_descuentoFinalFactura = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago_Valor.Text.Trim().Length > 0)
                    {
                        obj_Nuevo.total_descuentoProntoPago = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago_Valor.Text.Trim());
                    }
                    else
                    {
                        obj_Nuevo.total_descuentoProntoPago = null;
                    }
                    obj_Nuevo.total_baseImponible = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseImponible.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseImponible.Text) : 0.0m;
                    obj_Nuevo.total_impuesto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_ImpuestoValor.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_ImpuestoValor.Text) : 0.0m;
                    obj_Nuevo.total_recargo = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RecargoValor.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RecargoValor.Text) : 0.0m;
                    obj_Nuevo.total_sinRetencion = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text);
                    obj_Nuevo.total_retencion = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RetencionValor.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RetencionValor.Text) : 0.0m;
                    // The retention base is stored only when the retention amount is above zero.
                    // With retention 0 the base is saved as 0, whatever its label shows.
                    obj_Nuevo.total_retencion_Base = obj_Nuevo.total_retencion > 0m ? (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseRetencion.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseRetencion.Text) : 0.0m) : 0.0m;
                    obj_Nuevo.total = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text);
                    obj_Nuevo.idContrato = null;
                    obj_Nuevo.idConcepto = null;
                    obj_INTERNO_ValorDevuelto_Modelo = g_obj_COM_FacturasCabecera_Datos.Grabar(obj_Nuevo);
                    if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        lng_Resultado = obj_INTERNO_ValorDevuelto_Modelo.Id;
                        // Summary lines gathered for the saved header id are inserted only when
                        // there is at least one of them.
                        List<COM_FacturasCabecera_Resumen> obj_COM_FacturasCabecera_Resumen_Actual = Obtener_LineasResumen_Panel(lng_Resultado);
                        if (obj_COM_FacturasCabecera_Resumen_Actual != null && obj_COM_FacturasCabecera_Resumen_Actual.Count > 0)
                        {
                            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_Import = g_obj_COM_FacturasCabecera_Resumen_Datos.Insertar(obj_COM_FacturasCabecera_Resumen_Actual, lng_Resultado);
                            if (!obj_INTERNO_ValorDevuelto_Modelo_Import.TodoCorrecto)
                            {
                                // Disposing without Complete rolls back the header write as well.
                                // The insert's failure result is returned straight away, and the
                                // annex step is skipped.
                                scope.Dispose();
                                return obj_INTERNO_ValorDevuelto_Modelo_Import;
                            }
                        }
                        // Any non-empty annex text field, including the NIF value, or any annex
                        // location selector with an id above -1, means an annex must be saved.
                        if (this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Empresa.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Direccion.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CodigoPostal.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono1.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono2.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Fax.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Observaciones.Text.Trim().Length > 0
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id > -1
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id > -1
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id > -1
                            || this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id > -1
                            )
                        {
                            BrireRio.COM_FacturasCabecera_Anexos obj_COM_FacturasCabecera_Anexos = new BrireRio.COM_FacturasCabecera_Anexos();
                            // Uses the stored annex id, which is -1 when the header has no annex,
                            // so an existing annex row is written over instead of a second one
                            // being added.
                            obj_COM_FacturasCabecera_Anexos.id = this.g_lng_idFacturaCabecera_Anexos;
                            obj_COM_FacturasCabecera_Anexos.idFacturaCabecera = lng_Resultado;
                            obj_COM_FacturasCabecera_Anexos.empresa = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Empresa.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Empresa.Text.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.direccion = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Direccion.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Direccion.Text.Trim() : "";
                            // Each location id is assigned only when its selector has a value.
                            // Otherwise the field keeps the new entity's default.
                            if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id > -1)
                            {
                                obj_COM_FacturasCabecera_Anexos.idPais = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id;
                            }
                            if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id > -1)
                            {
                                obj_COM_FacturasCabecera_Anexos.idProvincia = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id;
                            }
                            if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id > -1)
                            {
                                obj_COM_FacturasCabecera_Anexos.idMunicipio = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id;
                            }
                            if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id > -1)
                            {
                                obj_COM_FacturasCabecera_Anexos.idPoblacion = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id;
                            }
                            // Empty text fields are stored as empty strings, not null.
                            obj_COM_FacturasCabecera_Anexos.codigoPostal = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CodigoPostal.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CodigoPostal.Text.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.nif = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.telefono_1 = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono1.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono1.Text.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.telefono_2 = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono2.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono2.Text.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.fax = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Fax.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Fax.Text.Trim() : "";
                            obj_COM_FacturasCabecera_Anexos.observaciones = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Observaciones.Text.Trim().Length > 0 ? this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Observaciones.Text.Trim() : "";
                            // A failure replaces the method's result, so the Complete check below
                            // fails and the whole transaction rolls back. On success the header
                            // result and its Id are kept.
                            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_Aux = this.g_obj_COM_FacturasCabecera_Anexos_Datos.Grabar(obj_COM_FacturasCabecera_Anexos);
                            if (!obj_INTERNO_ValorDevuelto_Modelo_Aux.TodoCorrecto)
                            {
                                obj_INTERNO_ValorDevuelto_Modelo = obj_INTERNO_ValorDevuelto_Modelo_Aux;
                            }
                        }
                        else if (this.g_lng_idFacturaCabecera_Anexos > -1)
                        {
                            // All annex fields are empty but an annex was stored earlier, so that
                            // annex row is deleted. A failure rolls back the whole save, as in the
                            // branch above.
                            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_Aux = this.g_obj_COM_FacturasCabecera_Anexos_Datos.Borrar(this.g_lng_idFacturaCabecera_Anexos);
                            if (!obj_INTERNO_ValorDevuelto_Modelo_Aux.TodoCorrecto)
                            {
                                obj_INTERNO_ValorDevuelto_Modelo = obj_INTERNO_ValorDevuelto_Modelo_Aux;
                            }
                        }
                        // Reached only after the header save succeeded. This check fails when the
                        // annex save or delete replaced the result, so Complete runs only if every
                        // write succeeded.
                        if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                        {
                            scope.Complete();
                        }
                    }
                    // Ending the scope here commits when Complete was called and rolls back
                    // otherwise. The reload below then runs outside the transaction and sees
                    // committed data only.
                    scope.Dispose();
                    if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The annex steps may have returned their own model, so the header id is
                        // set explicitly before the result goes back to the caller.
                        obj_INTERNO_ValorDevuelto_Modelo.Id = lng_Resultado;
                        // Reloading from the store gives later saves the stored company id and
                        // annex id rather than the values just typed.
                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener(lng_Resultado);
                        // The stored annex (none once deleted) is the one the next save updates.
                        this.g_lng_idFacturaCabecera_Anexos = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Anexos.id : -1;
                        // Gives the form the saved id, so the screen now refers to an existing
                        // record.
                        this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_id = lng_Resultado;
                        // Shows the stored description, so a description generated because the box
                        // was empty now appears in the box.
                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion;
                        // Deleting becomes possible once the record exists.
                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
                catch (Control_Errores)
                {
                    // Control_Errores exceptions are not logged here, only turned into the generic
                    // save-error message.
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception ex)
                {
                    // Any other exception is logged with this method's path, then reported with
                    // the same generic message.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/GrabarDatos_Final");
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
                finally {
                    // The finally block disposes the scope on every path, including the early
                    // return after a failed summary insert.
                    scope.Dispose();
                }
            }
            // Without a scope that reached Complete, nothing written in this call persists,
            // whatever result is returned.
            return obj_INTERNO_ValorDevuelto_Modelo;
        }


        #region BorrarDatos
        /// <summary>
        /// Runs only when the user confirms the delete prompt. The form is disabled, a wait dialog
        /// is created, and the delete runs on a BackgroundWorker while the dialog is shown modally.
        /// If anything throws while starting, the dialog is closed, the form re-enabled, the error
        /// logged and a generic delete-error message shown.
        /// </summary>
        public void BorrarDatos() {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // Disabled before the work starts so the user cannot edit or press buttons
                    // during the delete. The Completed handler re-enables it.
                    this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A fresh worker is created on every delete, so each run has exactly one
                    // DoWork and one Completed handler attached.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // The work must start before ShowDialog, because ShowDialog does not return
                    // until the Completed handler closes the dialog. Started from the UI thread,
                    // RunWorkerCompleted is raised back on that thread.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex) {
                // The dialog may not exist yet if the exception happened before it was created, so
                // it is closed only when present.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on a worker thread and returns BorrarDatos_Final's result through e.Result. Every
        /// exception is caught and turned into a failed result, and the finally block sets e.Result
        /// on every path, so the Completed handler always receives a model.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // The default result only matters if BorrarDatos_Final throws before returning. Each
            // catch then marks it failed with the generic delete-error message.
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Logged and reported like any other exception, so the user sees the same
                // delete-error message.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions get the error message without being logged here,
                // which matches the save path.
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                // Setting the result in finally means the Completed handler never reads a missing
                // result from this method.
                e.Result = obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Closes the wait dialog and re-enables the form before looking at the result, so the
        /// screen is usable again whatever the outcome. Any exception while reading the result or
        /// notifying callers is only logged.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failure with an empty message is shown to nobody.
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success the screen that opened this form is told about the deleted id and
                    // action type. If there is none, the F3 selector that opened it is told
                    // instead. Only one of them is notified.
                    if (this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(obj_INTERNO_ValorDevuelto_Modelo.Id, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(obj_INTERNO_ValorDevuelto_Modelo.Id, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    // The modified flag is cleared before leaving, so the exit treats the screen
                    // as having no pending changes for the deleted record.
                    this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
                    this.g_frm_P_FacturaCabecera_Auxiliar.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged. The form has already been re-enabled and the dialog
                // closed above.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        #endregion BorrarDatos
    }
}
