/*
 * Saves, deletes and looks up purchase-order lines for the line-editing screen, working on shared
 * controller state: the screen form, the loaded line model, the order header model, the line
 * counter and the wait form. GrabarDatos_Final runs inside one transaction and saves, in order, an
 * optional new supplier article code through a library loaded by reflection, the line itself, its
 * tariff and promotion rows with their conditions, and an optional related promotion-per-unit
 * line. It returns the saved ids, actions and a line number in a positional list. BorrarDatos asks
 * for confirmation and runs BorrarDatos_Final on a BackgroundWorker behind a modal wait form; the
 * completion handler then notifies the origin screen and closes this one.
 * Seleccionar_Articulo_SegunCodigoArticuloProveedor starts a reusable worker that loads an article
 * by supplier article code id through the same reflected library.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        //Verificar que todo este correcto (pero que no el sistema no lo detecte como error, como por ejemplo, al insertar un clientes que ya exista el código)
        //Si es todo correcto, la aplicación guardara los datos, pero si no lo es, mostrara un mensaje por pantalla
        //y los datos no se guardaran ya que se hara un ROLLBACK
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Starts as success, but the line save at the "1º" step replaces this object, so the
            // final result is the line save's own response, or the failure response the catch
            // blocks build.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdlRespuesta.TodoCorrecto = true;

            // Required joins an ambient transaction if there is one and otherwise creates one.
            // Data calls made inside this scope enlist in it, and nothing commits unless Complete
            // is reached after every step has succeeded.
            using (System.Transactions.TransactionScope s = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // The -1 ids and NORMAL actions are sentinels. The related id stays -1 when no
                    // related line is saved or deleted, and the counter update near the end reads
                    // that value.
                    Int64 _lng_IdRegistroPrincipal = -1;
                    Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enu_AccionRealizadaPrincipal = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.NORMAL;
                    Int64 _lng_IdRegistroRelacionado = -1;
                    Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enu_AccionRealizadaRelacionado = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.NORMAL;

                    // Stays null when the code box is empty, so the line is then saved without a
                    // supplier article code.
                    Int64? _lng_CodigoArticuloProveedor_Id = null;
                    // The related number stays -1 when no related line is saved, and the
                    // line-number choice at the end compares against that value.
                    Int32 _int_NumeroLinea_Principal = -1;
                    Int32 _int_NumeroLinea_Relacionado = -1;

                    //0º Grabar el codigo de artículo de proveedor si ha sido modificado
                    if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                    {
                        // An id above -1 means an existing code was picked in the selector.
                        // Otherwise the typed code is new and must be created before the line can
                        // refer to it.
                        if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            _lng_CodigoArticuloProveedor_Id = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                        }
                        else
                        {
                            // The new code record joins the article chosen in the article
                            // selector, the supplier from the order header and the trimmed typed
                            // code.
                            BrireRio.MAE_Proveedores_CodigosArticuloProveedor mdlArticulosProveedor = new BrireRio.MAE_Proveedores_CodigosArticuloProveedor();
                            mdlArticulosProveedor.idArticulo = g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                            mdlArticulosProveedor.idProveedor = g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor;
                            mdlArticulosProveedor.codigoArticuloProveedor = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();

                            //Maestros
                            System.Reflection.Assembly _asb_LibreriaMaestrosExterna = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                            // The class name is the library name, a dot and the options class
                            // name, and the instance is built with its parameterless constructor.
                            Type _obj_Tipo = _asb_LibreriaMaestrosExterna.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                            object _obj_Instancia = Activator.CreateInstance(_obj_Tipo);

                            System.Reflection.MethodInfo _obj_Metodo;
                            object[] _obj_Parametros;
                            // Only a non-public instance method matches these binding flags. The
                            // first parameter, the option identifier, tells that generic saver
                            // which master table the model belongs to.
                            _obj_Metodo = _obj_Instancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic); //Si el metodo es privado sera NonPublic y se verificara.
                            _obj_Parametros = new object[] { Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, mdlArticulosProveedor }; //Parametros de entrada.

                            // On success the returned Id becomes the line's supplier article code.
                            // On failure the library's own response, with its message, goes
                            // straight back to the caller.
                            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuestaArticuloProveedor = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)_obj_Metodo.Invoke(_obj_Instancia, _obj_Parametros);
                            if (mdlRespuestaArticuloProveedor.TodoCorrecto)
                            {
                                _lng_CodigoArticuloProveedor_Id = mdlRespuestaArticuloProveedor.Id;
                            }
                            else
                            {
                                // Leaving here skips Complete, so the using block disposes the
                                // scope without completion and the transaction rolls back.
                                return mdlRespuestaArticuloProveedor;
                            }
                        }
                    }

                    //1º Grabar la línea
                    BrireRio.COM_PedidosComprasLineas mdlRegistro = new BrireRio.COM_PedidosComprasLineas();

                    // Takes the id of the loaded line model, or -1 when the controller holds no
                    // line model.
                    mdlRegistro.id = (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.id : -1);

                    mdlRegistro.idPedidoCompraCabecera = g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.id;

                    mdlRegistro.idProveedorCodigoArticuloProveedor = _lng_CodigoArticuloProveedor_Id;
                    // The article id comes from the calculation object, while the supplier code
                    // creation in step 0 read the article selector control.
                    mdlRegistro.idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;

                    // A number typed by the user takes priority. When the box is empty the line
                    // goes after the current count, so with g_int_TotalLineas = 7 it gets 8.
                    // Non-numeric text makes Int32.Parse throw, and the general catch then reports
                    // the generic save error.
                    if (g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                    {
                        _int_NumeroLinea_Principal = Int32.Parse(g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea.Text.Trim());
                    }
                    else
                    {
                        _int_NumeroLinea_Principal = g_int_TotalLineas + 1;
                    }
                    mdlRegistro.numeroLinea = _int_NumeroLinea_Principal;

                    mdlRegistro.idAlmacen = g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id;
                    // The location is optional: an id of -1 in the selector means none was chosen,
                    // and it is stored as null.
                    if (g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id > -1)
                    {
                        mdlRegistro.idUbicacion = g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id;
                    }
                    else
                    {
                        mdlRegistro.idUbicacion = null;
                    }

                    // Type, quantity, packaging, price, rounding, discount, amount and tax are all
                    // copied from g_obj_VentasCompras_Calculos, not from the form controls. That
                    // object must therefore hold current values before saving.
                    mdlRegistro.idTipoCompraVenta = g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;
                    mdlRegistro.cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
                    mdlRegistro.idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;

                    //Cantidad de la linea
                    mdlRegistro.relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
                    mdlRegistro.operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;

                    //Segunda unidad
                    mdlRegistro.segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
                    mdlRegistro.segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
                    mdlRegistro.segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;
                    // A second-unit quantity is stored only when the chosen packaging is
                    // relational; in every other case it is null.
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                    {
                        mdlRegistro.segundaUnidad_cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
                    }
                    else
                    {
                        mdlRegistro.segundaUnidad_cantidad = null;
                    }

                    //Precio de la linea
                    mdlRegistro.idNomenclaturaPrecio = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
                    mdlRegistro.precio = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio;

                    //Descuento y redondeo de la linea
                    mdlRegistro.numeroRedondeo = g_obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
                    mdlRegistro.descuentoGeneral = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;

                    //Importe linea
                    mdlRegistro.importe = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe;

                    //Impuestos
                    mdlRegistro.idImpuestoTipo = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;

                    //Relacion entre lineas
                    mdlRegistro.idPedidoCompraLinea_Padre = null; //Es la linea principal, nunca puede ser relacionada, es la línea que acciona una relación.

                    //Tipo, Fecha y Usuario de la ultima modificación se añaden en la propia funcion Grabar()

                    //Información del embalaje principal del artículo
                    mdlRegistro.embalajePrincipalDelArticulo_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;

                    //Cantidad de la linea
                    mdlRegistro.embalajePrincipalDelArticulo_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                    // The embalajePrincipalDelArticulo fields hold the same figures computed for
                    // the article's main packaging, stored next to those for the packaging chosen
                    // on the line.
                    mdlRegistro.embalajePrincipalDelArticulo_operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;

                    //Precio de la linea
                    mdlRegistro.embalajePrincipalDelArticulo_precio = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;

                    //Segunda unidad
                    mdlRegistro.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                    mdlRegistro.embalajePrincipalDelArticulo_segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                    mdlRegistro.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                    // Grabar's response becomes the method's result. If it fails, steps 2 and 3
                    // are skipped, Complete is never called, and that failure is returned after
                    // the scope rolls back.
                    mdlRespuesta = g_obj_COM_PedidosComprasLineas_Datos.Grabar(mdlRegistro);
                    //FIN

                    if (mdlRespuesta.TodoCorrecto)
                    {
                        // The saved line id is the key that both the tariff rows and the related
                        // line are attached to.
                        _lng_IdRegistroPrincipal = mdlRespuesta.Id;
                        _enu_AccionRealizadaPrincipal = mdlRespuesta.TipoAccion;

                        //2º Grabar las tarifas, promociones y sus condicionantes DESDE LAS VARIABLES (no desde los datos de la propia pantalla, ya que se ha covertido en pantalla "tonta")
                        System.Collections.Generic.List<BrireRio.COM_PedidosComprasLineas_TarifasPromociones> lisTarifasPromociones = Obtener_PedidosComprasLineas_TarifasPromociones_A_Grabar(_lng_IdRegistroPrincipal);

                        // All stored tariff and promotion rows of the line are deleted before the
                        // list is inserted, so afterwards the stored set matches the list exactly.
                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta_TarifasPromociones = g_obj_COM_PedidosComprasLineas_TarifasPromociones_Datos.Borrar(_lng_IdRegistroPrincipal);
                        // Disposing before Complete ends the scope uncompleted and rolls back. The
                        // using block's own dispose then runs again on exit.
                        if (mdlRespuesta_TarifasPromociones.TodoCorrecto == false) { s.Dispose(); return mdlRespuesta_TarifasPromociones; }

                        //Insertamos las tarifas y prmociones
                        if (lisTarifasPromociones != null && lisTarifasPromociones.Count > 0)
                        {
                            // A null or empty list leaves the line with no tariff rows after the
                            // delete above.
                            foreach (BrireRio.COM_PedidosComprasLineas_TarifasPromociones mdlTarifa in lisTarifasPromociones)
                            {
                                mdlRespuesta_TarifasPromociones = g_obj_COM_PedidosComprasLineas_TarifasPromociones_Datos.Insertar(mdlTarifa);

                                if (mdlRespuesta_TarifasPromociones.TodoCorrecto)
                                {
                                    // The conditions of each tariff are inserted right after that
                                    // tariff, in list order, and the first failed insert aborts
                                    // the whole save.
                                    if (mdlTarifa.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes != null && mdlTarifa.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Count > 0)
                                    {
                                        //Insertamos los condicionantes
                                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta_Condicionante = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
                                        // The true value is only a starting point; each condition
                                        // insert overwrites it.
                                        mdlRespuesta_Condicionante.TodoCorrecto = true;
                                        foreach (BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes mdlCondicionante in mdlTarifa.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes)
                                        {
                                            mdlRespuesta_Condicionante = g_obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos.Insertar(mdlCondicionante);
                                            if (mdlRespuesta_Condicionante.TodoCorrecto == false) { s.Dispose(); return mdlRespuesta_Condicionante; }
                                        }
                                    }
                                }
                                else
                                {
                                    // A failed tariff insert returns its response uncommitted,
                                    // which also rolls back the line saved in step 1.
                                    s.Dispose(); return mdlRespuesta_TarifasPromociones;
                                }
                            }
                        }

                        //3º Grabar la linea auxiliar de promocion por unidad en el caso de que se deba o no

                        //3.1) Si no se debe grabar porque no tiene codigo de articulo de proveedor añadido en pantalla
                        //habra que borrar esa linea promocionada-relacionada si existe

                        Int64? _lng_CodigoArticuloProveedor_Id_Promocion = null;

                        // The promoted article's code is considered only while its tab page has a
                        // parent, meaning it is attached to the form. Otherwise the promotion code
                        // id stays null.
                        if (g_frm_P_PedidoCompraLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                        {
                            // Same pattern as step 0 for the promoted article: an existing
                            // selected id is used directly, and a typed new code is first created
                            // through the master library.
                            if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                            {
                                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    _lng_CodigoArticuloProveedor_Id_Promocion = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                                }
                                else
                                {
                                    BrireRio.MAE_Proveedores_CodigosArticuloProveedor mdlArticulosProveedor = new BrireRio.MAE_Proveedores_CodigosArticuloProveedor();
                                    // Uses the promoted article's id from the calculation object,
                                    // not the main line's article.
                                    mdlArticulosProveedor.idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                                    mdlArticulosProveedor.idProveedor = g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor;
                                    mdlArticulosProveedor.codigoArticuloProveedor = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();

                                    //Maestros
                                    System.Reflection.Assembly _asb_LibreriaMaestrosExterna = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                                    Type _obj_Tipo = _asb_LibreriaMaestrosExterna.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                    object _obj_Instancia = Activator.CreateInstance(_obj_Tipo);

                                    System.Reflection.MethodInfo _obj_Metodo;
                                    object[] _obj_Parametros;
                                    _obj_Metodo = _obj_Instancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic); //Si el metodo es privado sera NonPublic y se verificara.
                                    _obj_Parametros = new object[] { Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, mdlArticulosProveedor }; //Parametros de entrada.

                                    Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuestaArticuloProveedor = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)_obj_Metodo.Invoke(_obj_Instancia, _obj_Parametros);
                                    if (mdlRespuestaArticuloProveedor.TodoCorrecto)
                                    {
                                        _lng_CodigoArticuloProveedor_Id_Promocion = mdlRespuestaArticuloProveedor.Id;
                                    }
                                    else
                                    {
                                        // Returning here skips Complete, so the main line and
                                        // tariffs saved earlier in this scope roll back too.
                                        return mdlRespuestaArticuloProveedor;
                                    }
                                }
                            }
                        }

                        //En este momento hay que insertar la linea...
                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta_Relacionado = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
                        // Defaults to success so that the "no related line" path leaves a
                        // successful result.
                        mdlRespuesta_Relacionado.TodoCorrecto = true;

                        BrireRio.COM_PedidosComprasLineas mdlRegistroRelacionado = new BrireRio.COM_PedidosComprasLineas();
                        // The builder receives the main line's id, its line number and the
                        // promotion code id. A null result means no related promotion line should
                        // exist.
                        mdlRegistroRelacionado = Obtener_PedidosComprasLineas_PromocionPorUnidad_Grabar(_lng_IdRegistroPrincipal, mdlRegistro.numeroLinea, _lng_CodigoArticuloProveedor_Id_Promocion);

                        if (mdlRegistroRelacionado == null)
                        {
                            //Borrarla en el caso de que la línea exista, sería el caso en el que se estuviera modificando esa línea...
                            if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null && g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null)
                            {
                                _lng_IdRegistroRelacionado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.id;

                                mdlRespuesta_Relacionado = g_obj_COM_PedidosComprasLineas_Datos.Borrar(_lng_IdRegistroRelacionado);
                                if (mdlRespuesta_Relacionado.TodoCorrecto == false) { s.Dispose(); return mdlRespuesta_Relacionado; }

                                _enu_AccionRealizadaRelacionado = mdlRespuesta_Relacionado.TipoAccion;
                            }
                        }
                        else
                        {
                            // The related line's number is recorded for the line-number comparison
                            // after the transaction.
                            _int_NumeroLinea_Relacionado = mdlRegistroRelacionado.numeroLinea;

                            // Grabar inserts or updates the related line, and its id and action go
                            // into the result list.
                            mdlRespuesta_Relacionado = g_obj_COM_PedidosComprasLineas_Datos.Grabar(mdlRegistroRelacionado);
                            if (mdlRespuesta_Relacionado.TodoCorrecto == false) { s.Dispose(); return mdlRespuesta_Relacionado; }
                            _lng_IdRegistroRelacionado = mdlRespuesta_Relacionado.Id;
                            _enu_AccionRealizadaRelacionado = mdlRespuesta_Relacionado.TipoAccion;
                        }

                        // Complete is reached only after every step has succeeded. The commit
                        // itself happens when the scope is disposed just below.
                        s.Complete();
                    }

                    // Disposing after Complete commits; disposing without it rolls back. The
                    // result list below is built outside the transaction.
                    s.Dispose();

                    // When the line save failed, its response is returned unchanged with no result
                    // list.
                    if (mdlRespuesta.TodoCorrecto)
                    {
                        //Devolvemos el Id
                        System.Collections.Generic.List<object> lisValores = new System.Collections.Generic.List<object>();
                        // Callers read this list by position: 0 main id, 1 main action, 2 related
                        // id, 3 related action, 4 line number.
                        lisValores.Add(_lng_IdRegistroPrincipal); //0
                        lisValores.Add(_enu_AccionRealizadaPrincipal); //1
                        lisValores.Add(_lng_IdRegistroRelacionado); //2
                        lisValores.Add(_enu_AccionRealizadaRelacionado); //3

                        Int32 _int_NumeroLinea_Devolver = -1;
                        // Picks the line number to report by testing these cases in order. With no
                        // initial value, the new number is used. Main 5 moved to 3 gives 3, and
                        // main 3 moved to 5 also gives 3, the lower one. With main unchanged,
                        // related cases decide: no initial related number or a changed related
                        // number gives the main number. If both main and related are unchanged,
                        // the value stays -1.
                        if (g_int_NumeroLinea_Principal_Inicial == -1)
                        {
                            //Es la primera vez, no tenemos ningun valor... lo escribimos...
                            _int_NumeroLinea_Devolver = _int_NumeroLinea_Principal;
                        }
                        else if (g_int_NumeroLinea_Principal_Inicial > _int_NumeroLinea_Principal)
                        {
                            //Lo modificamos... el número es menor, ectura esa línea, ya que es la que realmente hay que mover.
                            _int_NumeroLinea_Devolver = _int_NumeroLinea_Principal;
                        }
                        else if (g_int_NumeroLinea_Principal_Inicial < _int_NumeroLinea_Principal)
                        {
                            //Lo modificamos... el número es mayor, deberemos escribir el valor inicial para que haya un cambio en pantalla...
                            _int_NumeroLinea_Devolver = g_int_NumeroLinea_Principal_Inicial;
                        }
                        else if (g_int_NumeroLinea_Relacionado_Inicial == -1)
                        {
                            //Es la primera vez, no tenemos ningun valor... lo escribimos...
                            _int_NumeroLinea_Devolver = _int_NumeroLinea_Principal;
                        }
                        else if (g_int_NumeroLinea_Relacionado_Inicial > _int_NumeroLinea_Relacionado)
                        {
                            //Lo modificamos... el número es menor, ectura esa línea, ya que es la que realmente hay que mover.
                            _int_NumeroLinea_Devolver = _int_NumeroLinea_Principal;
                        }
                        else if (g_int_NumeroLinea_Relacionado_Inicial < _int_NumeroLinea_Relacionado)
                        {
                            //Lo modificamos... el número es mayor, deberemos escribir el valor inicial para que haya un cambio en pantalla...
                            _int_NumeroLinea_Devolver = _int_NumeroLinea_Principal;
                        }

                        // Position 4 of the result list.
                        lisValores.Add(_int_NumeroLinea_Devolver); //4

                        // The list goes in Objeto, while Id and TipoAccion from the main line's
                        // save stay on the response.
                        mdlRespuesta.Objeto = lisValores;

                        //El modelo a devolver sera el mismo en el caso de que sea un Grabado Completamente nuevo...
                        //Pero tenemos que actualizar el modelo local para cuando se graben líneas relacinadas
                        //Si no la próxima vez se sumaria esta nueva línea...
                        if (g_frm_P_PedidoCompraLinea.P_Base_id < 1)
                        {
                            // On a screen without an id the count grows by one, plus one more when
                            // a related line id was set. Starting at 7, a line with a promotion
                            // gives 9, so the next default number becomes 10.
                            g_int_TotalLineas += 1; //Aumentamos el número total de líneas.
                            if (_lng_IdRegistroRelacionado > -1) { g_int_TotalLineas += 1; } //En el caso de encontarse una relacion 
                        }
                        else
                        {
                            // When editing, the saved line is reloaded so that a later save in
                            // this session uses its current id and related line, and deleting is
                            // enabled.
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo = g_obj_COM_PedidosComprasLineas_Datos.Obtener(_lng_IdRegistroPrincipal);
                            g_frm_P_PedidoCompraLinea.Selsaro_Button_Borrar.Enabled = true;
                        }
                    }
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    // Control_Errores is caught without logging here, and the generic save message
                    // replaces any message it carried.
                    mdlRespuesta.TodoCorrecto = false;
                    mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    // Disposing without Complete rolls back everything saved in this scope.
                    s.Dispose();
                }
                catch (Exception ex)
                {
                    // Any other exception is logged with this method's location before the generic
                    // save message is returned.
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/GrabarDatos_Final");
                    mdlRespuesta.TodoCorrecto = false;
                    mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    s.Dispose();
                }
            }

            return mdlRespuesta;
        }

        public void BorrarDatos()
        {
            //Borramos los datos
            try
            {
                // Nothing is deleted unless the user answers yes.
                bool _bol_ResultadoPregunta = Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR());

                if (_bol_ResultadoPregunta == true)
                {
                    // The form stays disabled while the delete runs; it is re-enabled in the
                    // completion handler or in the catch below.
                    g_frm_P_PedidoCompraLinea.Enabled = false;

                    //Pantalla de espera
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Borramos los datos
                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    // A new worker is created on each call, so each one gets its two handlers
                    // exactly once.
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // The worker must start before ShowDialog, because ShowDialog blocks here
                    // until the wait form closes. The completion handler, raised on the UI thread
                    // while the modal loop runs, is what closes it.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors thrown while setting up land here. Errors inside the worker are caught in
                // DoWork instead and returned through e.Result.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_PedidoCompraLinea.Enabled = true;

                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/BorrarDatos");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on a worker thread: it reads controller fields through BorrarDatos_Final but
        /// touches no form controls.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            //Hilo secundario (No acceder directamente a los controles del Formulario/Pantalla, utilizar invoke...
            //Realizamos las tareas necesarias FUERA de la interfaz de usuario.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdlRespuesta.TodoCorrecto = true;

            try
            {
                // The delete's response, including its message on failure, is what the completion
                // handler receives.
                mdlRespuesta = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and turned into the generic delete error.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdlRespuesta.TodoCorrecto = false;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores is not logged here; only the generic message is set.
                mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdlRespuesta.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdlRespuesta.TodoCorrecto = false;
            }
            finally
            {
                // Setting the result in finally guarantees the completion handler always gets a
                // response object.
                e.Result = mdlRespuesta;
            }
        }

        //Tareas en segundo plano que se ejecutaran cuando acabe el trabajo
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed first, which ends ShowDialog in BorrarDatos.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_PedidoCompraLinea.Enabled = true;

            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdlRespuesta.TodoCorrecto == false)
                {
                    //Algo no ha ido bien y deberíamos mostrar un mensaje
                    if (mdlRespuesta.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdlRespuesta.Mensaje);
                    }
                }
                else
                {
                    //Actualizamos el regisrto en la pantalla padre...

                    System.Collections.Generic.List<object> _lis_Valores = new System.Collections.Generic.List<object>();
                    // The origin screen receives the option, a list holding the one deleted id
                    // taken from the delete response, and the number of the deleted line.
                    _lis_Valores.Add(g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    System.Collections.Generic.List<Int64> _lis_RegistrosModificados = new System.Collections.Generic.List<Int64>();
                    _lis_RegistrosModificados.Add(mdlRespuesta.Id);
                    _lis_Valores.Add(_lis_RegistrosModificados);
                    _lis_Valores.Add(g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.numeroLinea);

                    // The BORRAR action tells the origin screen to treat the listed record as
                    // deleted.
                    g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_lis_Valores, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR);

                    //Informamos que no se ha modificado
                    g_frm_P_PedidoCompraLinea.P_Base_SeModificoDatosPantalla = false;

                    // The modified flag is cleared before leaving, so the screen exits in an
                    // unmodified state.
                    g_frm_P_PedidoCompraLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; nothing is shown to the user.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }

        }

        //Verificar que todo este correcto (pero que no el sistema no lo detecte como error, como por ejemplo, al insertar un clientes que ya exista el código)
        //Si es todo correcto, la aplicación guardara los datos, pero si no lo es, mostrara un mensaje por pantalla
        //y los datos no se guardaran ya que se hara un ROLLBACK
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdlRespuesta.TodoCorrecto = true;

            // Deleting runs in its own scope so that a failed delete leaves nothing changed.
            using (System.Transactions.TransactionScope s = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // Uses -1 as the id when no line model is loaded.
                    mdlRespuesta = g_obj_COM_PedidosComprasLineas_Datos.Borrar(g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.id : -1);

                    if (mdlRespuesta.TodoCorrecto == true)
                    {
                        // Completes only on success. Otherwise the using block disposes the scope
                        // uncompleted and the delete rolls back.
                        s.Complete();
                    }
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    mdlRespuesta.TodoCorrecto = false;
                    mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                    // Disposing without Complete rolls back.
                    s.Dispose();
                }
                catch (Exception ex)
                {
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/BorrarDatos_Final");
                    mdlRespuesta.TodoCorrecto = false;
                    mdlRespuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                    s.Dispose();
                }

            }

            // Returned through DoWork to the completion handler.
            return mdlRespuesta;
        }

        public void Seleccionar_Articulo_SegunCodigoArticuloProveedor(Int64 _lng_idProveedor_CodigoArticuloProveedor)
        {
            //Cargamos los registros
            try
            {
                // A new wait form is created on every call and shown once the lookup starts.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();

                //Cargamos los datos
                if (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor != null)
                {
                    // RunWorkerAsync on a busy worker throws InvalidOperationException, so this
                    // waits for the previous run to finish. DoEvents keeps processing UI messages,
                    // including that run's completion event.
                    while (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.IsBusy) { Application.DoEvents(); }
                }
                else
                {
                    // The worker is created and its handlers attached only once, so reusing it
                    // never stacks duplicate handlers.
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork);
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed);
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.WorkerReportsProgress = false;
                }

                // The id travels as the worker argument and is read back from e.Argument in
                // DoWork.
                g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerAsync(_lng_idProveedor_CodigoArticuloProveedor);

                // Show is not modal, so this method returns right away, unlike ShowDialog in
                // BorrarDatos.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Setup errors are rethrown wrapped in Control_Errores with this method's
                // location.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "P_PedidoCompraLinea_Controladora/Seleccionar_Articulo_SegunCodigoArticuloProveedor", true);
            }
        }

        private void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdlRespuesta = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdlRespuesta.TodoCorrecto = true;
            mdlRespuesta.Objeto = null;

            try
            {
                // Unboxes the argument, which the caller passes as an Int64.
                Int64 _lng_idProveedor_CodigoArticuloProveedor = (Int64)e.Argument;

                System.Reflection.Assembly _asb_LibreriaMaestrosExterna = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // Uses the library's master-data class, not the options class used for saving
                // codes.
                Type _obj_Tipo = _asb_LibreriaMaestrosExterna.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _obj_Instancia = Activator.CreateInstance(_obj_Tipo);

                System.Reflection.MethodInfo _obj_Metodo;
                object[] _obj_Parametros;
                // Only a non-public instance method matches; it takes the supplier article code id
                // as its single parameter.
                _obj_Metodo = _obj_Instancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_CODIGOARTICULOPROVEEDOR, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic); //Si el metodo es privado sera NonPublic y se verificara.
                _obj_Parametros = new object[] { _lng_idProveedor_CodigoArticuloProveedor }; //Parametros de entrada.
                mdlRespuesta.Objeto = (BrireRio.MAE_Articulos)_obj_Metodo.Invoke(_obj_Instancia, _obj_Parametros);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");
                mdlRespuesta.TodoCorrecto = false;
                mdlRespuesta.Objeto = null;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                mdlRespuesta.TodoCorrecto = false;
                mdlRespuesta.Objeto = null;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");
                mdlRespuesta.TodoCorrecto = false;
                mdlRespuesta.Objeto = null;
            }
            finally
            {
                // Set in finally so the completion handler always receives a response.
                e.Result = mdlRespuesta;
            }

        }
    }
}
