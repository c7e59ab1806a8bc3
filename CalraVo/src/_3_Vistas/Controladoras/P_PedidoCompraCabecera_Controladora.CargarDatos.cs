/*
 * Loads one purchase order header by its id and copies its values into the controls of the
 * purchase order screen held in g_frm_P_PedidoCompraCabecera. The record is read through
 * g_obj_COM_PedidosComprasCabecera_Datos and kept in
 * g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo, which other members of this partial class can
 * then use. It also sets several controller fields that depend on the record: the provider, the
 * active fiscal year for the order date, the provider's surcharge flag and the tax summary list.
 * The screen is then updated step by step: the paginator position, the plain fields, the lookup
 * controls, the situation buttons, the annex texts and the window title. Finally, the record
 * description is passed to the top menu, and the modified flag is cleared. Any exception stops the
 * load partway through and makes the method return false.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Returns true when the load finishes, and also when no record exists for _lng_id; in that
        /// case the screen is left untouched. Returns false only when an exception is thrown, and
        /// the controls filled before that point keep their new values.
        /// </summary>
        public bool CargarDatos(Int64 _lng_id)
        {
            // Only the two catch blocks set this to false, so a missing record still reports
            // success to the caller.
            Boolean e = true;
            try
            {
                // The field is overwritten before the null check, so after a lookup that finds
                // nothing it holds null, not the previously loaded order.
                this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Obtener(_lng_id);

                if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                {
                    //Posición de paginación
                    if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null && g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // The paginator block runs only when the screen was opened from a listing
                        // that has at least one filtered row. The id is converted to Int64 so that
                        // it can be compared with the ID of each row in that list.
                        Int64 lng_id_ParaPaginacion = Convert.ToInt64(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id);
                        // The position is the zero-based index of the first row whose ID equals
                        // the loaded id. For example, if the order is the third row of the
                        // filtered list, 2 is passed to the paginator.
                        Int32 int_PaginaActualEnListado = g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_PedidoCompraCabecera.g_obj_Funciones_Paginador.SetPaginaActual(int_PaginaActualEnListado);
                        // The paginator control is given the value read back from the helper after
                        // SetPaginaActual, not the raw index, so both show the same page.
                        g_frm_P_PedidoCompraCabecera.Selsaro_Paginador_PedidoCompraCabecera.PaginaActual = g_frm_P_PedidoCompraCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    //--PROVEEDORES
                    g_mdl_MAE_Proveedores = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores;
                    // The secondary tree is pointed at the order's provider with no article
                    // selected. The value -1 is the same "nothing selected" value that the
                    // optional lookups below use.
                    g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = Convert.ToInt64(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor);
                    g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;

                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.numeroDocumento.ToString();
                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descripcion;

                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Observaciones.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.observaciones;
                    // A null discount shows as an empty box, so text from a previously loaded
                    // record is not left behind; the same holds for the final-invoice discount on
                    // the next line.
                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago != null) ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago.Value.ToString() : "";
                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura != null) ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura.Value.ToString() : "";
                    // The date control takes text, so the order date is written as
                    // day/month/four-digit year with two-digit day and month.
                    g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // The active fiscal year is looked up from the order's own date and its own
                    // company (idEmpresa), not from the session defaults. The result is kept in a
                    // field for later use by the controller.
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha, _idempresa_Predefinido: g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa);

                    g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Referencia.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.referencia;
                    // The expected date is optional; when it is null the control gets an empty
                    // string.
                    g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fechaPrevista != null) ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fechaPrevista.Value.ToString("dd/MM/yyyy") : "";
                    // A null surcharge value on the order leaves the checkbox unticked.
                    g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.recargo != null) ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.recargo.Value : false;

                    //--DELEGACIÓN (F3)
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.id;
                    // The delegation, provider, currency and tax lookups read their related
                    // records without a null check, so those records must be loaded with the
                    // order. If one is null, the exception is logged by the general catch, and the
                    // method returns false with the screen only partly filled.
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                    //--PROVEEDOR (F3)
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.codigo;
                    // The provider lookup shows the company name (razonSocial) as its description,
                    // because the provider record is read for this field rather than a descripcion
                    // field.
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // This keeps the provider's own surcharge setting apart from the order's
                    // setting. The checkbox set earlier shows the order's value, and the two can
                    // differ.
                    g_bol_Recargo_SEGUNPROVEEDOR = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.recargo != null ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.recargo.Value : false;
                    //--MONEDA (F3)
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas.id;
                    // For the currency, the code column shown is the moneda field.
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas.moneda;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas.fechaBorrado;
                    //--IMPUESTO (F3)
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;
                    //--SITUACIÓN
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo))
                    {
                        // The situation is compared as text with the Codigo of each known purchase
                        // order situation, in this order: served, annulled, cancelled, part
                        // pending. Each branch sets all five buttons, so exactly one ends up
                        // selected.
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = true;
                    }
                    else if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    else if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    else if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo))
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    else
                    {
                        // Any situation that matches none of the four codes, including an unknown
                        // value, is shown as pending.
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    //--EMPLEADO (F3)
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpleado != null)
                    {
                        // The branch is chosen by the foreign key idEmpleado, but the values are
                        // read from the MAE_Empleados related record, so that record must be
                        // loaded whenever the key is set.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Empleados.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Empleados.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Empleados.nombre;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Empleados.fechaBorrado;
                    }
                    else
                    {
                        // When there is no employee, the control is reset to id -1 with empty
                        // texts and no deletion date, so values from a previously shown order are
                        // cleared.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    //--CLAVE PREDEFINIDA PARA PEDIDOS (PR)
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idPredefinidoCabecera_Pedido != null)
                    {
                        // The order's predefined key comes from CTA_PredefinidosCabeceras. The
                        // branch conditions pair this record with idPredefinidoCabecera_Pedido,
                        // the cancellation key with CTA_PredefinidosCabeceras1, and the annulment
                        // key with CTA_PredefinidosCabeceras2.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        // With no predefined order key, the lookup gets the same empty state used
                        // for the employee: -1, empty texts and a null deletion date.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    //--CLAVE PREDEFINIDA PARA CANCELACIÓN (PR)
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idPredefinidoCabecera_Cancelacion!= null)
                    {
                        // The cancellation key lookup is filled from CTA_PredefinidosCabeceras1,
                        // the related record for idPredefinidoCabecera_Cancelacion.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras1.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras1.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras1.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras1.fechaBorrado;
                    }
                    else
                    {
                        // Same reset as the other optional lookups, used when the order has no
                        // cancellation key.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    //--CLAVE PREDEFINIDA PARA ANULACIÓN (PR)
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idPredefinidoCabecera_Anulacion != null)
                    {
                        // The annulment key lookup is filled from CTA_PredefinidosCabeceras2, the
                        // related record for idPredefinidoCabecera_Anulacion.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras2.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras2.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras2.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_PredefinidosCabeceras2.fechaBorrado;
                    }
                    else
                    {
                        // Same reset as the other optional lookups, used when the order has no
                        // annulment key.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    //--CLAVE ANALITICA (PR)
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idClaveAnalitica != null)
                    {
                        // The analytic key lookup follows the same pattern: it is filled from
                        // CTA_ClavesAnaliticas when idClaveAnalitica is set, and reset to -1 and
                        // empty otherwise.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_ClavesAnaliticas.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    //--RESUMEN
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen != null &&
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen.Count > 0)
                    {
                        // Each stored tax summary row becomes one entry in
                        // g_lst_INTERNO_ImportesImpuestos_Modelo. This method only appends to that
                        // list and does not clear it, so anything already in the list stays ahead
                        // of these rows.
                        foreach (COM_PedidosComprasCabecera_Resumen q in g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen)
                        {
                            // Gross amount, both discounts, taxable base, tax, surcharge and total
                            // are copied as stored, not recalculated. The tax type description is
                            // left empty when the tax type record is not loaded.
                            g_lst_INTERNO_ImportesImpuestos_Modelo.Add(new INTERNO_ImportesImpuestos_Modelo(q.idImpuestoTipo, (q.GEN_ImpuestosTipos != null) ? q.GEN_ImpuestosTipos.descripcion : "", q.idImpuestoLinea, q.bruto, q.descuentoProntoPago_Valor, q.descuentoFinalFactura_Valor, q.baseImponible, q.impuesto_Porcentaje, q.impuesto_Valor, q.recargo_Porcentaje, q.recargo_Valor, q.total, false));
                        }
                    }

                    //--ANEXOS
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos != null && g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                    {
                        // Only the first annex row is used. When the order has no annex, these
                        // text boxes are not cleared, unlike the lookups above, which are reset.
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_SuOferta.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().suOferta;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().plazoEntrega;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Transporte.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().transporte;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().condicionesEspeciales;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().puntoDestino;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Documentacion.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().documentacion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Descuentos.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().descuentos;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().atencionDe;
                    }

                    //--TÍTULO PANTALLA
                    String str_Descripcion_DelRegistro = "";
                    // The title is extended only when the detail options give a non-blank,
                    // comma-separated list of model property names in
                    // camposMostrar_TituloMantenimiento.
                    if (g_frm_P_PedidoCompraCabecera.g_mdl_PRV_OpcionesDetalle != null &&
                        g_frm_P_PedidoCompraCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null &&
                        g_frm_P_PedidoCompraCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The names are not trimmed. Each one must match a public property of the
                        // model exactly, with no spaces around the commas. An unknown name makes
                        // GetProperty return null, GetValue then throws, and the general catch
                        // logs it and returns false.
                        String[] _strs_splits = g_frm_P_PedidoCompraCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        String _str_Titulo_adicional = "";
                        //NO ES IMPRESCINDIBLE. LO UTILIZO PARA QUE EN EL DETALLE, SIMEPRE PONGA LA MISMA DESCRIPCIÓN DELANTE Y NO VAYA ACUMULÁNDOSE
                        String[] _strs_splits_Evitar = new String[] { " [" };
                        // This cuts the title back to the text before the first " [". For example,
                        // "Pedidos [ 15 Tornillos] -Modificar" becomes "Pedidos" before the new
                        // values are added.
                        if (g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla.Split(_strs_splits_Evitar, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla = g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla.Split(_strs_splits_Evitar, StringSplitOptions.None)[0];
                        }
                        // The model is held as dynamic, but GetType still returns its runtime
                        // type, so the lookup below finds the properties by name through
                        // reflection.
                        dynamic _x = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo;
                        foreach (String _strs_split in _strs_splits)
                        {
                            // Each listed property is read in the order given, and its value is
                            // turned into text by the concatenation below.
                            var _aux_value = _x.GetType().GetProperty(_strs_split).GetValue(_x, null);
                            // Null values are skipped, and each value is added with a leading
                            // space. For example, "numeroDocumento,descripcion" with 15 and
                            // "Tornillos" gives " 15 Tornillos".
                            if (_aux_value != null) { _str_Titulo_adicional += " " + _aux_value; }
                            // Only numeroDocumento and descripcion feed the description sent to
                            // the menu. If both are listed, the later one wins. If neither is
                            // listed, the description stays an empty string.
                            if (_strs_split.Equals("numeroDocumento")) { str_Descripcion_DelRegistro = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.numeroDocumento.ToString(); }
                            else if (_strs_split.Equals("descripcion")) { str_Descripcion_DelRegistro = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descripcion != null) ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descripcion.ToString() : ""; }
                        }
                        if (_str_Titulo_adicional != "")
                        {
                            // The bracket therefore starts with a space, as in " [ 15 Tornillos]
                            // -Modificar". If every value was null, the title is left cut back to
                            // its base text.
                            g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla += " [" + _str_Titulo_adicional + "] -Modificar";
                        }
                    }
                    //---Actualiza el buscador y los registros recientes
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_PedidoCompraCabecera.Tag.ToString(), str_Descripcion_DelRegistro);
                    // Cleared after every control has been filled, so the values just loaded count
                    // as unmodified. This is not done when the record was not found.
                    g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores ex)
            {
                // Control_Errores exceptions are not logged here; the method only reports failure.
                e = false;
            }
            catch (Exception ex)
            {
                // Any other exception is written to the error log, tagged with this controller and
                // method, before the method reports failure.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/CargarDatos");
                e = false;
            }
            // The controls and fields set before a failure keep their new values; nothing is
            // rolled back.
            return e;
        }
    }
}
