/*
 * Validates the balance report inputs on the form held in g_frm_P_InformesOficiales and styles
 * single worksheet cells for the Excel export through ClosedXML. ValidarDatos_BalanceSumaSaldo
 * runs its checks in a fixed order: listing date, header title, optional from and to dates, then
 * the from and to account selectors. Every check after the first is skipped once one has failed,
 * so the returned model names only the first failure. Formatear_Celda works on its own, taking a
 * worksheet, a cell position, two colors and a border flag.
 */
using Selsaro_Aplicacion.General;
using System;

namespace AlleMex._3_Vistas.Controladoras
{

    public partial class P_InformesOficiales_Controladora
    {
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_BalanceSumaSaldo()
        {
            INTERNO_ValorDevuelto_Modelo _mod_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // Starts as valid, and each block below runs only while it is still true. Reordering
            // the blocks therefore changes which error the user sees when several fields are
            // wrong.
            _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                #region FECHAS
                // The listing date is required: a Fecha_Validacion result of 1 gets the
                // empty-field message and 2 gets the incorrect-date message. Any other result
                // passes.
                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Trimming spaces and slashes from both ends turns a box that shows only its
                    // separators, such as "  /  /    ", into "" before it is validated.
                    Int32 _int_validacion = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }));
                    if (_int_validacion == 1)
                    {
                        _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        // Objeto records the date selector control itself, not an inner text box,
                        // as the field in error.
                        _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                    else if (_int_validacion == 2)
                    {
                        _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                }

                // A title that is empty or only whitespace fails. The message uses the label's
                // text as the field name.
                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_TituloCabecera.Text.Trim().Length == 0)
                {
                    _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_Label_BalanceSumaSaldo_TituloCabecera.Text);
                    _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_TituloCabecera;
                }

                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    Int32 _int_validacion = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }));
                    // Unlike the listing date, an empty from-date is accepted here. Only result 2
                    // fails it.
                    if (_int_validacion == 1)
                    {
                    }
                    else if (_int_validacion == 2)
                    {
                        _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion);
                        _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde;
                    }
                }

                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The to-date follows the same rule as the from-date: it may be left empty but
                    // must be valid if filled in.
                    Int32 _int_validacion = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }));
                    if (_int_validacion == 1)
                    {
                    }
                    else if (_int_validacion == 2)
                    {
                        _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta;
                    }
                }
                #endregion

                #region SELSARO_F3_SoloSeleccion
                // A selector fails when its code or its description holds text but its Id is still
                // -1, meaning the text was never resolved to a record. A selector with both fields
                // blank passes whatever its Id.
                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto
                    && (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0
                    || g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0)
                    && g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo);
                    // Objeto is the selector's code text box rather than the selector, so the
                    // failure points at the code entry field.
                    _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // The same rule is applied to the to-account selector. It runs only if the
                // from-account passed, so at most one selector error is reported.
                if (_mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto
                    && (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0
                    || g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0)
                    && g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo);
                    _mod_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                #endregion
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is turned into the generic validation error without
                // being logged here.
                _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _ex)
            {
                // Any other exception is logged with this method's location before getting the
                // same generic message, so the caller always receives a model and never an
                // exception.
                Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/ValidarDatos_BalanceSumaSaldo");
                _mod_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mod_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            // After an exception, the earlier Mensaje and Objeto values are replaced only where
            // the catch block sets them: Mensaje is overwritten and Objeto keeps its last value.
            return _mod_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Styles one cell, addressed by 1-based row and column as ClosedXML uses; for example, row
        /// 3 and column 2 is cell B3. The border flag adds a thin black frame on all four sides.
        /// </summary>
        private void Formatear_Celda(ref ClosedXML.Excel.IXLWorksheet _obj_worksheet, Int32 _int_Fila, Int32 _int_Columna, System.Drawing.Color _clr_Fondo, System.Drawing.Color _clr_Letra, Boolean _bol_Borde)
        {
            // Each System.Drawing color is first turned into a hex string and then read back with
            // XLColor.FromHtml, because the worksheet style takes XLColor values.
            _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(_clr_Fondo));
            _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Font.FontColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(_clr_Letra));
            
            // When the flag is false, any border the cell already has is left unchanged.
            if (_bol_Borde)
            {
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.BottomBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.BottomBorderColor = ClosedXML.Excel.XLColor.Black;

                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.TopBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.TopBorderColor = ClosedXML.Excel.XLColor.Black;
                
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.LeftBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.LeftBorderColor = ClosedXML.Excel.XLColor.Black;

                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.RightBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cell(_int_Fila, _int_Columna).Style.Border.RightBorderColor = ClosedXML.Excel.XLColor.Black;
            }
        }
    }
}
