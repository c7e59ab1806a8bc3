/*
 * Checks the invoice header screen one rule at a time and returns a result model holding a success
 * flag, a message and the control that failed. The form's selectors are checked first, then the
 * two dates, then the document number and the supplier invoice number, and last each summary line
 * control. Each check runs only while the result is still successful, so the first rule that fails
 * decides the message and later rules are skipped. The document number checks call
 * Buscar_CodigoSiguiente and Buscar_CodigoRepetido from the same class. The ids in
 * g_Array_ListadoLineas_Resumen are used to find the line controls by name and call their own
 * ValidarDatos. Exceptions are turned into a failed result instead of reaching the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Clase controladora de la pantalla P_FacturaCabecera_Auxiliar_2.
    /// </summary>
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region validaciones

        /// <summary>
        /// Valida todos los datos de la cabecera despues de pulsar el boton guardar o cerrar.
        /// </summary>
        /// <returns>Devuelve un modelo con el resultado de la validación.</returns>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo Devolver = new INTERNO_ValorDevuelto_Modelo();
            Devolver.TodoCorrecto = true;

            // Both catch blocks below turn an exception into a failed result, so the caller gets a
            // model back instead of an exception.
            try
            {
                //Si no se introduce la delegacion
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    // Delegation is required. It counts as empty only when both the code and the
                    // description are blank after trimming, so text in either box is enough to
                    // pass this check. Objeto carries the selector's code text box, so the caller
                    // receives the failing input together with the message.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                {
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                //Si no se introduce el empleado
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    // Employee is required, with the same rule as delegation: code and description
                    // both blank after Trim.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si el empleado no es valido damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // Employee text that does not resolve to a record (Id -1) is rejected with the
                    // incorrect-value message for the employee selector.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }


                //Si no se introduce el proveedor
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    // Supplier is required. A supplier with both code and description blank fails
                    // here, and its title is used in the empty message.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                //Si el proveedor no es valido damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Id == -1)
                {
                    // A supplier whose text did not resolve to an Id is rejected even though
                    // something was typed.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }


                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Id == -1)
                {
                    // Contract has no empty check, so it is optional. It fails only when some text
                    // was entered and Id is -1. Leaving both boxes blank passes.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Id == -1)
                {
                    // Concept is optional in the same way as contract: blank passes, and only
                    // unresolved text (Id -1) fails.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                //Si no se introduce la forma de pago
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    // Payment method is required. Both the code and the description must not be
                    // blank after trimming.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si la forma de pago no es valida damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // A payment method whose text did not resolve to an Id is rejected with the
                    // incorrect-value message.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si no se introduce el impuesto cabecera
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    // Header tax is required. Here the empty check uses the SoloSeleccion
                    // selector's own code and description properties.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si el impuesto cabecera no es valida damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // Header tax text that did not resolve (Id -1) fails with the incorrect-value
                    // message for that selector.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si el tipo de retencion no es valida damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // Withholding type is optional. Blank passes, and only text without a resolved
                    // Id fails.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si el empleado no es valido damos un error
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si la clave predefinida de la factura no es valida
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // The predefined invoice key is optional. It is rejected only when text is
                    // present but Id is -1.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                //Si la clave analítica no es valida
                if (Devolver.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // The analytic key is optional with the same rule. Blank is accepted, and
                    // unresolved text is rejected.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }


                //Si la fecha no se ha introducido
                if (Devolver.TodoCorrecto)
                {
                    // Trim(' ', '/') removes spaces and slashes from both ends. A masked field
                    // showing only "  /  /    " therefore reduces to "" before Fecha_Validacion
                    // sees it. Of its return value, 1 is treated as empty and 2 as an incorrect
                    // date. Any other value lets the check pass.
                    int intValidarFecha = Funciones.Fecha_Validacion(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (intValidarFecha == 1)
                    {
                        Devolver.TodoCorrecto = false;
                        Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        // For dates, Objeto is the date selection control itself, not an inner
                        // text box. The message uses the control's description as the field name.
                        Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (intValidarFecha == 2)
                    {
                        Devolver.TodoCorrecto = false;
                        Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha;
                    }
                }

                //Si la fecha de introduccion no se ha introducido
                if (Devolver.TodoCorrecto)
                {
                    // The entry date goes through the same trimming and the same 1 (empty) and 2
                    // (incorrect) handling as the invoice date, and reports its own description.
                    int intValidarFecha = Funciones.Fecha_Validacion(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (intValidarFecha == 1)
                    {
                        Devolver.TodoCorrecto = false;
                        Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion);
                        Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion;
                    }
                    else if (intValidarFecha == 2)
                    {
                        Devolver.TodoCorrecto = false;
                        Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion);
                        Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion;
                    }
                }

                //comprobamos la validez del número de documento
                if (Devolver.TodoCorrecto)
                {
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length == 0)
                    {
                        INTERNO_ValorDevuelto_Modelo DevolverCodigoSiguiente = Buscar_CodigoSiguiente();
                        if (DevolverCodigoSiguiente.TodoCorrecto == false)
                        {
                            Devolver.TodoCorrecto = false;
                            Devolver.Mensaje = DevolverCodigoSiguiente.Mensaje;
                            Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento;
                        }
                    }
                }

                //buscamos si el número de factura esta repetido
                if (Devolver.TodoCorrecto)
                {
                    // The repeated-number check runs on every pass that reaches this point,
                    // whether or not the number was typed. It runs after the previous step, and
                    // any failure message comes from Buscar_CodigoRepetido.
                    INTERNO_ValorDevuelto_Modelo DevolverCodigoRepetido = Buscar_CodigoRepetido();
                    if (DevolverCodigoRepetido.TodoCorrecto == false)
                    {
                        Devolver.TodoCorrecto = false;
                        Devolver.Mensaje = DevolverCodigoRepetido.Mensaje;
                        Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento;
                    }
                }

                //Si no se introduce el número de factura del proveedor
                if (Devolver.TodoCorrecto && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroFacturaProveedor.Text.Trim().Length == 0)
                {
                    // The supplier invoice number is required. Unlike the selector checks, the
                    // field name in the message comes from the label's Text, and Objeto is the
                    // text box.
                    Devolver.TodoCorrecto = false;
                    Devolver.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_NumeroFacturaProveedor.Text);
                    Devolver.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroFacturaProveedor;
                }

                //Si todo sigue bien validamos las lineas también para ver que esten correctas
                if (Devolver.TodoCorrecto)
                {
                    // Lines are validated only after the whole header has passed. A null or empty
                    // id list skips the loop and leaves the result successful.
                    if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                    {
                        CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen LineaResumen = null;
                        foreach (int i in g_Array_ListadoLineas_Resumen)
                        {
                            // Each id is appended to a fixed prefix to build the control name. For
                            // example, id 3 becomes
                            // "controlusuario_CTU_P_FacturaCabecera_LineaResumen3". Find with true
                            // also searches nested child controls. FirstOrDefault gives null when
                            // nothing matches, and casting null succeeds. If a match is of another
                            // type, the cast throws, and the general catch handles it.
                            LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + i.ToString(), true).FirstOrDefault();
                            // An id whose control is not found is skipped without error.
                            if (LineaResumen != null)
                            {
                                INTERNO_ValorDevuelto_Modelo DevolverLineaResumen = LineaResumen.ValidarDatos();
                                if (DevolverLineaResumen.TodoCorrecto == false)
                                {
                                    // Only the line's message is copied, and Objeto is left as it
                                    // was. The break stops at the first invalid line, so later
                                    // lines are not validated.
                                    Devolver.TodoCorrecto = false;
                                    Devolver.Mensaje = DevolverLineaResumen.Mensaje;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is caught without logging here. Any message set earlier is
                // replaced by the generic screen-validation error.
                Devolver.TodoCorrecto = false;
                Devolver.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with an empty first argument and the location string
                // "P_FacturaCabecera_Auxiliar_2_Controladora/ValidarDatos" before the same generic
                // failure is returned.
                Control_Errores.Errores_Log("", ex, nameof(P_FacturaCabecera_Auxiliar_2_Controladora) + "/" + nameof(ValidarDatos));
                Devolver.TodoCorrecto = false;
                Devolver.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            // This is the method's only return point. It is reached after every check passes,
            // after the first failure, or after an exception is caught.
            return Devolver;
        }

        #endregion
    }
}
