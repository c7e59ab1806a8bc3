using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_General;
using System.Data.Entity;
using Selsaro_Aplicacion.General;
namespace CalraVo._1_Datos
{
   /// <summary>
   /// Data layer for purchase order lines. Each public method opens its own context and closes it
   /// before returning. Results are kept in instance fields, so one instance should not be shared
   /// by concurrent callers.
   /// </summary>
   public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Source rows for the background helpers. Each element is read through dynamic and must
        /// expose idArticulo and idTipoCompraVenta, boxed as long. It must be assigned before
        /// either helper starts.
        /// </summary>
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private List<object> g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids;
#endif
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_Porids;
#endif
        /// <summary>
        /// Completion flags for the background helpers. Index 1 is set by the article helper and
        /// index 2 by the purchase/sale type helper. The array must have at least three slots
        /// before they run.
        /// </summary>
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private bool[] g_bol_Hilos_Terminados_Porids;
#endif
        /// <summary>
        /// Loads the articles referenced by the source rows through a masters library that is
        /// resolved at runtime, then stores them in g_lst_MAE_Articulos_Porids.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_Porids()
        {
            try
            {
                // The assembly is loaded from a path built from configured variables. If the
                // folder or library name changes, only the values in Variables need to change, not
                // this code.
                var ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                var tipo = ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                var instancia = System.Activator.CreateInstance(tipo);
                // The target method is found among non-public instance methods. If it becomes
                // public, or is renamed without updating the variable, GetMethod returns null and
                // the Invoke below fails.
                var metodo = instancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Each id is read dynamically. Cast<long> only succeeds when idArticulo is a boxed
                // long, so an int or a nullable value makes the cast throw. A duplicate id is
                // passed on as many times as it appears.
                object[] parameters = new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids.Select(x => ((dynamic)x).idArticulo).ToList().Cast<long>().ToList() };
                this.g_lst_MAE_Articulos_Porids=(List<BrireRio.MAE_Articulos>)metodo.Invoke(instancia, parameters);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // The flag is set in finally so a waiter sees the helper as finished even when
                // loading failed. The waiter must therefore check the list for null as well.
                this.g_bol_Hilos_Terminados_Porids[1]=true;
            }
        }
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private List< BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_Porids;
#endif
        /// <summary>
        /// Loads the purchase/sale types referenced by the source rows into
        /// g_lst_GEN_TiposCompraVenta_Porids. Its error handling and flag rules match the article
        /// helper.
        /// </summary>
        private void Obtener_TipoCompraventa_Modelo_Obtener_Porids()
        {
            try
            {
                // As with idArticulo, idTipoCompraVenta must be a boxed long for Cast<long> to
                // succeed.
                this.g_lst_GEN_TiposCompraVenta_Porids=Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids.Select(x => ((dynamic)x).idTipoCompraVenta).ToList().Cast<long>().ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                // The flag is set in finally so a waiter sees completion whether or not loading
                // succeeded.
                this.g_bol_Hilos_Terminados_Porids[2]=true;
            }
        }
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private BrireRio.COM_PedidosComprasLineas g_mdl_COM_PedidosComprasLineas;
#endif
        /// <summary>
        /// Obtiene el modelo por id
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public BrireRio.COM_PedidosComprasLineas Obtener_Modelo_Por_Id(long _lng_id)
	    {
            try
            {
               
                // The id is passed as a parameter rather than concatenated into the SQL text.
                string Consulta = Obtener_Consulta_Modelo() + " WHERE COM_PedidosComprasLineas.id=@id";
                Object[] Parametros ={ 
                 new SqlParameter("@id", _lng_id)};
                Ejecutar_Consulta_Modelo(Consulta, Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                // Any failure that is not already a Control_Errores is wrapped in one, with this
                // method's name attached for tracing.
                throw new  Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Obtener_Modelo_Por_Id", true);
            }
            // The result is read from the field that Ejecutar_Consulta_Modelo sets. It is
            // overwritten on every call.
            return g_mdl_COM_PedidosComprasLineas;
        }
        /// <summary>
        /// Runs a single-row query into g_mdl_COM_PedidosComprasLineas.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, Object[] _arr_Parametros)
        {
	        BrireRio.Selsaro_Entities conexion = null;
            try
            {
                conexion = new BrireRio.Selsaro_Entities();
                // Lazy loading is off, so the returned entity never tries to load navigation
                // properties after the context has been disposed.
                conexion.Configuration.LazyLoadingEnabled=false;
			    // FirstOrDefault yields null when there is no row. If the filter matched several
			    // rows, only the first would be kept.
			    g_mdl_COM_PedidosComprasLineas = conexion.Database.SqlQuery<BrireRio.COM_PedidosComprasLineas>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new  Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Ejecutar_Consulta_Modelo", true); 
            }
            finally 
            {
                // The connection is closed and the context disposed on every path, so a fresh
                // context is used on each call.
                conexion.Database.Connection.Close();
                conexion.Dispose();
            }
        }
        // Declarado también en COM_PedidosComprasLineas_Datos.BorrarVarios_Globales.cs, que es la copia que se compila.
#if false
        private List< BrireRio.COM_PedidosComprasLineas> g_lst_COM_PedidosComprasLineas;
#endif
        /// <summary>
        /// Obtiene el modelo listado por ids pedido compra cabecera
        /// </summary>
        /// <param name="_lst_idPedidoCompraCabecera"></param>
        /// <returns></returns>
        public List<BrireRio.COM_PedidosComprasLineas> Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(List<long> _lst_idPedidoCompraCabecera)
	    {
            try
            {
                // A null or empty list skips the query. The method then returns an empty list.
                g_lst_COM_PedidosComprasLineas = new List<BrireRio.COM_PedidosComprasLineas>();
                if (_lst_idPedidoCompraCabecera != null && _lst_idPedidoCompraCabecera.Count > 0)
                {
                    // The ids are written into an IN condition on idPedidoCompraCabecera by
                    // Formar_ContenidoIN_ParaConsultaWhere. That is why the parameter array below
                    // is empty.
                    string contenidoin = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasLineas", "idPedidoCompraCabecera", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Sin_Condicionantes, _lst_idPedidoCompraCabecera);
                    // A line counts as deleted when fechaBorrado is set, so only rows where it is
                    // null are returned.
                    string Consulta = Obtener_Consulta_Modelo() + " WHERE  COM_PedidosComprasLineas.fechaBorrado IS null AND " + contenidoin;
                    Object[] Parametros = { };
                    Ejecutar_Consulta_Modelo_Listado(Consulta, Parametros);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new  Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Obtener_ModeloListado_Por_IdsPedidoCompraCabecera", true); 
            }
            return g_lst_COM_PedidosComprasLineas;
        }
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, Object[] _arr_Parametros)
        {
	        BrireRio.Selsaro_Entities conexion = null;
            try
            {
                conexion = new BrireRio.Selsaro_Entities();
                conexion.Configuration.LazyLoadingEnabled=false;
			    // ToList returns an empty list, not null, when no rows match.
			    g_lst_COM_PedidosComprasLineas =conexion.Database.SqlQuery<BrireRio.COM_PedidosComprasLineas>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new  Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Ejecutar_Consulta_Modelo_Listado", true); 
            }
            finally 
            {
                conexion.Database.Connection.Close();
                conexion.Dispose();
            }
        }
        /// <summary>
		/// Obtiene la consulta para los modelos
		/// </summary>
		/// <returns></returns>
        private string Obtener_Consulta_Modelo()
        {
            return @" SELECT id,idPedidoCompraCabecera,idTipoCompraVenta,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje,relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio,precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idPedidoCompraLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado FROM COM_PedidosComprasLineas";
        }
        /// <summary>
	    /// Graba en BBDD el modelo que se pasa como parámetro
	    /// </summary>
	    /// <param name="_mdl_obj"></param>
	    /// <returns></returns>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities conexion = null;
            var vdm = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            vdm.TodoCorrecto=true;
            try
            {
                conexion=new BrireRio.Selsaro_Entities();
                // The argument must be a COM_PedidosComprasLineas. Any other type makes the cast
                // throw, and that exception is wrapped below.
                var mdlNuevo = (BrireRio.COM_PedidosComprasLineas)_mdl_obj;
                // For an insert this object stays empty, so the audit trail receives a blank
                // previous state.
                var mdlAntiguo = new BrireRio.COM_PedidosComprasLineas();
                // This lookup runs on its own context, separate from the one used to write.
                // Because it does not filter on fechaBorrado, a soft-deleted line with the same id
                // is updated rather than inserted.
                var mdlModificar = Obtener_Modelo_Por_Id(mdlNuevo.id);
                if (mdlModificar != null)
                {
                    vdm.TipoAccion=Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificacion;
                    // The stored values must be copied into mdlAntiguo before the next line
                    // overwrites mdlModificar. Reversing the order would make the audit trail show
                    // the new values as the old ones.
                    Funciones.CopiarPropiedadesObjetos(mdlModificar, mdlAntiguo);
                    Funciones.CopiarPropiedadesObjetos(mdlNuevo, mdlModificar);
                    string SQL = @" UPDATE COM_PedidosComprasLineas SET idPedidoCompraCabecera=@idPedidoCompraCabecera,idTipoCompraVenta=@idTipoCompraVenta,idProveedorCodigoArticuloProveedor=@idProveedorCodigoArticuloProveedor,idArticulo=@idArticulo,numeroLinea=@numeroLinea,idAlmacen=@idAlmacen,idUbicacion=@idUbicacion,cantidad=@cantidad,idEmbalaje=@idEmbalaje,relacion=@relacion,operacion=@operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=@segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=@segundaUnidad_relacion,segundaUnidad_idEmbalaje=@segundaUnidad_idEmbalaje,segundaUnidad_cantidad=@segundaUnidad_cantidad,idNomenclaturaPrecio=@idNomenclaturaPrecio,precio=@precio,numeroRedondeo=@numeroRedondeo,descuentoGeneral=@descuentoGeneral,importe=@importe,idImpuestoTipo=@idImpuestoTipo,idPedidoCompraLinea_Padre=@idPedidoCompraLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=@embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion=@embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=@embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=@embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=@embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado=@fechaBorrado WHERE id=@id";
                    // Nullable properties are sent as DBNull.Value, because a SqlParameter whose
                    // value is null is treated as not supplied and the command would fail. The
                    // parameter names must match the placeholders in the SQL above.
                    Object[] Parametros ={ 
                        new SqlParameter("@idPedidoCompraCabecera", mdlModificar.idPedidoCompraCabecera), 
                        new SqlParameter("@idTipoCompraVenta", mdlModificar.idTipoCompraVenta), 
                        (mdlModificar.idProveedorCodigoArticuloProveedor!=null) ? new SqlParameter("@idProveedorCodigoArticuloProveedor", mdlModificar.idProveedorCodigoArticuloProveedor.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor", System.DBNull.Value), 
                        new SqlParameter("@idArticulo", mdlModificar.idArticulo), 
                        new SqlParameter("@numeroLinea", mdlModificar.numeroLinea), 
                        new SqlParameter("@idAlmacen", mdlModificar.idAlmacen), 
                        (mdlModificar.idUbicacion!=null) ? new SqlParameter("@idUbicacion", mdlModificar.idUbicacion.Value) : new SqlParameter("@idUbicacion", System.DBNull.Value), 
                        new SqlParameter("@cantidad", mdlModificar.cantidad), 
                        new SqlParameter("@idEmbalaje", mdlModificar.idEmbalaje), 
                        new SqlParameter("@relacion", mdlModificar.relacion), 
                        (mdlModificar.operacion!=null) ? new SqlParameter("@operacion", mdlModificar.operacion) : new SqlParameter("@operacion", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_Precio_Cantidad_SegundaUnidad!=null) ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", mdlModificar.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_relacion!=null) ? new SqlParameter("@segundaUnidad_relacion", mdlModificar.segundaUnidad_relacion.Value) : new SqlParameter("@segundaUnidad_relacion", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_idEmbalaje!=null) ? new SqlParameter("@segundaUnidad_idEmbalaje", mdlModificar.segundaUnidad_idEmbalaje.Value) : new SqlParameter("@segundaUnidad_idEmbalaje", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_cantidad!=null) ? new SqlParameter("@segundaUnidad_cantidad", mdlModificar.segundaUnidad_cantidad.Value) : new SqlParameter("@segundaUnidad_cantidad", System.DBNull.Value), 
                        new SqlParameter("@idNomenclaturaPrecio", mdlModificar.idNomenclaturaPrecio), 
                        new SqlParameter("@precio", mdlModificar.precio), 
                        (mdlModificar.numeroRedondeo!=null) ? new SqlParameter("@numeroRedondeo", mdlModificar.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo", System.DBNull.Value), 
                        (mdlModificar.descuentoGeneral!=null) ? new SqlParameter("@descuentoGeneral", mdlModificar.descuentoGeneral.Value) : new SqlParameter("@descuentoGeneral", System.DBNull.Value), 
                        (mdlModificar.importe!=null) ? new SqlParameter("@importe", mdlModificar.importe.Value) : new SqlParameter("@importe", System.DBNull.Value), 
                        (mdlModificar.idImpuestoTipo!=null) ? new SqlParameter("@idImpuestoTipo", mdlModificar.idImpuestoTipo.Value) : new SqlParameter("@idImpuestoTipo", System.DBNull.Value), 
                        (mdlModificar.idPedidoCompraLinea_Padre!=null) ? new SqlParameter("@idPedidoCompraLinea_Padre", mdlModificar.idPedidoCompraLinea_Padre.Value) : new SqlParameter("@idPedidoCompraLinea_Padre", System.DBNull.Value), 
                        new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", mdlModificar.embalajePrincipalDelArticulo_idEmbalaje), 
                        new SqlParameter("@embalajePrincipalDelArticulo_relacion", mdlModificar.embalajePrincipalDelArticulo_relacion), 
                        (mdlModificar.embalajePrincipalDelArticulo_operacion!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", mdlModificar.embalajePrincipalDelArticulo_operacion) : new SqlParameter("@embalajePrincipalDelArticulo_operacion", System.DBNull.Value), 
                        new SqlParameter("@embalajePrincipalDelArticulo_precio", mdlModificar.embalajePrincipalDelArticulo_precio), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", System.DBNull.Value), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_relacion!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", System.DBNull.Value), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", System.DBNull.Value), 
                        (mdlModificar.fechaBorrado!=null) ? new SqlParameter("@fechaBorrado", mdlModificar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value), 
                        new SqlParameter("@id", mdlModificar.id)};
		            
                    // The number of affected rows is not checked. The returned id is the one that
                    // was looked up.
                    conexion.Database.ExecuteSqlCommand(SQL, Parametros);
			        vdm.Id=mdlModificar.id;
                }
                else
                {
                    mdlModificar=new BrireRio.COM_PedidosComprasLineas();
                    vdm.TipoAccion=Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Alta;
                    Funciones.CopiarPropiedadesObjetos(mdlNuevo, mdlModificar);
                    // The id column is not listed, so the database generates it. OUTPUT
                    // INSERTED.id returns that new value as the only row of the result.
                    string SQL = @" INSERT INTO COM_PedidosComprasLineas (idPedidoCompraCabecera,idTipoCompraVenta,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje,relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio,precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idPedidoCompraLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado ) " + " OUTPUT INSERTED.id VALUES " + " ( @idPedidoCompraCabecera,@idTipoCompraVenta,@idProveedorCodigoArticuloProveedor,@idArticulo,@numeroLinea,@idAlmacen,@idUbicacion,@cantidad,@idEmbalaje,@relacion,@operacion,@segundaUnidad_Precio_Cantidad_SegundaUnidad,@segundaUnidad_relacion,@segundaUnidad_idEmbalaje,@segundaUnidad_cantidad,@idNomenclaturaPrecio,@precio,@numeroRedondeo,@descuentoGeneral,@importe,@idImpuestoTipo,@idPedidoCompraLinea_Padre,@embalajePrincipalDelArticulo_idEmbalaje,@embalajePrincipalDelArticulo_relacion,@embalajePrincipalDelArticulo_operacion,@embalajePrincipalDelArticulo_precio,@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,@embalajePrincipalDelArticulo_segundaUnidad_relacion,@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,@fechaBorrado ) ";
                    Object[] Parametros ={ 
                        new SqlParameter("@idPedidoCompraCabecera", mdlModificar.idPedidoCompraCabecera), 
                        new SqlParameter("@idTipoCompraVenta", mdlModificar.idTipoCompraVenta), 
                        (mdlModificar.idProveedorCodigoArticuloProveedor!=null) ? new SqlParameter("@idProveedorCodigoArticuloProveedor", mdlModificar.idProveedorCodigoArticuloProveedor.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor", System.DBNull.Value), 
                        new SqlParameter("@idArticulo", mdlModificar.idArticulo), 
                        new SqlParameter("@numeroLinea", mdlModificar.numeroLinea), 
                        new SqlParameter("@idAlmacen", mdlModificar.idAlmacen), 
                        (mdlModificar.idUbicacion!=null) ? new SqlParameter("@idUbicacion", mdlModificar.idUbicacion.Value) : new SqlParameter("@idUbicacion", System.DBNull.Value), 
                        new SqlParameter("@cantidad", mdlModificar.cantidad), 
                        new SqlParameter("@idEmbalaje", mdlModificar.idEmbalaje), 
                        new SqlParameter("@relacion", mdlModificar.relacion), 
                        (mdlModificar.operacion!=null) ? new SqlParameter("@operacion", mdlModificar.operacion) : new SqlParameter("@operacion", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_Precio_Cantidad_SegundaUnidad!=null) ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", mdlModificar.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_relacion!=null) ? new SqlParameter("@segundaUnidad_relacion", mdlModificar.segundaUnidad_relacion.Value) : new SqlParameter("@segundaUnidad_relacion", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_idEmbalaje!=null) ? new SqlParameter("@segundaUnidad_idEmbalaje", mdlModificar.segundaUnidad_idEmbalaje.Value) : new SqlParameter("@segundaUnidad_idEmbalaje", System.DBNull.Value), 
                        (mdlModificar.segundaUnidad_cantidad!=null) ? new SqlParameter("@segundaUnidad_cantidad", mdlModificar.segundaUnidad_cantidad.Value) : new SqlParameter("@segundaUnidad_cantidad", System.DBNull.Value), 
                        new SqlParameter("@idNomenclaturaPrecio", mdlModificar.idNomenclaturaPrecio), 
                        new SqlParameter("@precio", mdlModificar.precio), 
                        (mdlModificar.numeroRedondeo!=null) ? new SqlParameter("@numeroRedondeo", mdlModificar.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo", System.DBNull.Value), 
                        (mdlModificar.descuentoGeneral!=null) ? new SqlParameter("@descuentoGeneral", mdlModificar.descuentoGeneral.Value) : new SqlParameter("@descuentoGeneral", System.DBNull.Value), 
                        (mdlModificar.importe!=null) ? new SqlParameter("@importe", mdlModificar.importe.Value) : new SqlParameter("@importe", System.DBNull.Value), 
                        (mdlModificar.idImpuestoTipo!=null) ? new SqlParameter("@idImpuestoTipo", mdlModificar.idImpuestoTipo.Value) : new SqlParameter("@idImpuestoTipo", System.DBNull.Value), 
                        (mdlModificar.idPedidoCompraLinea_Padre!=null) ? new SqlParameter("@idPedidoCompraLinea_Padre", mdlModificar.idPedidoCompraLinea_Padre.Value) : new SqlParameter("@idPedidoCompraLinea_Padre", System.DBNull.Value), 
                        new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", mdlModificar.embalajePrincipalDelArticulo_idEmbalaje), 
                        new SqlParameter("@embalajePrincipalDelArticulo_relacion", mdlModificar.embalajePrincipalDelArticulo_relacion), 
                        (mdlModificar.embalajePrincipalDelArticulo_operacion!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", mdlModificar.embalajePrincipalDelArticulo_operacion) : new SqlParameter("@embalajePrincipalDelArticulo_operacion", System.DBNull.Value), 
                        new SqlParameter("@embalajePrincipalDelArticulo_precio", mdlModificar.embalajePrincipalDelArticulo_precio), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", System.DBNull.Value), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_relacion!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", System.DBNull.Value), 
                        (mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje!=null) ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", mdlModificar.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", System.DBNull.Value), 
                        (mdlModificar.fechaBorrado!=null) ? new SqlParameter("@fechaBorrado", mdlModificar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value)};
		            
		            // Single expects exactly the one row produced by OUTPUT. Zero rows or more
		            // than one would throw and be wrapped below.
		            vdm.Id = conexion.Database.SqlQuery<long>(SQL, Parametros).Single();
		            mdlModificar.id = vdm.Id;
                }
                // The audit entry receives the old and new state and the action type. It is given
                // this same context, so it is written over the same connection before that
                // connection is closed.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas), mdlAntiguo, mdlModificar, vdm.TipoAccion,conexion:conexion);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new  Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Grabar", true); 
            }
            finally
            {
                conexion.Database.Connection.Close();
                conexion.Dispose();
            }
            return vdm;
        }
    }
}
