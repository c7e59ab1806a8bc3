/*
 * Saves one request-for-offer line with hand-written SQL, and supplies the listing query and a
 * listing helper. Grabar looks the line up by id: if a row comes back it snapshots the old values,
 * copies the new ones over and runs an UPDATE; otherwise it runs an INSERT that reads the
 * generated id back. Both branches then pass the old and new copies to the traceability writer on
 * the same context. Obtener_TarifasPromociones_Modelo_Listado reads the shared
 * g_lst_COM_SolicitudesOfertaLineas, so that list must already be filled. It stores its result in
 * g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones and marks slot 0 of
 * g_bol_Hilos_Terminados_Modelo_Listado once it ends.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient; 
using Selsaro_Aplicacion.General;
using BrireRio;
using static Selsaro_Aplicacion.General.Enumerados;
using System.Data.Entity.Core.Objects;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region DatosModeloListado_ConHilos
        /// <summary>
        /// Método usado en Obtener_Modelo_Listado_Optimizada que obtiene las COM_SolicitudesOfertaLineas_TarifasPromociones para ser incluidas en la lista de COM_SolicitudesOfertaLineas
        /// </summary>
        private void Obtener_TarifasPromociones_Modelo_Listado()
        {
            // Only Control_Errores is caught and discarded. When it is thrown, the
            // tarifas/promociones list is not reassigned by this call and the listing goes on
            // without it. Any other exception leaves the method, but only after the finally block
            // has run.
            try
            {
                // A separate data-layer instance is created for this call, so nothing is shared
                // with the caller's object apart from the fields named here.
                COM_SolicitudesOfertaLineas_TarifasPromociones_Datos v_com_solicitudesofertalineas_tarifaspromociones_datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Datos();
                // The ids of every line already loaded into g_lst_COM_SolicitudesOfertaLineas are
                // gathered into one list and fetched in a single call. If three lines with ids 10,
                // 11 and 12 are loaded, the call receives [10, 11, 12]. An empty line list yields
                // an empty id list.
                g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones = v_com_solicitudesofertalineas_tarifaspromociones_datos.Obtener_ModeloListado_Por_IdsSolicitudesOfertaLineas(g_lst_COM_SolicitudesOfertaLineas.Select(x => x.id).ToList(),true);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // The flag is set in finally, so code that waits on slot 0 sees this work as
                // finished whether the fetch succeeded, failed with Control_Errores or threw
                // something else.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }
        #endregion
        #region Query

        /// <summary>
        /// Returns the base SELECT for this table, with the same columns that Grabar writes plus
        /// id. The text has no WHERE clause, so as returned it reads every row, including rows
        /// whose fechaBorrado is set.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // The column names must match the properties of COM_SolicitudesOfertaLineas for the
            // rows to map. A column added to the table has to be added here and in both statements
            // in Grabar.
            string v_str_Query = " SELECT id,idSolicitudOfertaCabecera,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje,relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio,precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idSolicitudOfertaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado FROM COM_SolicitudesOfertaLineas";
            return v_str_Query;
        }

        #endregion 

        #region TodosLosMétodos

        /// <summary>
        /// Inserts or updates one COM_SolicitudesOfertaLineas row and returns the action taken and
        /// the row id. Existence is decided only by whether Obtener_Modelo_Por_Id finds the id. A
        /// null or wrongly typed argument fails inside the try, when it is cast or its id is read,
        /// and leaves as a Control_Errores.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Declared outside the try so the finally block can close and dispose the same
            // context.
            Selsaro_Entities v_entidades = null;

            INTERNO_ValorDevuelto_Modelo v_Mdl_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            v_Mdl_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {

                // One context is used for both the save and the traceability write, so both go
                // through the same connection.
                v_entidades = new Selsaro_Entities();

                // The argument arrives as object because Grabar overrides the base-class
                // signature. An argument of another type throws InvalidCastException here, which
                // the general catch wraps.
                COM_SolicitudesOfertaLineas v_mdl_obj = (COM_SolicitudesOfertaLineas)_mdl_obj;

                // Holds the old values in the update branch. In the insert branch it stays a newly
                // constructed object and is passed to traceability as the "before" state.
                COM_SolicitudesOfertaLineas v_solicitudesofertalineas_trazabilidad = new COM_SolicitudesOfertaLineas();

                // The result decides the branch. A found row means UPDATE. A null result, such as
                // for an id that has no row, means INSERT and ignores the id that was passed in.
                COM_SolicitudesOfertaLineas v_com_solicitudesofertalineas = Obtener_Modelo_Por_Id(v_mdl_obj.id);
                if (v_com_solicitudesofertalineas != null)
                {
                    // TipoAccion is set before the copies and the SQL, and it is later passed to
                    // the traceability call to tell it which kind of change was made.
                    v_Mdl_ValorDevuelto_Modelo.TipoAccion = G_ENUM_TIPOACCION.Modificar;
                    // Copiamos los datos antiguos a un objeto nuevo sin enganche con entityframework para la trazabilidad
                    Funciones.CopiarPropiedadesObjetos(v_com_solicitudesofertalineas, v_solicitudesofertalineas_trazabilidad);
                    // Copiamos los datos nuevos
                    Funciones.CopiarPropiedadesObjetos(v_mdl_obj, v_com_solicitudesofertalineas);

                    // The UPDATE names each column explicitly and filters only by id. The row is
                    // written from the values copied onto the loaded object, so any property of
                    // the incoming model that CopiarPropiedadesObjetos does not copy keeps its
                    // stored value.
                    string v_Str_Query = " UPDATE COM_SolicitudesOfertaLineas SET idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera,idProveedorCodigoArticuloProveedor=@idProveedorCodigoArticuloProveedor,idArticulo=@idArticulo,numeroLinea=@numeroLinea,idAlmacen=@idAlmacen,idUbicacion=@idUbicacion,cantidad=@cantidad,idEmbalaje=@idEmbalaje,relacion=@relacion,operacion=@operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=@segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=@segundaUnidad_relacion,segundaUnidad_idEmbalaje=@segundaUnidad_idEmbalaje,segundaUnidad_cantidad=@segundaUnidad_cantidad,idNomenclaturaPrecio=@idNomenclaturaPrecio,precio=@precio,numeroRedondeo=@numeroRedondeo,descuentoGeneral=@descuentoGeneral,importe=@importe,idImpuestoTipo=@idImpuestoTipo,idSolicitudOfertaLinea_Padre=@idSolicitudOfertaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=@embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion=@embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=@embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=@embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=@embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado=@fechaBorrado WHERE id=@id";
                        
                        // Parameters are matched to the query by name, not by position. Properties
                        // that can be null are sent as DBNull.Value, because an SqlParameter whose
                        // Value is null is treated as not supplied and the command fails. For
                        // example, a null idUbicacion becomes a NULL column rather than an error.
                        // The others are passed as they are.
                        SqlParameter[] parametros = new SqlParameter[] {
	                        new SqlParameter("@idSolicitudOfertaCabecera",v_com_solicitudesofertalineas.idSolicitudOfertaCabecera)
	                        ,v_com_solicitudesofertalineas.idProveedorCodigoArticuloProveedor==null ? new SqlParameter("@idProveedorCodigoArticuloProveedor", DBNull.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor",v_com_solicitudesofertalineas.idProveedorCodigoArticuloProveedor)
	                        ,new SqlParameter("@idArticulo",v_com_solicitudesofertalineas.idArticulo)
	                        ,new SqlParameter("@numeroLinea",v_com_solicitudesofertalineas.numeroLinea)
	                        ,new SqlParameter("@idAlmacen",v_com_solicitudesofertalineas.idAlmacen)
	                        ,v_com_solicitudesofertalineas.idUbicacion==null ? new SqlParameter("@idUbicacion", DBNull.Value) : new SqlParameter("@idUbicacion",v_com_solicitudesofertalineas.idUbicacion)
	                        ,new SqlParameter("@cantidad",v_com_solicitudesofertalineas.cantidad)
	                        ,new SqlParameter("@idEmbalaje",v_com_solicitudesofertalineas.idEmbalaje)
	                        ,new SqlParameter("@relacion",v_com_solicitudesofertalineas.relacion)
	                        ,v_com_solicitudesofertalineas.operacion==null ? new SqlParameter("@operacion", DBNull.Value) : new SqlParameter("@operacion",v_com_solicitudesofertalineas.operacion)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_Precio_Cantidad_SegundaUnidad==null ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", DBNull.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",v_com_solicitudesofertalineas.segundaUnidad_Precio_Cantidad_SegundaUnidad)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_relacion==null ? new SqlParameter("@segundaUnidad_relacion", DBNull.Value) : new SqlParameter("@segundaUnidad_relacion",v_com_solicitudesofertalineas.segundaUnidad_relacion)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_idEmbalaje==null ? new SqlParameter("@segundaUnidad_idEmbalaje", DBNull.Value) : new SqlParameter("@segundaUnidad_idEmbalaje",v_com_solicitudesofertalineas.segundaUnidad_idEmbalaje)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_cantidad==null ? new SqlParameter("@segundaUnidad_cantidad", DBNull.Value) : new SqlParameter("@segundaUnidad_cantidad",v_com_solicitudesofertalineas.segundaUnidad_cantidad)
	                        ,new SqlParameter("@idNomenclaturaPrecio",v_com_solicitudesofertalineas.idNomenclaturaPrecio)
	                        ,new SqlParameter("@precio",v_com_solicitudesofertalineas.precio)
	                        ,v_com_solicitudesofertalineas.numeroRedondeo==null ? new SqlParameter("@numeroRedondeo", DBNull.Value) : new SqlParameter("@numeroRedondeo",v_com_solicitudesofertalineas.numeroRedondeo)
	                        ,v_com_solicitudesofertalineas.descuentoGeneral==null ? new SqlParameter("@descuentoGeneral", DBNull.Value) : new SqlParameter("@descuentoGeneral",v_com_solicitudesofertalineas.descuentoGeneral)
	                        ,v_com_solicitudesofertalineas.importe==null ? new SqlParameter("@importe", DBNull.Value) : new SqlParameter("@importe",v_com_solicitudesofertalineas.importe)
	                        ,v_com_solicitudesofertalineas.idImpuestoTipo==null ? new SqlParameter("@idImpuestoTipo", DBNull.Value) : new SqlParameter("@idImpuestoTipo",v_com_solicitudesofertalineas.idImpuestoTipo)
	                        ,v_com_solicitudesofertalineas.idSolicitudOfertaLinea_Padre==null ? new SqlParameter("@idSolicitudOfertaLinea_Padre", DBNull.Value) : new SqlParameter("@idSolicitudOfertaLinea_Padre",v_com_solicitudesofertalineas.idSolicitudOfertaLinea_Padre)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_idEmbalaje)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_relacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_relacion)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_operacion==null ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_operacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_operacion)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_precio",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_precio)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_relacion==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_relacion)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje)
	                        ,v_com_solicitudesofertalineas.fechaBorrado==null ? new SqlParameter("@fechaBorrado", DBNull.Value) : new SqlParameter("@fechaBorrado",v_com_solicitudesofertalineas.fechaBorrado)
	                        ,new SqlParameter("@id",v_com_solicitudesofertalineas.id)
	                        };
                    // The affected-row count returned by ExecuteSqlCommand is not checked. If the
                    // row disappeared after the lookup, the UPDATE changes nothing and the method
                    // still reports Modificar.
                    v_entidades.Database.ExecuteSqlCommand(v_Str_Query, parametros);
                    
                    // The id comes from the loaded row, so it equals the id that was requested.
                    v_Mdl_ValorDevuelto_Modelo.Id = v_com_solicitudesofertalineas.id;
                }
                else
                {
                    // A fresh object receives the incoming values so the caller's model is not the
                    // one handed to traceability.
                    v_com_solicitudesofertalineas = new COM_SolicitudesOfertaLineas();
                    // TipoAccion tells the traceability call that no earlier state exists, which
                    // matches the empty snapshot object.
                    v_Mdl_ValorDevuelto_Modelo.TipoAccion = G_ENUM_TIPOACCION.Insertar;

                    // Copiamos los datos nuevos
                    Funciones.CopiarPropiedadesObjetos(v_mdl_obj, v_com_solicitudesofertalineas);
                    // id is left out of the column list so the database generates it. OUTPUT
                    // INSERTED.id returns that value as the single result row of the INSERT, so no
                    // second query is needed to learn it.
                    string v_Str_Query = " INSERT INTO COM_SolicitudesOfertaLineas" + 
                                         " (idSolicitudOfertaCabecera,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje" + 
                                         ",relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio" + 
                                         ",precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idSolicitudOfertaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje" + 
                                         ",embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" + 
                                         ",embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado" + 
                                         " ) " +
                                         " OUTPUT INSERTED.id VALUES " + 
                                         " ( @idSolicitudOfertaCabecera,@idProveedorCodigoArticuloProveedor,@idArticulo,@numeroLinea,@idAlmacen,@idUbicacion,@cantidad,@idEmbalaje" + 
                                         ",@relacion,@operacion,@segundaUnidad_Precio_Cantidad_SegundaUnidad,@segundaUnidad_relacion,@segundaUnidad_idEmbalaje,@segundaUnidad_cantidad,@idNomenclaturaPrecio" + 
                                         ",@precio,@numeroRedondeo,@descuentoGeneral,@importe,@idImpuestoTipo,@idSolicitudOfertaLinea_Padre,@embalajePrincipalDelArticulo_idEmbalaje" + 
                                         ",@embalajePrincipalDelArticulo_relacion,@embalajePrincipalDelArticulo_operacion,@embalajePrincipalDelArticulo_precio,@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" + 
                                         ",@embalajePrincipalDelArticulo_segundaUnidad_relacion,@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,@fechaBorrado " + 
                                         ") ";
                                
                    // The same list as the UPDATE without @id, since the INSERT supplies no id.
                    // Each name here must appear in the VALUES clause, and the null-to-DBNull rule
                    // applies in the same way.
                    SqlParameter[] parametros = new SqlParameter[] {
	                        new SqlParameter("@idSolicitudOfertaCabecera",v_com_solicitudesofertalineas.idSolicitudOfertaCabecera)
	                        ,v_com_solicitudesofertalineas.idProveedorCodigoArticuloProveedor==null ? new SqlParameter("@idProveedorCodigoArticuloProveedor", DBNull.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor",v_com_solicitudesofertalineas.idProveedorCodigoArticuloProveedor)
	                        ,new SqlParameter("@idArticulo",v_com_solicitudesofertalineas.idArticulo)
	                        ,new SqlParameter("@numeroLinea",v_com_solicitudesofertalineas.numeroLinea)
	                        ,new SqlParameter("@idAlmacen",v_com_solicitudesofertalineas.idAlmacen)
	                        ,v_com_solicitudesofertalineas.idUbicacion==null ? new SqlParameter("@idUbicacion", DBNull.Value) : new SqlParameter("@idUbicacion",v_com_solicitudesofertalineas.idUbicacion)
	                        ,new SqlParameter("@cantidad",v_com_solicitudesofertalineas.cantidad)
	                        ,new SqlParameter("@idEmbalaje",v_com_solicitudesofertalineas.idEmbalaje)
	                        ,new SqlParameter("@relacion",v_com_solicitudesofertalineas.relacion)
	                        ,v_com_solicitudesofertalineas.operacion==null ? new SqlParameter("@operacion", DBNull.Value) : new SqlParameter("@operacion",v_com_solicitudesofertalineas.operacion)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_Precio_Cantidad_SegundaUnidad==null ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", DBNull.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",v_com_solicitudesofertalineas.segundaUnidad_Precio_Cantidad_SegundaUnidad)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_relacion==null ? new SqlParameter("@segundaUnidad_relacion", DBNull.Value) : new SqlParameter("@segundaUnidad_relacion",v_com_solicitudesofertalineas.segundaUnidad_relacion)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_idEmbalaje==null ? new SqlParameter("@segundaUnidad_idEmbalaje", DBNull.Value) : new SqlParameter("@segundaUnidad_idEmbalaje",v_com_solicitudesofertalineas.segundaUnidad_idEmbalaje)
	                        ,v_com_solicitudesofertalineas.segundaUnidad_cantidad==null ? new SqlParameter("@segundaUnidad_cantidad", DBNull.Value) : new SqlParameter("@segundaUnidad_cantidad",v_com_solicitudesofertalineas.segundaUnidad_cantidad)
	                        ,new SqlParameter("@idNomenclaturaPrecio",v_com_solicitudesofertalineas.idNomenclaturaPrecio)
	                        ,new SqlParameter("@precio",v_com_solicitudesofertalineas.precio)
	                        ,v_com_solicitudesofertalineas.numeroRedondeo==null ? new SqlParameter("@numeroRedondeo", DBNull.Value) : new SqlParameter("@numeroRedondeo",v_com_solicitudesofertalineas.numeroRedondeo)
	                        ,v_com_solicitudesofertalineas.descuentoGeneral==null ? new SqlParameter("@descuentoGeneral", DBNull.Value) : new SqlParameter("@descuentoGeneral",v_com_solicitudesofertalineas.descuentoGeneral)
	                        ,v_com_solicitudesofertalineas.importe==null ? new SqlParameter("@importe", DBNull.Value) : new SqlParameter("@importe",v_com_solicitudesofertalineas.importe)
	                        ,v_com_solicitudesofertalineas.idImpuestoTipo==null ? new SqlParameter("@idImpuestoTipo", DBNull.Value) : new SqlParameter("@idImpuestoTipo",v_com_solicitudesofertalineas.idImpuestoTipo)
	                        ,v_com_solicitudesofertalineas.idSolicitudOfertaLinea_Padre==null ? new SqlParameter("@idSolicitudOfertaLinea_Padre", DBNull.Value) : new SqlParameter("@idSolicitudOfertaLinea_Padre",v_com_solicitudesofertalineas.idSolicitudOfertaLinea_Padre)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_idEmbalaje)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_relacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_relacion)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_operacion==null ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_operacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_operacion)
	                        ,new SqlParameter("@embalajePrincipalDelArticulo_precio",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_precio)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_relacion==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_relacion)
	                        ,v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje==null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", DBNull.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",v_com_solicitudesofertalineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje)
	                        ,v_com_solicitudesofertalineas.fechaBorrado==null ? new SqlParameter("@fechaBorrado", DBNull.Value) : new SqlParameter("@fechaBorrado",v_com_solicitudesofertalineas.fechaBorrado)
	                        };
                        
                    // Single requires exactly one returned row, and the OUTPUT clause provides it
                    // for a one-row INSERT. SqlQuery<long> requires the id column to read back as
                    // a 64-bit integer. The new id is written both to the result and to the
                    // entity, so traceability records the real id and not the default value.
                    v_Mdl_ValorDevuelto_Modelo.Id = v_com_solicitudesofertalineas.id = v_entidades.Database.SqlQuery<long>(v_Str_Query, parametros).Single();
                }

                // Receives the old snapshot (empty on insert), the saved state and the action, on
                // the same context as the save.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaLineas), v_solicitudesofertalineas_trazabilidad, v_com_solicitudesofertalineas, v_Mdl_ValorDevuelto_Modelo.TipoAccion , v_entidades);
            }
            catch (Control_Errores)
            {
                // Errors that are already Control_Errores are rethrown unchanged, so they are not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including the cast, the lookup, the SQL or traceability, is
                // wrapped with this method's location string, an empty message and the original
                // exception as the inner exception.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Grabar", true);
            }
            finally
            {
                // Runs on success and on failure: the context's connection is closed and the
                // context is disposed, since a new one is created on every call.
                v_entidades.Database.Connection.Close();
                v_entidades.Dispose();
            }

            // Reached only when no exception was thrown. At that point TipoAccion and Id are both
            // set.
            return v_Mdl_ValorDevuelto_Modelo;
        }

        #endregion

    }
}
