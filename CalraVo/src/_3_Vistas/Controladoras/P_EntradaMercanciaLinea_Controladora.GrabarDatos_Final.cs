#region Namespaces
using Selsaro_Aplicacion.General;
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Formularios;
using Selsaro_Aplicacion;
using System.Data;
using System.Collections.Generic;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using static Selsaro_Aplicacion.General.Enumerados;
using BrireRio;
using CalraVo.General;
using System.Reflection;
using System.Transactions;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region Funciones y métodos
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Starts as success, but nearly every later step overwrites it. At the end it holds
            // the result of the last step that ran, and the catch blocks turn it into a failure
            // with the general save message.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

            // Required joins an ambient transaction if the caller already has one, otherwise it
            // creates one. Nothing commits unless Complete runs before disposal. Every early
            // return, explicit Dispose without Complete, or exception leaves the transaction
            // uncommitted.
            using (TransactionScope tra = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Supplier article code id stored on the line; it stays null when no code text
                    // was typed.
                    long? lon_Id_Embalaje_Relacionado_Nulable = null;
                    // A value of -1 means no related promotion line was touched. It is set either
                    // from the promotion line that gets saved or from the old promotion line that
                    // gets deleted, and is reported in Objeto.
                    long lon_Id_EntradasMercanciaLinea_Relacionado_Despues = -1;
                    // Defaults to insert; it is replaced by the action reported by the save or
                    // delete of the related line.
                    G_ENUM_TIPOACCION enu_TipoAccion_Relacionado_Despues = G_ENUM_TIPOACCION.C_G_ENUM_TIPOACCION_INSERTAR;

                    // Id of the main line as returned by its save. It becomes the key for
                    // traceability, tariff/promotion rows, the promotion line and the final
                    // reload.
                    long lon_Id_EntradasMercanciaLinea_Principal_Despues = -1;
                    G_ENUM_TIPOACCION enu_TipoAccion_Principal_Despues = G_ENUM_TIPOACCION.C_G_ENUM_TIPOACCION_INSERTAR;

                    // Supplier article code id for the article given away in the promotion; null
                    // when the promotion tab is not shown or no code was typed.
                    long? lon_Id_ArticuloEnPromocion_Nulable = null;
                    // Both numbers start at -1. The main one is always set before use; the related
                    // one stays -1 when no promotion line is saved, and the final line-number
                    // choice compares it with its initial value.
                    int int_Numero_Linea_Principal_Despues = -1;
                    int int_Numero_Linea_Relacionado_Despues = -1;

                    // These flags record that second-unit quantities were removed from
                    // traceability in the database. After commit they cause the matching grid rows
                    // to be cleared and redrawn.
                    bool Es_Ejecutado_ActualizacionCantidad_Relacionado_Despues = false;
                    bool Es_Ejecutado_ActualizacionTrazabilidadArticuloEnPromocion_Despues = false;


                    // A supplier article code is handled only when text was typed in its selector;
                    // blank text leaves the line without one.
                    if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                    {
                        // An id above -1 means an existing code was picked from the list.
                        // Otherwise the typed text is a new code, created through the masters
                        // library before the line is saved.
                        if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            lon_Id_Embalaje_Relacionado_Nulable = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                        }
                        else
                        {
                            // The new code record ties the form's article, the header's supplier
                            // and the trimmed typed code together.
                            MAE_Proveedores_CodigosArticuloProveedor ent_MAE_Proveedores_CodigosArticuloProveedor = new MAE_Proveedores_CodigosArticuloProveedor();

                            ent_MAE_Proveedores_CodigosArticuloProveedor.idArticulo = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                            ent_MAE_Proveedores_CodigosArticuloProveedor.idProveedor = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor;
                            ent_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();

                            // Loads the masters library from a path built from configuration
                            // values, creates the options type with its parameterless constructor,
                            // and finds the non-public instance save method by name. A missing
                            // file, type or method raises an exception, which the general catch
                            // logs and turns into the save-error message.
                            Assembly ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                            Type typ_Type = ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object obj_Object = Activator.CreateInstance(typ_Type);
                            MethodInfo met_MethodInfo = obj_Object.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.NonPublic | BindingFlags.Instance);

                            // Arguments are the option key for supplier article codes and the
                            // entity. The result is cast to the shared return model, whose Id is
                            // the id of the new code.
                            object[] obj_Params = new object[] { Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, ent_MAE_Proveedores_CodigosArticuloProveedor };
                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor = (INTERNO_ValorDevuelto_Modelo)met_MethodInfo.Invoke(obj_Object, obj_Params);

                            if (mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor.TodoCorrecto)
                            {
                                // The id of the newly created code is what the line stores as its
                                // supplier article code.
                                lon_Id_Embalaje_Relacionado_Nulable = mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor.Id;
                            }
                            else
                            {
                                // Returning here leaves the using block, which disposes the scope
                                // without Complete; the caller receives the masters library's own
                                // result and message.
                                return mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor;
                            }
                        }
                    }

                    // Describes the article's stock movement as it will be after saving. Document
                    // type is goods receipts, date and branch come from the header, warehouse and
                    // location from the form, and quantity, relation and operation from the
                    // calculation object.
                    INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                    // The article is taken from the calculation object, the same source used for
                    // the line entity's idArticulo, so movement and line refer to the same
                    // article.
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id;
                    // The location selector uses -1 for no location, which is sent as null.
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id > -1 ? this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id : (long?)null;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
                    // Second-unit quantity counts only for relational packaging; otherwise 0 is
                    // sent here, while the line entity stores null in that case.
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional ? this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional : 0;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Opcion;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;

                    // A non-null stored line means the screen is editing an existing line. The
                    // movement update then receives both the stored values and the new ones, with
                    // Modificacion set to true.
                    if (this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                    {
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Modificacion = true;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticuloComodin_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                        // Previous date and branch are read from the current header model, not
                        // from the stored line.
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                        // Reads the option through the stored line's purchase/sale type
                        // navigation, so that related object has to be loaded on the stored model.
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;
                    }
                    else
                    {
                        // New line: there are no previous values. The string fields get empty
                        // strings, and the numeric and id fields get null.
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Modificacion = false;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticuloComodin_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = "";
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Anterior = null;
                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Anterior = "";
                    }

                    // The movement is updated before the line row is written. Its result replaces
                    // the return model, and a failure skips every later step and falls to the
                    // final else.
                    mdl_INTERNO_ValorDevuelto = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo);


                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        // Builds the line entity from the form, the header model and the
                        // calculation object.
                        COM_EntradasMercanciaLineas ent_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas();

                        // An existing line keeps its id and a new line passes -1; the id actually
                        // used comes back from Grabar.
                        ent_COM_EntradasMercanciaLineas.id = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null ? this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id : -1;
                        ent_COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
                        // The purchase/sale type chosen in the calculation object; its option
                        // string is what the movement update received as the current option.
                        ent_COM_EntradasMercanciaLineas.idTipoCompraVenta = this.g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;

                        if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            // Es un Linea de TARIFA o PROMOCION ASOCIADA.
                            ent_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_Id;
                        }
                        else
                        {
                            // No main document line is selected, so this is a regular line with no
                            // tariff or promotion association.
                            ent_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas = null;
                        }
                        // The purchase-order line link is kept from the stored line when editing;
                        // a new line entered here gets none.
                        ent_COM_EntradasMercanciaLineas.idPedidoCompraLinea = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null ? this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idPedidoCompraLinea : (long?)null;
                        // Either the chosen supplier code id, the id of the code just created, or
                        // null when no code was typed.
                        ent_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor = lon_Id_Embalaje_Relacionado_Nulable;
                        ent_COM_EntradasMercanciaLineas.idArticulo = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;

                        // A typed line number is used as it is, and int.Parse throws on
                        // non-numeric text, which the general catch reports as a save error. Blank
                        // text means append: with g_int_TotalLineas at 4 the line becomes number
                        // 5.
                        if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                        {
                            int_Numero_Linea_Principal_Despues = int.Parse(this.g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim());
                        }
                        else
                        {
                            int_Numero_Linea_Principal_Despues = this.g_int_TotalLineas + 1;
                        }

                        // The same number is passed to the promotion line builder and compared
                        // later when choosing the number reported to the caller.
                        ent_COM_EntradasMercanciaLineas.numeroLinea = int_Numero_Linea_Principal_Despues;
                        ent_COM_EntradasMercanciaLineas.idAlmacen = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id;

                        // Same rule as for the movement: -1 in the location selector is stored as
                        // null.
                        if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id > -1)
                        {
                            ent_COM_EntradasMercanciaLineas.idUbicacion = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id;
                        }
                        else
                        {
                            ent_COM_EntradasMercanciaLineas.idUbicacion = null;
                        }

                        // Quantity, packaging, relation and operation come from the calculation
                        // object, matching the values already sent to the movement update.
                        ent_COM_EntradasMercanciaLineas.cantidad = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
                        ent_COM_EntradasMercanciaLineas.idEmbalaje = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
                        ent_COM_EntradasMercanciaLineas.relacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
                        ent_COM_EntradasMercanciaLineas.operacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;
                        // Second-unit price and related packaging values are copied whether or not
                        // the packaging is relational.
                        ent_COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = this.g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
                        ent_COM_EntradasMercanciaLineas.segundaUnidad_relacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
                        ent_COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;

                        // Second-unit quantity is stored only for relational packaging and is null
                        // otherwise.
                        if (this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                        {
                            ent_COM_EntradasMercanciaLineas.segundaUnidad_cantidad = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
                        }
                        else
                        {
                            ent_COM_EntradasMercanciaLineas.segundaUnidad_cantidad = null;
                        }

                        // Pricing values, including price, rounding, general discount, amount and
                        // tax type, are taken from the calculation object as last computed on
                        // screen.
                        ent_COM_EntradasMercanciaLineas.idNomenclaturaPrecio = this.g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
                        ent_COM_EntradasMercanciaLineas.precio = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Precio;
                        ent_COM_EntradasMercanciaLineas.numeroRedondeo = this.g_obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
                        ent_COM_EntradasMercanciaLineas.descuentoGeneral = this.g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
                        ent_COM_EntradasMercanciaLineas.importe = this.g_obj_VentasCompras_Calculos.PROPIEDAD_Importe;
                        ent_COM_EntradasMercanciaLineas.idImpuestoTipo = this.g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;
                        // Lines saved by this method never carry a parent line.
                        ent_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre = null;

                        // Snapshot of the article's main packaging values, kept next to the
                        // packaging actually used, as the calculation object holds them at save
                        // time.
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                        ent_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = this.g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                        // Writes the main line. Its returned Id and TipoAccion identify the stored
                        // row and the kind of action performed, and every later step is keyed on
                        // that Id.
                        mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Datos.Grabar(ent_COM_EntradasMercanciaLineas);

                        if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                        {
                            // Both values are captured now because the return model is overwritten
                            // by the calls that follow.
                            lon_Id_EntradasMercanciaLinea_Principal_Despues = mdl_INTERNO_ValorDevuelto.Id;
                            enu_TipoAccion_Principal_Despues = mdl_INTERNO_ValorDevuelto.TipoAccion;

                            // Borro los embalajes relacionados porque entramos en cualquiera de las 3 opciones posibles.
                            mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(lon_Id_EntradasMercanciaLinea_Principal_Despues, ent_COM_EntradasMercanciaLineas.idArticulo);

                            // A failure from here on disposes the scope explicitly and returns the
                            // failing result, so the line and movement written above are not
                            // committed.
                            if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                            {
                                tra.Dispose();
                                return mdl_INTERNO_ValorDevuelto;
                            }

                            // Related quantities are removed from traceability only when the
                            // stored line already had a second-unit packaging. The flag then makes
                            // the traceability grid be refreshed after commit.
                            if (this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_idEmbalaje != null)
                            {
                                mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Quitar_CantidadRelacionada(lon_Id_EntradasMercanciaLinea_Principal_Despues);

                                if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                {
                                    tra.Dispose();
                                    return mdl_INTERNO_ValorDevuelto;
                                }

                                // Set only after the removal succeeded; it is read only once the
                                // transaction has committed.
                                Es_Ejecutado_ActualizacionCantidad_Relacionado_Despues = true;
                            }

                            // APARTIR DE AQUÍ LA TRAZABILIDAD DEL ARTICULO EN PROMOCIÓN
                            List<COM_EntradasMercanciaLineas_TarifasPromociones> lst_COM_EntradasMercanciaLineas_TarifasPromociones_CanditadosDeGrabar = this.Obtener_EntradasMercanciaLineas_TarifasPromociones_A_Grabar(lon_Id_EntradasMercanciaLinea_Principal_Despues);

                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_TarifasPromociones = this.g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Datos.Borrar(lon_Id_EntradasMercanciaLinea_Principal_Despues);

                            // A failed delete aborts before any row is inserted.
                            if (!mdl_INTERNO_ValorDevuelto_TarifasPromociones.TodoCorrecto)
                            {
                                tra.Dispose();
                                return mdl_INTERNO_ValorDevuelto_TarifasPromociones;
                            }

                            // A null or empty list leaves the line with no tariff/promotion rows,
                            // because the delete has already run.
                            if (lst_COM_EntradasMercanciaLineas_TarifasPromociones_CanditadosDeGrabar != null && lst_COM_EntradasMercanciaLineas_TarifasPromociones_CanditadosDeGrabar.Count > 0)
                            {
                                // Cuando grabo los datos lo hago nuevo también los condiciones
                                foreach (COM_EntradasMercanciaLineas_TarifasPromociones ent_COM_EntradasMercanciaLineas_TarifasPromociones in lst_COM_EntradasMercanciaLineas_TarifasPromociones_CanditadosDeGrabar)
                                {
                                    // Inserto sólo en la BBDD si mantengo la promoción en la pantalla ==> Estoy protegiendo aquí!! porque en realidad estoy borrando todas y luego pretendo insertar de las que ahora tengo en la pantalla ya pasadas por este filtro lo vuelvo a proteger
                                    mdl_INTERNO_ValorDevuelto_TarifasPromociones = this.g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Datos.Insertar(ent_COM_EntradasMercanciaLineas_TarifasPromociones);

                                    // Conditions are inserted only after their tariff/promotion
                                    // row succeeds; a failure on either aborts the whole save.
                                    if (mdl_INTERNO_ValorDevuelto_TarifasPromociones.TodoCorrecto)
                                    {
                                        if (ent_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes != null && ent_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.Count > 0)
                                        {
                                            // Starts as success and is overwritten by each
                                            // condition insert; only a failed insert is acted on.
                                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Aux = new INTERNO_ValorDevuelto_Modelo();
                                            mdl_INTERNO_ValorDevuelto_Aux.TodoCorrecto = true;

                                            foreach (COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes ent_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes in ent_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes)
                                            {
                                                mdl_INTERNO_ValorDevuelto_Aux = this.g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos.Insertar(ent_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes);

                                                if (!mdl_INTERNO_ValorDevuelto_Aux.TodoCorrecto)
                                                {
                                                    tra.Dispose();
                                                    return mdl_INTERNO_ValorDevuelto_Aux;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        tra.Dispose();
                                        return mdl_INTERNO_ValorDevuelto_TarifasPromociones;
                                    }
                                }
                            }

                            // Reset before the promotion article's supplier code is read, so a
                            // hidden tab always leaves it null.
                            lon_Id_ArticuloEnPromocion_Nulable = null;

                            // The promotion article fields are read only when their tab page is
                            // attached to a parent control, that is, when it is present on the
                            // form.
                            if (this.g_frm_P_EntradaMercanciaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                            {
                                // Same choose-or-create rule as for the main supplier code,
                                // applied to the article given away in the promotion.
                                if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                                {
                                    if (this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        lon_Id_ArticuloEnPromocion_Nulable = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                                    }
                                    else
                                    {
                                        MAE_Proveedores_CodigosArticuloProveedor ent_MAE_Proveedores_CodigosArticuloProveedor = new MAE_Proveedores_CodigosArticuloProveedor();

                                        // The article comes from the calculation object's per-unit
                                        // promotion article, not from a selector on the form.
                                        ent_MAE_Proveedores_CodigosArticuloProveedor.idArticulo = this.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                                        ent_MAE_Proveedores_CodigosArticuloProveedor.idProveedor = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor;
                                        ent_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor = this.g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();


                                        // Same reflective call into the masters library as for the
                                        // main code, with the same exception handling if the
                                        // lookup fails.
                                        Assembly ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                                        Type typ_Type = ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                        object obj_Object = Activator.CreateInstance(typ_Type);
                                        MethodInfo met_MethodInfo = obj_Object.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.NonPublic | BindingFlags.Instance);

                                        object[] obj_Params = new object[] { Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, ent_MAE_Proveedores_CodigosArticuloProveedor };
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor = (INTERNO_ValorDevuelto_Modelo)met_MethodInfo.Invoke(obj_Object, obj_Params);

                                        // On success the new code's id is what the promotion line
                                        // will carry.
                                        if (mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor.TodoCorrecto)
                                        {
                                            lon_Id_ArticuloEnPromocion_Nulable = mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor.Id;
                                        }
                                        else
                                        {
                                            // Returns without an explicit Dispose. Leaving the
                                            // using block disposes the scope without Complete, so
                                            // the main line and its movement are not committed.
                                            return mdl_INTERNO_ValorDevuelto_Modelo_CodigosArticuloProveedor;
                                        }
                                    }
                                }
                            }

                            // Starts as success; it is overwritten by the delete or the save of
                            // the promotion line.
                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_PromocionPorUnidad = new INTERNO_ValorDevuelto_Modelo();
                            mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.TodoCorrecto = true;

                            // Returns the per-unit promotion line to store for this main line,
                            // given the main line's id and number and the promotion code id, or
                            // null when there is none to store.
                            COM_EntradasMercanciaLineas ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar = this.Obtener_EntradasMercanciaLineas_PromocionPorUnidad_Grabar(lon_Id_EntradasMercanciaLinea_Principal_Despues, ent_COM_EntradasMercanciaLineas.numeroLinea, lon_Id_ArticuloEnPromocion_Nulable);

                            // INICIO // Guardo movimiento de Articulo del Ariticulo que tenia en la promoción si es que tenia pues puede ser que cambie XQ hay que guardarlo con una cantidad = 0 para que compute para la estadística
                            if (ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar == null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                            {
                                // For the article of the old promotion line, the current and
                                // previous article, warehouse and location are all taken from that
                                // old line. Only the current quantities differ, being 0.
                                INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticulo_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Fecha_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdDelegacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdAlmacen_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdUbicacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_Actual = 0;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_SegundaUnidad_Actual = 0;
                                // The current purchase/sale option is the one now in the
                                // calculation object, while the previous one comes from the old
                                // promotion line.
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoCompraVentaOpcion_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Opcion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Relacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Operacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;

                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Modificacion = true;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticuloComodin_Anterior = null;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticulo_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Fecha_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdDelegacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdAlmacen_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdUbicacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoCompraVentaOpcion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.cantidad;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_SegundaUnidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Relacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Operacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;

                                // A failure here disposes the scope and returns before the old
                                // line is deleted.
                                mdl_INTERNO_ValorDevuelto = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux);

                                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                {
                                    // Borro antes de nada la promocion original
                                    lon_Id_EntradasMercanciaLinea_Relacionado_Despues = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id;

                                    // Deletes the old promotion line row; its delete action
                                    // becomes the related action reported in Objeto.
                                    mdl_INTERNO_ValorDevuelto_PromocionPorUnidad = this.g_obj_COM_EntradasMercanciaLineas_Datos.Borrar(lon_Id_EntradasMercanciaLinea_Relacionado_Despues);

                                    if (!mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.TodoCorrecto)
                                    {
                                        tra.Dispose();
                                        return mdl_INTERNO_ValorDevuelto_PromocionPorUnidad;
                                    }

                                    enu_TipoAccion_Relacionado_Despues = mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.TipoAccion;
                                }
                                else
                                {
                                    tra.Dispose();
                                    return mdl_INTERNO_ValorDevuelto;
                                }
                            }
                            // FIN // Guardo movimiento de Articulo del Ariticulo que tenia en la promoción si es que tenia pues puede ser que cambie XQ hay que guardarlo con una cantidad = 0 para que compute para la estadística

                            // INICIO // Guardo movimiento de Articulo del nuevo articulo que se va a tratar en la promoción
                            if (ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar != null)
                            {
                                // Remembered for the final choice of which line number to report.
                                int_Numero_Linea_Relacionado_Despues = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.numeroLinea;

                                // Movement for the promotion article being saved. It takes
                                // previous values from the old promotion line when one existed, so
                                // a change of article or quantity goes through as a modification.
                                INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();

                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticulo_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.idArticulo;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Fecha_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdDelegacion_Actual = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdAlmacen_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.idAlmacen;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdUbicacion_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.idUbicacion;
                                // Quantities and location come from the built promotion line
                                // entity, not from the form.
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.cantidad;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_SegundaUnidad_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.segundaUnidad_cantidad;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoCompraVentaOpcion_Actual = this.g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Opcion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Relacion_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.relacion;
                                mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Operacion_Actual = ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.operacion;

                                if (this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                                {
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Modificacion = true;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticuloComodin_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticulo_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Fecha_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdDelegacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdAlmacen_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdUbicacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoCompraVentaOpcion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.cantidad;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_SegundaUnidad_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Relacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Operacion_Anterior = this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;
                                }
                                else
                                {
                                    // No previous promotion line exists, so this is recorded as a
                                    // new movement with empty previous values.
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Modificacion = false;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticuloComodin_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdArticulo_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Fecha_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdDelegacion_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdAlmacen_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.IdUbicacion_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.TipoCompraVentaOpcion_Anterior = "";
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Cantidad_SegundaUnidad_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Relacion_Anterior = null;
                                    mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux.Operacion_Anterior = "";
                                }

                                // As for the main line, the movement is written before the
                                // promotion line row.
                                mdl_INTERNO_ValorDevuelto = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Aux);

                                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                {
                                    // Saves the promotion line. Its returned Id replaces any id
                                    // set earlier and keys the traceability updates below.
                                    mdl_INTERNO_ValorDevuelto_PromocionPorUnidad = this.g_obj_COM_EntradasMercanciaLineas_Datos.Grabar(ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar);

                                    if (!mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.TodoCorrecto)
                                    {
                                        tra.Dispose();
                                        return mdl_INTERNO_ValorDevuelto_PromocionPorUnidad;
                                    }

                                    // Id and action of the saved promotion line, reported in
                                    // Objeto as the related line.
                                    lon_Id_EntradasMercanciaLinea_Relacionado_Despues = mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.Id;
                                    enu_TipoAccion_Relacionado_Despues = mdl_INTERNO_ValorDevuelto_PromocionPorUnidad.TipoAccion;

                                    // Borro los embalajes relacionados porque entramos en cualquiera de las 3 opciones posibles.

                                    mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(lon_Id_EntradasMercanciaLinea_Relacionado_Despues, ent_COM_EntradasMercanciaLineas_PromocionPorUnidad_Grabar.idArticulo);

                                    // A failed removal of the promotion line's traceability for
                                    // its article aborts the save.
                                    if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                    {
                                        tra.Dispose();
                                        return mdl_INTERNO_ValorDevuelto;
                                    }

                                    // With no traceability rows on screen for the promotion
                                    // article, all stored traceability for the promotion line is
                                    // deleted. Otherwise, second-unit quantities are removed only
                                    // when the old promotion line had a second-unit packaging.
                                    if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo == null || this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count == 0)
                                    {
                                        mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar_PorEntradaMercanciaLinea(lon_Id_EntradasMercanciaLinea_Relacionado_Despues);

                                        if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                        {
                                            tra.Dispose();
                                            return mdl_INTERNO_ValorDevuelto;
                                        }
                                    }
                                    else
                                    {
                                        // Requires both a stored main line and an old promotion
                                        // line with a second-unit packaging; a newly added
                                        // promotion line skips this.
                                        if (this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null && this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_idEmbalaje != null)
                                        {
                                            mdl_INTERNO_ValorDevuelto = this.g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Quitar_CantidadRelacionada(lon_Id_EntradasMercanciaLinea_Relacionado_Despues);

                                            if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                                            {
                                                tra.Dispose();
                                                return mdl_INTERNO_ValorDevuelto;
                                            }

                                            // Makes the promotion article's traceability grid be
                                            // refreshed after commit.
                                            Es_Ejecutado_ActualizacionTrazabilidadArticuloEnPromocion_Despues = true;
                                        }
                                    }

                                }
                                else
                                {
                                    tra.Dispose();
                                    return mdl_INTERNO_ValorDevuelto;
                                }
                            }
                            // FIN // Guardo movimiento de Articulo del nuevo articulo que se va a tratar en la promoción

                            List<long> lst_Ids_EntradasMercanciaCabecera = new List<long>();
                            // Purchase-order status is recalculated for this header alone; the
                            // other two filters are passed as null. It runs inside the scope, so a
                            // failure undoes the whole line save.
                            lst_Ids_EntradasMercanciaCabecera.Add(this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);

                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_PedidosCompra = Funciones_Compras.Recalcular_Situacion_PedidosCompra(null, null, lst_Ids_EntradasMercanciaCabecera);

                            if (!mdl_INTERNO_ValorDevuelto_PedidosCompra.TodoCorrecto)
                            {
                                tra.Dispose();
                                return mdl_INTERNO_ValorDevuelto_PedidosCompra;
                            }

                            // The only Complete call, reached only when every step above
                            // succeeded.
                            tra.Complete();
                        }

                        // Disposing after Complete commits the work. When the main line save
                        // failed, Complete never ran and this disposal leaves it uncommitted.
                        tra.Dispose();

                        // This is true here only when Complete ran, so the state changes below
                        // match committed data.
                        if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                        {
                            //Nuevo número de línea!

                            List<object> lst_Valores = new List<object>();
                            lst_Valores.Add(lon_Id_EntradasMercanciaLinea_Principal_Despues);
                            lst_Valores.Add(enu_TipoAccion_Principal_Despues);
                            lst_Valores.Add(lon_Id_EntradasMercanciaLinea_Relacionado_Despues);
                            lst_Valores.Add(enu_TipoAccion_Relacionado_Despues);

                            // Chooses the line number to report. With no initial number (-1), or
                            // when the line moved lower, the new number is used: initial 5 and new
                            // 3 give 3. When it moved higher, the initial number is kept: initial
                            // 2 and new 7 give 2. With an unchanged main number, any change of the
                            // related number or no initial related number gives the new main
                            // number. If both numbers are unchanged, the result stays -1.
                            int int_Numero_Linea_A_Utilizar = -1;

                            if (this.g_int_NumeroLinea_Principal_Inicial == -1)
                            {
                                int_Numero_Linea_A_Utilizar = int_Numero_Linea_Principal_Despues;
                            }
                            else if (this.g_int_NumeroLinea_Principal_Inicial > int_Numero_Linea_Principal_Despues)
                            {
                                int_Numero_Linea_A_Utilizar = int_Numero_Linea_Principal_Despues;
                            }
                            else if (this.g_int_NumeroLinea_Principal_Inicial < int_Numero_Linea_Principal_Despues)
                            {
                                int_Numero_Linea_A_Utilizar = this.g_int_NumeroLinea_Principal_Inicial;
                            }
                            else if (this.g_int_NumeroLinea_Relacionado_Inicial == -1)
                            {
                                int_Numero_Linea_A_Utilizar = int_Numero_Linea_Principal_Despues;
                            }
                            else if (this.g_int_NumeroLinea_Relacionado_Inicial > int_Numero_Linea_Relacionado_Despues)
                            {
                                int_Numero_Linea_A_Utilizar = int_Numero_Linea_Principal_Despues;
                            }
                            else if (this.g_int_NumeroLinea_Relacionado_Inicial < int_Numero_Linea_Relacionado_Despues)
                            {
                                int_Numero_Linea_A_Utilizar = int_Numero_Linea_Principal_Despues;
                            }

                            lst_Valores.Add(int_Numero_Linea_A_Utilizar);

                            // The list travels to the caller in the return model's Objeto.
                            mdl_INTERNO_ValorDevuelto.Objeto = lst_Valores;

                            //=======================================

                            // Solo una línea nueva suma al total (la ya grabada desde su trazabilidad no vuelve a sumar al grabarla).
                            if (enu_TipoAccion_Principal_Despues.Equals(G_ENUM_TIPOACCION.CREAR))
                            {
                                // The main line adds one to the running total, and a related id
                                // above -1 adds another. The next append then takes total + 1 as
                                // its number.
                                this.g_int_TotalLineas += 1;

                                if (lon_Id_EntradasMercanciaLinea_Relacionado_Despues > -1)
                                {
                                    this.g_int_TotalLineas += 1;
                                }
                            }

                            // Reloads the stored line so the controller now treats the screen as
                            // an edit. A further save takes the modification branch, with these
                            // values as the previous ones.
                            this.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = this.g_obj_COM_EntradasMercanciaLineas_Datos.Obtener(lon_Id_EntradasMercanciaLinea_Principal_Despues);

                            // A line that has been stored can now be deleted from the form.
                            this.g_frm_P_EntradaMercanciaLinea.Selsaro_Button_Borrar.Enabled = true;

                            // The traceability list objects back the grid rows. After second-unit
                            // quantities were removed in the database, the in-memory values are
                            // cleared and each matching row is redrawn from its model.
                            if (Es_Ejecutado_ActualizacionCantidad_Relacionado_Despues)
                            {
                                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                                {
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo in this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo)
                                    {
                                        // Por alguna extraña razón el segundaUnidad_cantidad se me ha quedado la última que se ha leido.. cosa que no debe ser XQ la he borrado.. pero si la vuelvo a añadir se queda la anterior que era la que había cogido ambas cantidades.. la última leida ==> Alguna extraña razón pues es estática !!!!
                                        mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.segundaUnidad_cantidad = null;
                                        // The relational packaging object is also dropped, so the
                                        // row shows no second-unit data.
                                        mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.EmbalajeRelacional_Modelo = null;

                                        // Finds the first grid row whose id cell equals the
                                        // model's id; a model with no matching row is skipped.
                                        DataGridViewRow row = this.g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.id)).FirstOrDefault();

                                        if (row != null)
                                        {
                                            Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, row);
                                        }
                                    }
                                }
                            }

                            // Same refresh for the promotion article's traceability grid,
                            // triggered by its own flag.
                            if (Es_Ejecutado_ActualizacionTrazabilidadArticuloEnPromocion_Despues)
                            {
                                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                                {
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo in this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo)
                                    {
                                        // Por alguna extraña razón el segundaUnidad_cantidad se me ha quedado la última que se ha leido.. cosa que no debe ser XQ la he borrado.. pero si la vuelvo a añadir se queda la anterior que era la que había cogido ambas cantidades.. la última leida ==> Alguna extraña razón pues es estática !!!!
                                        mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.segundaUnidad_cantidad = null;
                                        mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.EmbalajeRelacional_Modelo = null;

                                        // Matched against the promotion article's grid, not the
                                        // main traceability grid.
                                        DataGridViewRow row = this.g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.id)).FirstOrDefault();

                                        if (row != null)
                                        {
                                            Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, row);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The movement update failed, so nothing else was written. The scope ends
                        // without Complete and the failing result is returned.
                        tra.Dispose();
                    }
                }
                catch (Control_Errores)
                {
                    // Application errors of type Control_Errores become the general save message
                    // without being logged here.
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    
                    // Disposed without Complete, so work done inside the scope is not committed.
                    tra.Dispose();
                }
                catch (Exception ex)
                {
                    // Any other exception is logged with this method's location, then reported
                    // with the same general message.
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/GrabarDatos_Final");
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    tra.Dispose();
                }
            }

            // Reached after success, after a failed main-line save or movement update, or after a
            // caught exception; the early returns never get here.
            return mdl_INTERNO_ValorDevuelto;
        }
        #endregion
    }
}
