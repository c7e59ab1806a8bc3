/*
 * Fills the purchase-payment screen's controls from one of two sources: a stored payment fetched
 * by id when no forecast is set, or the forecast held in g_mdl_PRE_Previsiones. The forecast path
 * disables paging, applies default data, then copies the due item, invoice header, payment date,
 * treasury and amount. That path does not load g_mdl_COM_Pagos, so the second block runs only for
 * a fetched payment or one already set on the class. The second block syncs the paginator, copies
 * every payment field to its control, builds the window title from configured property names and
 * clears the form's modified flag. Any exception makes the method return false.
 */
#region LIBRERÍAS

using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;

#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    /// 
    /// TIPO: Clase de Scripting
    /// CLASE: P_Pago_Controladora
    /// 
    /// COMENTARIOS: Controladora de la papeleta de pagos de compra.
    /// 
    /// VERSIÓN:
    /// 1- Creación de la clase.
    /// 
    public partial class P_Pago_Controladora
    {
        /// 
        /// FUNCIÓN: Rellenar los datos de pantalla.
        /// 
        /// VERSIÓN
        /// 1- Creación.
        /// 
        public bool CargarDatos(long _lng_id)
        {
            #region VARIABLES

            // Starts true and is set false only in the two catch blocks, so the caller gets false
            // for any failure during loading.
            bool bol_Resultado = true;

            // Holds the forecast's purchase due item and is used only in the forecast branch.
            COM_Vencimientos mdl_VencimientosCompra;

            #endregion
            try
            {
                #region ASIGNACIÓN DE DATOS

                // Cargar datos de pantalla.
                if (g_mdl_PRE_Previsiones == null)
                {
                    // Carga de los datos del registro.
                    g_mdl_COM_Pagos = (COM_Pagos)g_obj_COM_Pagos_Datos.Obtener(_lng_id);
                }
                else
                {
                    // The paginator is disabled in this branch, so the user cannot move to other
                    // records while forecast data is on screen.
                    g_frm_P_Pago.Selsaro_Paginador_Pagos.Enabled = false;

                    //En el caso de venir de las previsiones.
                    Datos_PorDefecto();

                    #region FACTURAS\VENCIMIENTOS

                    // A forecast without idVencimiento_Compra passes -1 to Obtener; the null
                    // checks below cover a null result.
                    mdl_VencimientosCompra = (COM_Vencimientos)g_obj_COM_Vencimientos_Datos.Obtener(g_mdl_PRE_Previsiones.idVencimiento_Compra.HasValue ? g_mdl_PRE_Previsiones.idVencimiento_Compra.Value : -1);

                    //CARGARME AL PRINCIPIO LA CABECERA
                    if (mdl_VencimientosCompra != null)
                    {
                        // The check below reads g_mdl_INTERNO_COM_FacturasCabecera_Modelo after
                        // this call, so what the call leaves in that field decides whether the
                        // header selector is filled.
                        RellenarDatos_FacturaCabecera_Final(mdl_VencimientosCompra.idFacturaCabecera);

                        // When no due item was found, this field is not touched in this branch and
                        // keeps any earlier value.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                        {
                            // Only the header's id, number and deletion date are set here; the
                            // fiscal-year selector and the provider tree are filled only in the
                            // stored-payment branch.
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                        }
                    }

                    // The due item is filled after the header, using the same null test as the
                    // header block.
                    if (mdl_VencimientosCompra != null)
                        RellenarDatos_Vencimiento_Final(mdl_VencimientosCompra.id);

                    // This test sits outside the null test above, so it runs even without a due
                    // item and shows whatever model the field then holds.
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                    }


                    #endregion

                    #region FECHA PAGO

                    // Dates are shown as zero-padded day/month/four-digit-year strings, the same
                    // format as the other date selectors in this method.
                    g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = g_mdl_PRE_Previsiones.fecha.ToString("dd/MM/yyyy");

                    #endregion

                    #region TESORERIA

                    // A missing treasury resets the selector to id -1 with empty texts and no
                    // deletion date, so no earlier selection stays on screen.
                    if (g_mdl_PRE_Previsiones.MAE_Tesorerias != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_PRE_Previsiones.MAE_Tesorerias.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_PRE_Previsiones.MAE_Tesorerias.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_PRE_Previsiones.MAE_Tesorerias.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_PRE_Previsiones.MAE_Tesorerias.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    #endregion
                    #region IMPORTE

                    // The amount goes to the text box with the default ToString, so its format
                    // follows the current culture.
                    g_frm_P_Pago.Selsaro_TextBox_Importe.Text = g_mdl_PRE_Previsiones.importe.ToString();

                    #endregion
                }

                // Runs for the payment fetched by id, or for a payment already on the class when
                // the forecast branch ran.
                if (g_mdl_COM_Pagos != null)
                {
                    #region ASIGNACIÓN DE DATOS

                    // The paginator is synced only when an origin screen exists and its filtered
                    // list has at least one entry.
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null &&
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // The id is copied to a local because the lambda below compares each
                        // entry's ID against it with Equals.
                        long g_Paginacion = g_mdl_COM_Pagos.id;
                        // Finds the entry whose ID equals the payment id and takes its position;
                        // for example, with filtered ids 7, 12 and 30 and payment id 12, the index
                        // is 1.
                        int indice = g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(
                                     g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(g_Paginacion)).FirstOrDefault());
                        // The paging helper stores the index first; the control then reads its
                        // page back from the helper, so both show the same position.
                        g_frm_P_Pago.g_obj_Funciones_Paginador.SetPaginaActual(indice);
                        g_frm_P_Pago.Selsaro_Paginador_Pagos.PaginaActual = g_frm_P_Pago.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    // The payment's state is kept in a class field after the screen is filled.
                    g_str_Estado = g_mdl_COM_Pagos.estado;

                    #region FACTURAS\VENCIMIENTOS

                    //CARGARME AL PRINCIPIO LA CABECERA
                    RellenarDatos_FacturaCabecera_Final(g_mdl_COM_Pagos.COM_Vencimientos.idFacturaCabecera);

                    // Unlike the forecast branch, this block also fills the fiscal year and hands
                    // the provider id to the secondary tree control.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {

                        // When the header has no fiscal year, the fiscal-year selector is left as
                        // it was.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                        {
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                        }

                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                        // The secondary tree receives the provider of the invoice header.
                        g_frm_P_Pago.Selsaro_ArbolSecundarioSeleccion_Pagos.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;
                    }

                    // The header above was reached through the COM_Vencimientos navigation, which
                    // must not be null or the general catch returns false; the due item here uses
                    // the payment's own idVencimiento key.
                    RellenarDatos_Vencimiento_Final(g_mdl_COM_Pagos.idVencimiento);

                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                    }

                    #endregion
                    #region FECHA PAGO

                    // The payment date uses the same day/month/year format as the forecast branch.
                    g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_Pagos.fecha.ToString("dd/MM/yyyy");

                    #endregion

                    #region TESORERIA

                    // Same reset rule as the forecast treasury: no linked treasury gives id -1,
                    // empty texts and a null deletion date.
                    if (g_mdl_COM_Pagos.MAE_Tesorerias != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_Pagos.MAE_Tesorerias.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_Pagos.MAE_Tesorerias.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_Pagos.MAE_Tesorerias.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_Pagos.MAE_Tesorerias.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    #endregion

                    // The code is always written; the nullable fields that follow show an empty
                    // text box when they have no value.
                    g_frm_P_Pago.Selsaro_TextBox_Codigo.Text = g_mdl_COM_Pagos.codigo.ToString();
                    // The Comision box gets comision, the IVAComision box gets porcentajeComision
                    // and the IVAComisionCalculo box gets importeComision.
                    g_frm_P_Pago.Selsaro_TextBox_Comision.Text = g_mdl_COM_Pagos.comision.HasValue ? g_mdl_COM_Pagos.comision.Value.ToString() : "";
                    g_frm_P_Pago.Selsaro_TextBox_IVAComision.Text = g_mdl_COM_Pagos.porcentajeComision.HasValue ? g_mdl_COM_Pagos.porcentajeComision.Value.ToString() : "";
                    g_frm_P_Pago.Selsaro_TextBox_IVAComisionCalculo.Text = g_mdl_COM_Pagos.importeComision.HasValue ? g_mdl_COM_Pagos.importeComision.Value.ToString() : "";
                    // correo is nullable and written as its ToString text, or empty when null.
                    g_frm_P_Pago.Selsaro_TextBox_Correo.Text = g_mdl_COM_Pagos.correo.HasValue ? g_mdl_COM_Pagos.correo.Value.ToString() : "";
                    g_frm_P_Pago.Selsaro_TextBox_Observaciones.Text = g_mdl_COM_Pagos.observaciones;
                    
                    // A payment with no cheque due date shows an empty date field instead of a
                    // formatted date.
                    g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_Pagos.fechaVencimientoTalon == null ? "" : g_mdl_COM_Pagos.fechaVencimientoTalon.Value.ToString("dd/MM/yyyy");

                    // A null effect flag shows as unchecked.
                    g_frm_P_Pago.Selsaro_CheckBox_Efecto.Checked = g_mdl_COM_Pagos.efecto.HasValue ? g_mdl_COM_Pagos.efecto.Value : false;

                    // There is no else branch, so when confirmado is null the confirmation date
                    // control keeps whatever it already held.
                    if (g_mdl_COM_Pagos.confirmado.HasValue)
                    {
                        g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_Pagos.confirmado.Value.ToString("dd/MM/yyyy");
                    }

                    #region CLAVES ANALÍTICAS

                    // No analytical key resets the selector to id -1 with empty texts and a null
                    // deletion date.
                    if (g_mdl_COM_Pagos.CTA_ClavesAnaliticas != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_Pagos.CTA_ClavesAnaliticas.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_Pagos.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_Pagos.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_Pagos.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    #endregion

                    #region CLAVES PREDEFINIDAS

                    // No predefined key resets the selector the same way as the analytical key
                    // above.
                    if (g_mdl_COM_Pagos.CTA_PredefinidosCabeceras != null)
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_Pagos.CTA_PredefinidosCabeceras.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_Pagos.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_Pagos.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_Pagos.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    #endregion
                    
                    // The amount is written last in the data section, in the current culture's
                    // number format.
                    g_frm_P_Pago.Selsaro_TextBox_Importe.Text = g_mdl_COM_Pagos.importe.ToString();
                    
                    #endregion
                    #region RELLENAR TÍTULO DE PANTALLA

                    // The status text stays empty unless the configured field list contains
                    // "importe". After this block the form's Tag text and this status text go to
                    // the top menu, and the modified flag is cleared so values written while
                    // loading are not counted as user edits.
                    string my_Titulo_StatusStrip = "";

                    // The title is rebuilt only when the options exist and their field list is not
                    // blank.
                    if (g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Each comma-separated entry is used untrimmed as a property name of the
                        // payment, so a space after a comma becomes part of the name.
                        string[] my_Campos = g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string my_Titulo_Pantalla = "";
                        // Cuts any earlier " [" suffix so repeated loads do not stack suffixes;
                        // for example "Pagos [12] -Modificar" becomes "Pagos" before the new
                        // suffix is added.
                        if (g_frm_P_Pago.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_Pago.P_Base_TituloPantalla = g_frm_P_Pago.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        dynamic d_factura = g_mdl_COM_Pagos;
                        
                        foreach (string my_Campo in my_Campos)
                        {
                            // Reads the property by reflection. GetProperty returns null for a
                            // name the payment type lacks, and the GetValue call then throws into
                            // the general catch, making the method return false.
                            dynamic campo = d_factura.GetType().GetProperty(my_Campo).GetValue(d_factura, null);

                            // Null values are skipped, so a configured field with no value adds
                            // nothing to the title.
                            if (campo != null)
                            {
                                // Each value is appended with a leading space; fields
                                // "codigo,importe" with values 12 and 150 give " 12 150", and the
                                // title becomes "Pagos [ 12 150] -Modificar".
                                my_Titulo_Pantalla += " " + campo;
                            }

                            // The match is exact and case-sensitive, so only the entry "importe"
                            // puts the amount in the status text.
                            if (my_Campo.Equals("importe"))
                            {
                                my_Titulo_StatusStrip = g_mdl_COM_Pagos.importe.ToString();
                            }
                        }

                        // When every configured value was null, the title stays trimmed to its
                        // base text without a suffix.
                        if (my_Titulo_Pantalla != "")
                        {
                            g_frm_P_Pago.P_Base_TituloPantalla = g_frm_P_Pago.P_Base_TituloPantalla + " [" + my_Titulo_Pantalla + "] -Modificar";
                        }
                    }
                    // Rellenar en menú superior los datos de pantalla.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_Pago.Tag.ToString(), my_Titulo_StatusStrip);

                    //Así ahorro al cargar datos.
                    g_frm_P_Pago.P_Base_SeModificoDatosPantalla = false;
                    #endregion
                }
                #endregion
            }
            catch (Control_Errores)
            {
                #region ERROR

                // Control_Errores exceptions are not logged here; the method only reports failure.
                bol_Resultado = false;
                #endregion
            }
            catch (System.Exception ex)
            {
                #region ERROR

                // Guardar registro en el visor de sucesos de Windows.
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/CargarDatos");

                // Any other exception is written to the Windows event log under this method's
                // location before false is returned.
                bol_Resultado = false;
                #endregion
            }

            // Devolver resultado final.
            return bol_Resultado;
        }
    }
}
