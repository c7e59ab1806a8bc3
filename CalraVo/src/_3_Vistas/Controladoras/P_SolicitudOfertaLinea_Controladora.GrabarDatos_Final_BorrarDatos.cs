/*
 * Saves one line of a request-for-quotation document, deletes it, and loads an article from a
 * supplier article code. GrabarDatos_Final works inside one TransactionScope. It resolves or
 * creates the supplier article code, saves the main line, replaces the line's tariff and promotion
 * rows and their condition rows, then saves or removes a second line linked to the main one, and
 * returns ids and actions for the grid to update. Deleting starts with BorrarDatos, which shows a
 * modal wait form while a BackgroundWorker runs BorrarDatos_Final;
 * TareaAsincrona_BorrarDatos_Completed then closes that form and notifies the origin screen. These
 * methods share the form, the loaded line model, g_frm_PE_Esperando and the g_int_TotalLineas
 * counter.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Transactions;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region MÉTODOS PÚBLICOS
        /// <summary>
        /// Returns an INTERNO_ValorDevuelto_Modelo. On success, Objeto holds a List&lt;object&gt;
        /// with five items: main line id, main line action, linked line id (-1 if none), linked
        /// line action, and the line number the grid should reposition from. Any failed step
        /// returns that step's result without calling Complete, so every write in the scope is
        /// rolled back.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            // Required joins an ambient transaction if one exists; otherwise it creates one. The
            // maintainer should not add saves outside this scope, or they would not roll back with
            // the rest.
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // These -1 and 0 values are the ones returned in the result list when no line
                    // was saved or no linked line exists.
                    long lng_idRetorno = -1;
                    Enumerados.G_ENUM_TIPOACCION enum_TipoAccionRetorno_Linea = 0;

                    long lng_idRetorno_LineaEnPromocion = -1;
                    Enumerados.G_ENUM_TIPOACCION enum_TipoAccionRetorno_LineaEnPromocion = 0;


                    // Stays null when the supplier code box is empty, so the line is saved without
                    // a supplier article code.
                    long? lng_idProveedor_CodigoArticuloProveedor = null;

                    // Holds the main line's number; the return-number logic below compares it with
                    // g_int_NumeroLinea_Principal_Inicial.
                    int int_NumeroLinea = -1;
                    // Keeps -1 unless a linked promotion line is saved. The relational comparisons
                    // near the end use that -1 as is.
                    int int_NumeroLinea_Padre_Relacion = -1;
                    #region PRIMERO COMPROBAR SI EL CODIGO DE ARTICULO PROVEEDOR ES VALIDO Y SI NO LO ES ES NECESARIO CREARLO
                    // Trim means a code made only of spaces counts as no code.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                    {
                        //SI SE HA SELECCIONADO EL CODIGO DE ARTICULO PROVEEDOR
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            //YA EXISTIA UN CODIGO DE ARTICULO PROVEEDOR, ENTONCES SE GRABA ESE
                            lng_idProveedor_CodigoArticuloProveedor = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                        }
                        else
                        {
                            //NO EXISTIA UN CODIGO DE ARTICULO PROVEEDOR, NI IGUAL, NI PARECIDO, ENTONCES SE TIENE QUE CREAR
                            MAE_Proveedores_CodigosArticuloProveedor mdl_MAE_Proveedores_CodigosArticuloProveedor = new MAE_Proveedores_CodigosArticuloProveedor();
                            // The new supplier code record ties the article chosen on the form to
                            // the supplier on the document header, using the code the user typed.
                            mdl_MAE_Proveedores_CodigosArticuloProveedor.idArticulo = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                            mdl_MAE_Proveedores_CodigosArticuloProveedor.idProveedor = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor;
                            mdl_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();

                            // Loads the masters library from disk by path, then creates its
                            // options type by name. The path and type name come from Variables
                            // constants, so a change there breaks this call at run time, not at
                            // compile time.
                            Assembly objAss_DLL_Maestros = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                            // GetType returns null if the type name is not found in the library,
                            // and CreateInstance on the next line would then throw. That exception
                            // reaches the general catch, which logs it and reports a save error.
                            Type objTypeOpciones_DLL_Maestros = objAss_DLL_Maestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object objAuxOpciones_DLL_Maestros = Activator.CreateInstance(objTypeOpciones_DLL_Maestros);
                            //PROPIEDADES
                            MethodInfo objProp_DLL_Maestros_Procedimiento = objAuxOpciones_DLL_Maestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.NonPublic | BindingFlags.Instance);
                            // The first argument is the option name that tells the library which
                            // master table to save to; the second is the model to save.
                            object[] parametros_DLL_Maestros_Procedimento = new object[2] { Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, mdl_MAE_Proveedores_CodigosArticuloProveedor };
                            // The result is cast straight to INTERNO_ValorDevuelto_Modelo, so the
                            // invoked method must return that type.
                            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_DLL_Maestros = (INTERNO_ValorDevuelto_Modelo)objProp_DLL_Maestros_Procedimiento.Invoke(objAuxOpciones_DLL_Maestros, parametros_DLL_Maestros_Procedimento);

                            // On success, the Id of the new code record becomes the line's
                            // idProveedorCodigoArticuloProveedor.
                            if (mdl_ValorDevuelto_DLL_Maestros.TodoCorrecto)
                            {
                                lng_idProveedor_CodigoArticuloProveedor = mdl_ValorDevuelto_DLL_Maestros.Id;
                            }
                            else
                            {
                                // Nothing has been written in this scope yet. Leaving the using
                                // block disposes the scope without Complete.
                                return mdl_ValorDevuelto_DLL_Maestros;
                            }
                        }
                    }
                    #endregion
                    #region SEGUNDO GUARDAR LA LINEA PRINCIPAL (LA NO RELACIONAL)
                    // Builds the main, non-linked line entirely from the form and the calculation
                    // object g_obj_VentasCompras_Calculos. That object must already hold the
                    // current article, quantities and prices when this method runs.
                    COM_SolicitudesOfertaLineas mdl_COM_SolicitudesOfertaLineas = new COM_SolicitudesOfertaLineas();
                    // Uses -1 when no line model is loaded. That -1 goes to Grabar, whose returned
                    // TipoAccion records which action it took.
                    mdl_COM_SolicitudesOfertaLineas.id = this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null ? this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.id : -1;
                    mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id;

                    mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = lng_idProveedor_CodigoArticuloProveedor;
                    // The article id comes from the calculation object, not from the article
                    // selector used for the supplier code above.
                    mdl_COM_SolicitudesOfertaLineas.idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;

                    // An empty box gets the next number. int.Parse throws on non-numeric text; the
                    // general catch logs that and reports a save error.
                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim().Length > 0)
                    {
                        int_NumeroLinea = int.Parse(g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea.Text.Trim());
                    }
                    else
                    {
                        int_NumeroLinea = this.g_int_TotalLineas + 1;
                    }
                    mdl_COM_SolicitudesOfertaLineas.numeroLinea = int_NumeroLinea;

                    mdl_COM_SolicitudesOfertaLineas.idAlmacen = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id;
                    // The location is optional. A selector id of -1 is stored as null, not as -1.
                    if (this.g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id > -1)
                    {
                        mdl_COM_SolicitudesOfertaLineas.idUbicacion = this.g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id;
                    }
                    else
                    {
                        mdl_COM_SolicitudesOfertaLineas.idUbicacion = null;
                    }

                    // Quantity, packaging, relation and operation are copied together, so the
                    // stored quantity can be read back with the packaging it was entered in.
                    mdl_COM_SolicitudesOfertaLineas.cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
                    mdl_COM_SolicitudesOfertaLineas.idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
                    mdl_COM_SolicitudesOfertaLineas.relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
                    mdl_COM_SolicitudesOfertaLineas.operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;

                    mdl_COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
                    mdl_COM_SolicitudesOfertaLineas.segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
                    mdl_COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;
                    // The second-unit quantity is filled only when the packaging is relational;
                    // otherwise it is stored as null. The other second-unit fields above are
                    // copied in both cases.
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                    {
                        mdl_COM_SolicitudesOfertaLineas.segundaUnidad_cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
                    }
                    else
                    {
                        mdl_COM_SolicitudesOfertaLineas.segundaUnidad_cantidad = null;
                    }

                    mdl_COM_SolicitudesOfertaLineas.idNomenclaturaPrecio = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
                    mdl_COM_SolicitudesOfertaLineas.precio = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio;

                    mdl_COM_SolicitudesOfertaLineas.numeroRedondeo = g_obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
                    mdl_COM_SolicitudesOfertaLineas.descuentoGeneral = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;

                    mdl_COM_SolicitudesOfertaLineas.importe = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe;

                    mdl_COM_SolicitudesOfertaLineas.idImpuestoTipo = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;

                    // The main line has no parent. The linked promotion line built later points to
                    // this line through lng_idRetorno.
                    mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre = null;
                    

                    // These fields save the article's main packaging and its price along with the
                    // line's own packaging. The line can then be expressed in the main unit as
                    // well as in the unit chosen.
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;

                    //PRIMERA COMBINACION ENTRE LA UNIDAD 1 Y LAS UNIDADES 2, 3, 4
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_precio = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;

                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                    mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                    // This is the only call that replaces mdl_ValorDevuelto. If it fails, the
                    // block below is skipped, Complete is never called, and this failed result is
                    // returned.
                    mdl_ValorDevuelto = this.g_obj_COM_SolicitudesOfertaLineas_Datos.Grabar(mdl_COM_SolicitudesOfertaLineas);
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        lng_idRetorno = mdl_ValorDevuelto.Id;
                        enum_TipoAccionRetorno_Linea = mdl_ValorDevuelto.TipoAccion;

                        // Builds the rows to insert for the id just saved, before the existing
                        // rows for that id are deleted on the next line.
                        List<COM_SolicitudesOfertaLineas_TarifasPromociones> lstMdl_COM_SolicitudesOfertaLineas_TarifasPromociones = this.Obtener_SolicitudesOfertasLineas_TarifasPromociones_A_Grabar(lng_idRetorno);

                        // Deletes every tariff and promotion row of this line, then re-inserts the
                        // current set. An edit therefore replaces the rows instead of merging with
                        // them.
                        INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_TarifasPromociones = this.g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Datos.Borrar(lng_idRetorno);
                        if (!mdl_ValorDevuelto_TarifasPromociones.TodoCorrecto)
                        {
                            // Disposing without Complete rolls back the main line save along with
                            // the deletion.
                            transactionScope.Dispose();
                            return mdl_ValorDevuelto_TarifasPromociones;
                        }

                        // A null or empty list leaves the line with no tariff or promotion rows,
                        // because the deletion above still stands.
                        if (lstMdl_COM_SolicitudesOfertaLineas_TarifasPromociones != null && lstMdl_COM_SolicitudesOfertaLineas_TarifasPromociones.Count > 0)
                        {
                            foreach (COM_SolicitudesOfertaLineas_TarifasPromociones mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_A_Grabar in lstMdl_COM_SolicitudesOfertaLineas_TarifasPromociones)
                            {
                                mdl_ValorDevuelto_TarifasPromociones = this.g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Datos.Insertar(mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_A_Grabar);
                                if (mdl_ValorDevuelto_TarifasPromociones.TodoCorrecto)
                                {
                                    // Condition rows belong to one tariff row and are inserted
                                    // only after their parent row insert succeeds.
                                    if (mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_A_Grabar.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes != null && mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_A_Grabar.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Count > 0)
                                    {
                                        // Pre-set to success, so an empty condition list would
                                        // leave nothing to fail.
                                        INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_2 = new INTERNO_ValorDevuelto_Modelo();
                                        mdl_ValorDevuelto_2.TodoCorrecto = true;
                                        foreach (COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionante in mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_A_Grabar.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes)
                                        {
                                            mdl_ValorDevuelto_2 = this.g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos.Insertar(mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionante);
                                            if (!mdl_ValorDevuelto_2.TodoCorrecto)
                                            {
                                                // A failed condition insert rolls back the main
                                                // line, the deletion and every insert made so far.
                                                transactionScope.Dispose();
                                                return mdl_ValorDevuelto_2;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A failed tariff row insert ends the save the same way,
                                    // returning that insert's result.
                                    transactionScope.Dispose();
                                    return mdl_ValorDevuelto_TarifasPromociones;
                                }
                            }
                        }
                        #endregion
                        #region TERCERO GUARDAR LA LINEA RELACIONAL (SIEMPRE Y CUANDO HAYA UN VALOR EN EL CAMPO DE NUMERO PROMOCIÓN)
                        // Stays null if the promotion tab is hidden or its code box is empty. The
                        // linked line is then built with no supplier article code.
                        long? lng_idProveedor_CodigoArticuloProveedor_EnPromocion = null;

                        // A TabPage's Parent is null while it is removed from its TabControl. This
                        // checks that the promotion tab is currently shown.
                        if (g_frm_P_SolicitudOfertaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent != null)
                        {
                            // Uses the same existing-or-create logic as for the main line, this
                            // time with the promotion article's code selector.
                            if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                            {
                                //SI SE DESEA RELACIONAR UN ARTICULO AL DE LA PROMOCION
                                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    //SI YA EXITIA EL CODIGO DE ARTICULO RELACIONADO, ENTONCES SE GRABA ESE
                                    lng_idProveedor_CodigoArticuloProveedor_EnPromocion = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                                }
                                else
                                {
                                    //NO EXISTIA UN CODIGO DE ARTICULO RELACIONADO, SE TIENE QUE CREAR
                                    MAE_Proveedores_CodigosArticuloProveedor mdl_MAE_Proveedores_CodigosArticuloProveedor = new MAE_Proveedores_CodigosArticuloProveedor();
                                    // The article comes from the promotion-per-unit article in the
                                    // calculation object; the supplier comes from the document
                                    // header.
                                    mdl_MAE_Proveedores_CodigosArticuloProveedor.idArticulo = this.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                                    mdl_MAE_Proveedores_CodigosArticuloProveedor.idProveedor = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor;
                                    mdl_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim();

                                    // Same reflective call into the masters library as for the
                                    // main line code, with the same option name and model type.
                                    Assembly objAss_DLL_Maestros = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                                    Type objTypeOpciones_DLL_Maestros = objAss_DLL_Maestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                    object objAuxOpciones_DLL_Maestros = Activator.CreateInstance(objTypeOpciones_DLL_Maestros);
                                    //PROPIEDADES
                                    MethodInfo objProp_DLL_Maestros_Procedimiento = objAuxOpciones_DLL_Maestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.NonPublic | BindingFlags.Instance);
                                    object[] parametros_DLL_Maestros_Procedimento = new object[2] { Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR, mdl_MAE_Proveedores_CodigosArticuloProveedor };
                                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_DLL_Maestros = (INTERNO_ValorDevuelto_Modelo)objProp_DLL_Maestros_Procedimiento.Invoke(objAuxOpciones_DLL_Maestros, parametros_DLL_Maestros_Procedimento);

                                    if (mdl_ValorDevuelto_DLL_Maestros.TodoCorrecto)
                                    {
                                        lng_idProveedor_CodigoArticuloProveedor_EnPromocion = mdl_ValorDevuelto_DLL_Maestros.Id;
                                    }
                                    else
                                    {
                                        // Unlike the returns below, this one has no explicit
                                        // Dispose. The using block disposes the scope on exit, so
                                        // earlier writes still roll back.
                                        return mdl_ValorDevuelto_DLL_Maestros;
                                    }
                                }
                            }
                        }
                        // Pre-set to success for when no linked line is deleted or saved.
                        INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_EnPromocion = new INTERNO_ValorDevuelto_Modelo();
                        mdl_ValorDevuelto_EnPromocion.TodoCorrecto = true;

                        // Builds the linked line from the main line's id, number and the resolved
                        // promotion code. A null result means the current data calls for no linked
                        // line.
                        COM_SolicitudesOfertaLineas mdl_COM_SolicitudesOfertaLineas_EnPromocion = this.Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Grabar(lng_idRetorno,
                                                                                                                                                mdl_COM_SolicitudesOfertaLineas.numeroLinea,
                                                                                                                                                lng_idProveedor_CodigoArticuloProveedor_EnPromocion);

                        // Covers an edited line that had a linked line when loaded and no longer
                        // has one: that linked line is deleted.
                        if (mdl_COM_SolicitudesOfertaLineas_EnPromocion == null && this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null && this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null)
                        {
                            //SIGNIFICA QUE SE HA ELIMINADO LA PROMOCIÓN
                            lng_idRetorno_LineaEnPromocion = this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.id;
                            // The deleted line's id and Borrar's action go back to the caller, so
                            // the grid can remove that row.
                            mdl_ValorDevuelto_EnPromocion = this.g_obj_COM_SolicitudesOfertaLineas_Datos.Borrar(lng_idRetorno_LineaEnPromocion);
                            if (!mdl_ValorDevuelto_EnPromocion.TodoCorrecto)
                            {
                                transactionScope.Dispose();
                                return mdl_ValorDevuelto_EnPromocion;
                            }
                            else
                            {
                                enum_TipoAccionRetorno_LineaEnPromocion = mdl_ValorDevuelto_EnPromocion.TipoAccion;
                            }
                        }

                        // Saves the linked line, inserting or updating it. Its line number is kept
                        // for the return-number logic.
                        if (mdl_COM_SolicitudesOfertaLineas_EnPromocion != null)
                        {
                            // Read before Grabar, so the value reflects the number assigned when
                            // the linked line was built.
                            int_NumeroLinea_Padre_Relacion = mdl_COM_SolicitudesOfertaLineas_EnPromocion.numeroLinea;
                            mdl_ValorDevuelto_EnPromocion = this.g_obj_COM_SolicitudesOfertaLineas_Datos.Grabar(mdl_COM_SolicitudesOfertaLineas_EnPromocion);
                            if (!mdl_ValorDevuelto_EnPromocion.TodoCorrecto)
                            {
                                transactionScope.Dispose();
                                return mdl_ValorDevuelto_EnPromocion;
                            }
                            else
                            {
                                lng_idRetorno_LineaEnPromocion = mdl_ValorDevuelto_EnPromocion.Id;
                                enum_TipoAccionRetorno_LineaEnPromocion = mdl_ValorDevuelto_EnPromocion.TipoAccion;
                            }
                        }

                        #endregion

                        // Reached only when every save, deletion and insert above succeeded.
                        // Without this call, the Dispose below would roll everything back.
                        transactionScope.Complete();

                    }
                    #region GENERAR EL VALOR DE RETORNO

                    // Ends the transaction here, committing if Complete was called and rolling
                    // back otherwise, before the form state is touched below.
                    transactionScope.Dispose();
                    #region VALORES RETORNO (1)
                    // False only when the main line's Grabar failed; the result list and form
                    // updates are then skipped.
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // The order of these five items is fixed; the receiving screen reads them
                        // by position.
                        List<object> lstObject = new List<object>();
                        lstObject.Add(lng_idRetorno);
                        lstObject.Add(enum_TipoAccionRetorno_Linea);
                        lstObject.Add(lng_idRetorno_LineaEnPromocion);
                        lstObject.Add(enum_TipoAccionRetorno_LineaEnPromocion);
                        // If no branch below matches, the fifth item stays -1. That happens when
                        // both the main and linked numbers equal their initial values.
                        int int_NumeroLinea_Final = -1;

                        //EN EL FORMULARIO PANTALLA HAY QUE ORDENAR POR ALGUNA COLUMNA YA QUE SINO LOS REGISTROS NO PUEDEN IR (INSERTAR NUEVOS) EN MEDIO DEL GRID
                        //ORDENAR POR NúMERO LINEA ASCENDIENTE
                        if (g_int_NumeroLinea_Principal_Inicial == -1)
                        {
                            //ES UN NUEVO REGISTRO, POR LO QUE EL VALOR RETORNO DEL NUMERO DE LA LINEA SERÁ EL MISMO QUE EL VALOR ACTUAL
                            int_NumeroLinea_Final = int_NumeroLinea;
                        }
                        else if (g_int_NumeroLinea_Principal_Inicial > int_NumeroLinea)
                        {
                            //EL NUMERO DE LINEA ES MENOR QUE EL INICIAL, POR LO QUE SE GRABAR AL FINAL EN RETORNO EL VALOR DE NUMERO ACTUAL DE LINEA (yo)
                            int_NumeroLinea_Final = int_NumeroLinea;
                        }
                        else if (g_int_NumeroLinea_Principal_Inicial < int_NumeroLinea)
                        {
                            //EL NUMERO DE LINEA ES SUPERIOR AL INICIAL, POR LO QUE SE GRABAR EN RETORNO AL FINAL EL VALOR INICIAL
                            int_NumeroLinea_Final = g_int_NumeroLinea_Principal_Inicial;
                        }
                        //SI EL NUMERO PRINCIPAL EN LA EVALUACION ANTERIOR SE HA QUEDADO IGUAL, ENTONCES HAY QUE EVALUAR EL RELACIONAL
                        else if (g_int_NumeroLinea_Relacionado_Inicial == -1)
                        {
                            //ES UN NUEVO REGISTRO PRINCIPAL, PERO NO RELACIONAL, POR LO QUE EL NUMERO DE LINEA SERÁ EL ACTUAL
                            int_NumeroLinea_Final = int_NumeroLinea;
                        }
                        else if (g_int_NumeroLinea_Relacionado_Inicial > int_NumeroLinea_Padre_Relacion)
                        {
                            //EL NUMERO DE LINEA RELACIONAL ES MENOR QUE EL INICIAL, POR LO QUE SE GRABAR EN RETORNO EL VALOR ACTUAL
                            int_NumeroLinea_Final = int_NumeroLinea;
                        }
                        else if (g_int_NumeroLinea_Relacionado_Inicial < int_NumeroLinea_Padre_Relacion)
                        {
                            //EL NUMERO DE LINEA RELACIONAL ES MAYOR QUE EL INICIAL, POR LO QUE SE GRABAR EN RETORNO EL VALOR ACTUAL
                            int_NumeroLinea_Final = int_NumeroLinea;
                        }
                        lstObject.Add(int_NumeroLinea_Final);

                        mdl_ValorDevuelto.Objeto = lstObject;


                        #region ASIGNAR LOS DATOS DE LA PANTALLA
                        //LOS DATOS YA SE HAN GRABADO, CUANDO EL USUARIO TOCA CONTINUAR O LO QUE SEA, ENTONCES SE GRABARÁN AUTOMÁTICAMENTE EN EL DESTINO

                        if (this.g_frm_P_SolicitudOfertaLinea.P_Base_id < 1)
                        {
                            // When the form's P_Base_id is below 1, the form has no saved record
                            // id. The local line count then grows by one, or by two when a linked
                            // line was saved, so the default number for the next line stays
                            // correct.
                            g_int_TotalLineas++;
                            if (lng_idRetorno_LineaEnPromocion > -1)
                            {
                                g_int_TotalLineas++;
                            }
                        }
                        else
                        {
                            // Otherwise the saved line is reloaded, so later saves and deletions
                            // work on the stored data. The delete button is enabled now that the
                            // line exists.
                            this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo = this.g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener(lng_idRetorno);
                            this.g_frm_P_SolicitudOfertaLinea.Selsaro_Button_Borrar.Enabled = true;
                        }



                        #endregion
                    }
                    #endregion
                    #endregion
                }
                catch (Control_Errores)
                {
                    // Control_Errores is caught without a log call here, unlike the general
                    // Exception branch below. Both branches set the general save-error message and
                    // dispose the scope without Complete.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transactionScope.Dispose();
                }
                catch (Exception exception)
                {
                    // Any other exception, such as a parse failure or a reflection error, is
                    // logged with this method's location before the general save-error message is
                    // set.
                    Control_Errores.Errores_Log("", exception, "P_SolicitudOfertaLinea_Controladora/GrabarDatos_Final");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transactionScope.Dispose();
                }
            }
            // Returns the main line's save result, a failed step's result, or the error model set
            // by a catch.
            return mdl_ValorDevuelto;
        }


        /// <summary>
        /// Confirms the deletion with the user, then deletes the loaded line on a background
        /// worker. ShowDialog blocks here until the worker's completion handler closes the wait
        /// form.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form stays disabled until TareaAsincrona_BorrarDatos_Completed or the
                    // catch below re-enables it.
                    this.g_frm_P_SolicitudOfertaLinea.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                    // Each call creates a new worker and attaches the DoWork and completion
                    // handlers to it.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // The worker is started before ShowDialog, because ShowDialog does not return
                    // until the wait form is closed.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Undoes the visible state set above, closing the wait form and re-enabling the
                // form, so an error does not leave the screen locked.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                this.g_frm_P_SolicitudOfertaLinea.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It calls BorrarDatos_Final and, through the finally block,
        /// stores a result in every case, so the completion handler can always cast e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Replaced by BorrarDatos_Final's result when that call returns. Each catch only sets
            // the message and failure flag on this initial model.
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try
            {
                mdl_Retorno = BorrarDatos_Final();
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_Retorno.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_Retorno.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_Retorno.TodoCorrecto = false;
            }
            finally
            {
                // Because every exception is caught, the worker never ends with an Error. Reading
                // e.Result in the completion handler therefore returns this model instead of
                // throwing.
                e.Result = mdl_Retorno;
            }

        }

        /// <summary>
        /// Runs after the worker finishes. The wait form is closed and the form re-enabled before
        /// the result is checked, so both happen on success and on failure.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            this.g_frm_P_SolicitudOfertaLinea.Enabled = true;
            try
            {
                // DoWork always stores an INTERNO_ValorDevuelto_Modelo, so this cast matches what
                // the worker produced.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with a blank message shows nothing to the user.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // Builds [option of the screen, list holding the deleted id, line number of
                    // the loaded model]. The origin screen reads these by position for the Borrar
                    // action.
                    List<object> lstObjects = new List<object>();
                    lstObjects.Add(this.g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    List<long> lngIDs = new List<long>();
                    lngIDs.Add(mdl_ValorDevuelto.Id);
                    lstObjects.Add(lngIDs);
                    // Reads the line number from the model loaded before the deletion.
                    lstObjects.Add(this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.numeroLinea);
                    this.g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lstObjects, Enumerados.G_ENUM_TIPOACCION.Borrar);
                    // Clears the modified flag before leaving, so Salir_P_Base sees no pending
                    // changes on a line that no longer exists.
                    this.g_frm_P_SolicitudOfertaLinea.P_Base_SeModificoDatosPantalla = false;
                    this.g_frm_P_SolicitudOfertaLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                // Errors here, including those from the origin screen's update, are only logged;
                // the user gets no message.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the loaded line inside its own transaction. The scope commits only when Borrar
        /// reports success; any other path disposes it without Complete.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // With no line model loaded, -1 is passed to Borrar as the id.
                    mdl_ValorDevuelto = this.g_obj_COM_SolicitudesOfertaLineas_Datos.Borrar(this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null ? this.g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.id : -1);
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // When Borrar reports failure, Complete is skipped and leaving the using
                        // block rolls back whatever Borrar did.
                        transactionScope.Complete();
                    }
                }
                catch (Control_Errores)
                {
                    // A caught error overwrites the flag and message on the current model, which
                    // may be Borrar's result if that call had returned.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                    transactionScope.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/BorrarDatos_Final");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                    transactionScope.Dispose();
                }
            }
            return mdl_ValorDevuelto;
        }
        #endregion

        #region TAREAS ASINCRONAS
        /// <summary>
        /// Looks up an article from a supplier article code id on a reusable background worker,
        /// while a wait form is shown without blocking. The registered completion handler receives
        /// the result.
        /// </summary>
        public void Seleccionar_Articulo_SegunCodigoArticuloProveedor(long _lng_idProveedor_CodigoArticuloProveedor)
        {
            try
            {
                // A new wait form is created on each call and shown non-modally after the worker
                // starts, so this method returns at once.
                g_frm_PE_Esperando = new PE_Esperando();

                // RunWorkerAsync throws on a worker that is still busy, so an existing worker is
                // first waited on while Application.DoEvents keeps the UI responsive.
                if (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.IsBusy) Application.DoEvents();
                }
                else
                {
                    // The worker is created and its handlers attached only on the first call;
                    // later calls reuse it, so the handlers are attached once.
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork);
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed);
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.WorkerReportsProgress = false;
                }
                // The id is boxed as a long. DoWork unboxes it with a cast to long, which requires
                // that exact type.
                g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerAsync(_lng_idProveedor_CodigoArticuloProveedor);

                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // Wraps the error in Control_Errores with this method's location and passes it to
                // the caller, after the wait form has been closed.
                throw new Control_Errores("", ex, "P_SolicitudOfertaLinea_Controladora/Seleccionar_Articulo_SegunCodigoArticuloProveedor", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It calls the masters library's data type by reflection to
        /// fetch the article linked to a supplier article code, and stores the outcome in e.Result
        /// for the completion handler.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            // Objeto stays null on every failure path, so the completion handler can tell a
            // missing article from a loaded one.
            mdl_Retorno.Objeto = null;
            try
            {
                // The cast succeeds only if the argument was passed as a long, as
                // Seleccionar_Articulo_SegunCodigoArticuloProveedor does.
                long lng_id_Parametro = (long)e.Argument;

                // Loads the library by path on every lookup and uses its data-masters type, not
                // the options type used when saving codes.
                Assembly objAss_DLL_Maestros = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type objTypeOpciones_DLL_Maestros = objAss_DLL_Maestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objAuxOpciones_DLL_Maestros = Activator.CreateInstance(objTypeOpciones_DLL_Maestros);
                //PROPIEDADES
                MethodInfo objProp_DLL_Maestros_Procedimiento = objAuxOpciones_DLL_Maestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_CODIGOARTICULOPROVEEDOR, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parametros_DLL_Maestros_Procedimento = new object[1] { lng_id_Parametro };
                // The method's return value is cast to MAE_Articulos before being stored as
                // Objeto, so the invoked method must return that type.
                mdl_Retorno.Objeto = (MAE_Articulos)objProp_DLL_Maestros_Procedimiento.Invoke(objAuxOpciones_DLL_Maestros, parametros_DLL_Maestros_Procedimento);
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");
                mdl_Retorno.TodoCorrecto = false;
                mdl_Retorno.Objeto = null;
            }
            catch (Control_Errores)
            {
                mdl_Retorno.TodoCorrecto = false;
                mdl_Retorno.Objeto = null;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");
                mdl_Retorno.TodoCorrecto = false;
                mdl_Retorno.Objeto = null;
            }
            finally
            {
                // Always sets e.Result, so the completion handler receives a model even when the
                // lookup failed.
                e.Result = mdl_Retorno;
            }

        }
        #endregion
    }
}
