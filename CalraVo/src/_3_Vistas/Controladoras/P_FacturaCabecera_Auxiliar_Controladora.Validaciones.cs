/*
 * ValidarDatos checks the invoice header form field by field in a fixed order and reports the
 * first failure in an INTERNO_ValorDevuelto_Modelo, whose Mensaje holds the text to show and whose
 * Objeto holds the control that failed. The order is: the two dates, the document number, the
 * supplier invoice number, and a run of F3 pickers. Next come the summary line controls, each
 * through its own ValidarDatos, and finally the optional annex location pickers. The document
 * number check may call Buscar_CodigoSiguiente and always calls Buscar_CodigoRepetido. Exceptions
 * are turned into a generic validation error instead of being thrown to the caller.
 */
using Selsaro_Aplicacion.General;
using System.Windows.Forms;
using System.Linq;
using System;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /////////////////////////////////////////////////////////////////////////
        #region Validaciones
        /////////////////////////////////////////////////////////////////////////

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo oSalida = new INTERNO_ValorDevuelto_Modelo();
            oSalida.TodoCorrecto = true;

            // Both catch blocks below convert failures into a false result, so this method does
            // not propagate exceptions from the form controls or the lookup helpers.
            try
            {
                ///////////////////////
                /// Cabecera
                ///////////////////////

                if (oSalida.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed from both ends only, so a blank masked entry
                    // such as " / / " becomes an empty string, while a filled value keeps its
                    // inner slashes because it starts and ends with digits.
                    Int32 iResultado_fecha = Funciones.Fecha_Validacion(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    // Fecha_Validacion's result code picks the message: code 1 gives the
                    // empty-field message and code 2 gives the incorrect-date message. Any other
                    // code lets this check pass.
                    if (iResultado_fecha == 1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion);
                        // Objeto is the whole date selector control, not an inner text box, unlike
                        // the F3 checks below, which point at the picker's code text box.
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion;
                    }
                    else if (iResultado_fecha == 2)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion;
                    }
                }

                if (oSalida.TodoCorrecto)
                {
                    // Same two-code rule as the first date, applied to the second date selector;
                    // it is reached only if the first date passed.
                    Int32 iResultado_fecha = Funciones.Fecha_Validacion(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (iResultado_fecha == 1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (iResultado_fecha == 2)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha;
                    }
                }

                if (oSalida.TodoCorrecto)
                {
                    // Only a blank document number (after trimming) triggers
                    // Buscar_CodigoSiguiente; a number the user typed is left to the duplicate
                    // check alone.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length == 0)
                    {
                        INTERNO_ValorDevuelto_Modelo oResultado_CogigoSiguiente = Buscar_CodigoSiguiente();

                        if (!oResultado_CogigoSiguiente.TodoCorrecto)
                        {
                            oSalida.TodoCorrecto = false;
                            oSalida.Mensaje = oResultado_CogigoSiguiente.Mensaje;
                            // The failure is attributed to the document number text box even
                            // though the message comes from the helper.
                            oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento;
                        }
                    }
                }

                if (oSalida.TodoCorrecto)
                {
                    // Runs whenever the earlier checks passed, whether the number was typed by the
                    // user or went through Buscar_CodigoSiguiente just above, so the duplicate
                    // lookup comes after any next-code step.
                    INTERNO_ValorDevuelto_Modelo oResultado_CogigoRepetido = Buscar_CodigoRepetido();

                    if (!oResultado_CogigoRepetido.TodoCorrecto)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = oResultado_CogigoRepetido.Mensaje;
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento;
                    }
                }

                // F3 picker rule, part one: the picker counts as empty only when both its code and
                // its description are blank after trimming. This pair of checks is used for the
                // required pickers: supplier, delegation, header tax, payment form and employee.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length == 0 &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // F3 picker rule, part two: if either the code or the description has text but Id
                // is still -1, the text was not resolved to a record. For example, code "7" with
                // Id -1 fails with the incorrect-value message, while blank text with Id -1 was
                // already caught as empty above.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // A plain text box rather than a picker, so only emptiness after Trim is checked.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroFacturaProveedor.Text.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    // The message takes its field name from the label's Text, since a text box has
                    // no Titulo of its own.
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_NumeroFacturaProveedor.Text);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroFacturaProveedor;
                }

                // Delegation is required: same empty check as the supplier, pointing Objeto at the
                // picker's code text box.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0 &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // Delegation consistency: typed text that did not resolve to an Id is rejected.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // The header tax picker uses the SoloSeleccion variant, with the same code,
                // description, Id and title pattern and the same required-then-consistent pair of
                // checks.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Header tax consistency: text present but Id equal to -1 fails.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // The retention type is optional: it has no emptiness check, only this one
                // rejecting unresolved text, so leaving it blank passes.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Payment form is required: both code and description blank gives the empty-field
                // message.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Payment form consistency: text present but Id equal to -1 fails.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Employee is required: both code and description blank gives the empty-field
                // message.
                if (oSalida.TodoCorrecto &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Employee consistency: text present but Id equal to -1 fails.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Optional picker: blank passes and only unresolved text is rejected.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Optional picker with the same rule as the previous one: blank passes and only
                // unresolved text with Id -1 fails.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Optional analytic key: blank passes and only unresolved text is rejected. This
                // is the last header check before the lines.
                if (oSalida.TodoCorrecto &&
                    (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    oSalida.TodoCorrecto = false;
                    oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                    oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                ///////////////////////
                /// Líneas
                ///////////////////////

                if (oSalida.TodoCorrecto)
                {
                    // A null or empty index list skips the line validation entirely, so an invoice
                    // with no summary lines passes this stage.
                    if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                    {

                        // Declared once outside the loop and reassigned on each pass; each pass
                        // writes it before reading it, so no value carries over between indices.
                        CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles.CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_FacturaCabecera_Auxiliar_LineaResumen = null;

                        // Each entry in g_Array_ListadoLineas_Resumen is an index used to build
                        // the name of a summary line control.
                        foreach (int iIndice in g_Array_ListadoLineas_Resumen)
                        {
                            // The control is looked up by name, searching nested children too,
                            // e.g. index 3 looks for
                            // "controlusuario_CTU_P_FacturaCabecera_LineaResumen3"; FirstOrDefault
                            // yields null when nothing matches, and the cast to the line control
                            // type follows.
                            ctu_P_FacturaCabecera_Auxiliar_LineaResumen = (CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles.CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + iIndice.ToString(), true).FirstOrDefault();
                            // An index with no matching control is skipped silently rather than
                            // treated as a validation failure.
                            if (ctu_P_FacturaCabecera_Auxiliar_LineaResumen != null)
                            {
                                INTERNO_ValorDevuelto_Modelo oResultado = ctu_P_FacturaCabecera_Auxiliar_LineaResumen.ValidarDatos();
                                if (!oResultado.TodoCorrecto)
                                {
                                    // Unlike the header checks, Objeto is not assigned for a
                                    // failing line, so the caller gets the line's message without
                                    // a control reference from this method.
                                    oSalida.TodoCorrecto = false;
                                    oSalida.Mensaje = oResultado.Mensaje;
                                    // Stops at the first invalid line, in the order the indices
                                    // appear in the list.
                                    break;
                                }
                            }

                        }

                    }
                }


                ///////////////////////
                /// Datos Factura
                ///////////////////////

                if (oSalida.TodoCorrecto)
                {
                    if (oSalida.TodoCorrecto &&
                        (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id == -1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Titulo);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                    // Province follows the same optional rule: blank passes and unresolved text
                    // fails.
                    if (oSalida.TodoCorrecto &&
                        (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id == -1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Titulo);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                    // Municipality follows the same optional rule: blank passes and unresolved
                    // text fails.
                    if (oSalida.TodoCorrecto &&
                        (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id == -1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Titulo);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                    // Town is the last check in the method, with the same optional rule.
                    if (oSalida.TodoCorrecto &&
                        (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Descripcion.Trim().Length != 0) &&
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id == -1)
                    {
                        oSalida.TodoCorrecto = false;
                        oSalida.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Titulo);
                        oSalida.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }

                }

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // This handler does not log; it only turns the error into the generic
                // screen-validation message, and Objeto stays as it was.
                oSalida.TodoCorrecto = false;
                oSalida.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exError)
            {
                // Any other exception is logged with this method's location string before the same
                // generic message is returned.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", exError, "P_FacturaCabecera_Auxiliar_Controladora/ValidarDatos");
                oSalida.TodoCorrecto = false;
                oSalida.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return oSalida;
        }

        #endregion

    }
}
