/*
 * Deletes purchase order lines by id, together with the lines that point to them as parent, with
 * one physical DELETE. When the database refuses that delete for a reference conflict, it stamps
 * fechaBorrado on the same rows instead. Both steps inline the ids as text. The rest of the file
 * declares private fields grouped by region: lists and models that start as null, and arrays of
 * boolean flags sized from static counts.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Data.Entity;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
        public override INTERNO_ValorDevuelto_Modelo Borrar(dynamic _mdl_obj)
        {
            // Declared outside the try so the finally block can reach it to close the connection
            // and dispose the context.
            BrireRio.Selsaro_Entities Entity = null;
            INTERNO_ValorDevuelto_Modelo Devolver = new INTERNO_ValorDevuelto_Modelo();
            Devolver.TodoCorrecto = true;
            try
            {
                Entity = new BrireRio.Selsaro_Entities();
                Entity.Configuration.LazyLoadingEnabled = false;
                // Any other runtime type throws InvalidCastException here, which the outer catch
                // wraps in Control_Errores. A null argument casts to a null list and skips all
                // work.
                List<long> lst_Ids = (List<long>)_mdl_obj;
                // Set only when the physical delete fails with error 547. It decides whether the
                // logical delete runs.
                bool bol_Estado = false;
                if (lst_Ids != null && lst_Ids.Count > 0)
                {
                    //Borramos las hijas de las lineas
                    try
                    {
                        string str_Ids_Juntas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_Ids);
				
				        // The IN list is built into the SQL text from the id list, not passed as
				        // parameters. It is always non-empty here because the count was checked
				        // above.
				        // Children and parents go in one statement, so the self-referencing foreign
				        // key is checked after both are gone, and a reference conflict (547) leaves
				        // both in place for the logical delete below.
				        string str_Sql = " DELETE FROM COM_PedidosComprasLineas WHERE id in (" + str_Ids_Juntas + ") OR (idPedidoCompraLinea_Padre is not null and idPedidoCompraLinea_Padre in (" + str_Ids_Juntas + "))";
				        Entity.Database.ExecuteSqlCommand(str_Sql);
                    }
                    catch (Exception ex)
                    {
			
				        // GetBaseException returns the innermost exception, so a SqlException is
				        // found even when another exception wraps it.
				        SqlException sql = ex.GetBaseException() as SqlException;
				        if (sql != null)
				        {
					        if (sql.Errors.Count > 0) 
					        { 
						        // Only the first error's number decides the outcome. Error 547
						        // turns the failure into a logical delete. Any other number
						        // rethrows the original exception, which the outer catch then
						        // wraps.
						        switch (sql.Errors[0].Number) 
						        {  			        
							        // --> Restricción : "FK_COM_PedidosComprasLineas_COM_PedidosComprasLineas"
							        // --> Conflicto en restricción REFERENCE
							        case 547: 
								        bol_Estado = true; 
								        break; 
							        default:
								        throw;
						        } 
					        } 
				        }
                        else
                        {
				            // Failures that are not SQL errors are not handled here and go to the
				            // outer catch.
				            throw;
                        }
                    }
			
			        //Si hay referencias hacemos un borrado lógico
			        if (bol_Estado)
                    {
                        string str_Ids_Juntas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_Ids);
                        // Taken once, so the children and their parents get the same fechaBorrado
                        // value.
                        DateTime dtm_FechaBorrado = System.DateTime.Now;
				        string str_Sql = "UPDATE COM_PedidosComprasLineas set fechaBorrado=@fechaBorrado " + 
                        " WHERE idPedidoCompraLinea_Padre is not null and idPedidoCompraLinea_Padre in (" + str_Ids_Juntas + ")";
				        Entity.Database.ExecuteSqlCommand(str_Sql, new SqlParameter("@fechaBorrado", dtm_FechaBorrado));
				
				        // Then the listed lines themselves. A listed line that is also a child of
				        // another listed line is stamped twice with the same value.
				        str_Sql = " UPDATE COM_PedidosComprasLineas set fechaBorrado=@fechaBorrado " + 
                        " WHERE id in (" + str_Ids_Juntas + ")";
				        Entity.Database.ExecuteSqlCommand(str_Sql, new SqlParameter("@fechaBorrado", dtm_FechaBorrado));
			        }
                }
            }
            catch (Control_Errores)
            {
                // Already in the application's error type, so it is rethrown unchanged instead of
                // being wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Wraps the error with a location tag naming this class and method.
                throw new Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Borrar", true);
            }
            finally
            {
                // Runs on success and on failure alike. It closes the connection, then releases
                // the context.
                Entity.Database.Connection.Close();
                Entity.Dispose();
            }
            // Reached only when no exception escaped.
            return Devolver;
        }

    	#region LISTADOSECUNDARIO
        /// <summary>
        /// Every list in this region starts as null and is only ever assigned in other methods.
        /// </summary>
        private List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO = null;
        private List<BrireRio.MAE_Embalajes> g_lst_MAE_Embalajes_ListadoSecundario = null;
        private List<long> g_lst_Embalajes_ListadoSecundario = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_ListadoSecundario = null;
        private List<BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_ListadoSecundario = null;
        /// <summary>
        /// Static and shared by all instances. It is read when each instance's flag array is
        /// created, so changing it later does not resize arrays that already exist.
        /// </summary>
        private static int g_int_TotalHilos_ListadoSecundario = 3;
        /// <summary>
        /// One flag per count, all false on creation.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_ListadoSecundario = new bool[g_int_TotalHilos_ListadoSecundario];
	    #endregion

        #region OBTENER

        /// <summary>
        /// Typed dynamic, so member access on it is checked only at run time.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Thirteen flags for this region, the largest count in the class.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 13;
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
    	#endregion

        #region EN PROMOCION
        /// <summary>
        /// Starts as null like the other region lists.
        /// </summary>
        private List<INTERNO_COM_PedidosComprasLineas_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion = null;
        private List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> g_lst_MAE_Proveedores_CodigosArticuloProveedor_EnPromocion = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_EnPromocion = null;
        private List<BrireRio.MAE_Embalajes> g_lst_MAE_Embalajes_EnPromocion = null;
        private List<long> g_lst_Embalajes_EnPromocion = null;
        private List<BrireRio.GEN_Almacenes> g_lst_GEN_Almacenes_EnPromocion = null;
        private List<BrireRio.MAE_NomenclaturasPrecios> g_lst_MAE_NomenclaturasPrecios_EnPromocion = null;
        private List<BrireRio.GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos_EnPromocion = null;
        private List<BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_EnPromocion = null;
        private List<BrireRio.MAE_Ubicaciones> g_lst_MAE_Ubicaciones_EnPromocion = null;
        /// <summary>
        /// Sizes the eight-entry flag array below.
        /// </summary>
        private static int g_int_TotalHilos_EnPromocion = 8;
        /// <summary>
        /// All eight flags start false.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_EnPromocion = new bool[g_int_TotalHilos_EnPromocion];
	    #endregion

        #region INTERNOMODELOLISTADO
        private List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasLineas_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado = null;
        private List<BrireRio.MAE_Embalajes> g_lst_MAE_Embalajes_InternoModeloListado = null;
        private List<long> g_lst_Embalajes_InternoModeloListado = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_InternoModeloListado = null;
        private List<BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_InternoModeloListado = null;
        /// <summary>
        /// Same count of three as the secondary listing region.
        /// </summary>
        private static int g_int_TotalHilos_InternoModeloListado = 3;
        private bool[] g_bol_Hilos_Terminados_InternoModeloListado = new bool[g_int_TotalHilos_InternoModeloListado];
	    #endregion

        #region INTERNOMODELO
        /// <summary>
        /// A single listing model, not a list, unlike the neighbouring regions.
        /// </summary>
        private INTERNO_COM_PedidosComprasLineas_Listado_Modelo g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo = null;
        /// <summary>
        /// Sizes the four-entry flag array below.
        /// </summary>
        private static int g_int_TotalHilos_InternoModelo = 4;
        private bool[] g_bol_Hilos_Terminados_InternoModelo = new bool[g_int_TotalHilos_InternoModelo];
	    #endregion

        #region PORCABECERA_SIMPLE
        private List<BrireRio.COM_PedidosComprasLineas> g_lst_COM_PedidosComprasLineas_PorCabecera_Simple = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_PorCabecera_Simple = null;
        /// <summary>
        /// This region has a single flag.
        /// </summary>
        private static int g_int_TotalHilos_PorCabecera_Simple = 1;
        private bool[] g_bol_Hilos_Terminados_PorCabecera_Simple = new bool[g_int_TotalHilos_PorCabecera_Simple];
	    #endregion

        #region PORCABECERA
        private List<INTERNO_COM_PedidosComprasLineas_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera = null;
        private List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> g_lst_MAE_Proveedores_CodigosArticuloProveedor_PorCabecera = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_PorCabecera = null;
        private List<BrireRio.MAE_Embalajes> g_lst_MAE_Embalajes_PorCabecera = null;
        private List<long> g_lst_Embalajes_PorCabecera = null;
        private List<BrireRio.GEN_Almacenes> g_lst_GEN_Almacenes_PorCabecera = null;
        private List<BrireRio.MAE_NomenclaturasPrecios> g_lst_MAE_NomenclaturasPrecios_PorCabecera = null;
        private List<BrireRio.GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos_PorCabecera = null;
        private List<BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_PorCabecera = null;
        private List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo> g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo_PorCabecera = null;
        /// <summary>
        /// Same element type as the field above it but without the region suffix, so the two are
        /// separate lists.
        /// </summary>
        private List<INTERNO_COM_PedidosComprasLineas_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Modelo = null;
        /// <summary>
        /// Sizes the nine-entry flag array below.
        /// </summary>
        private static int g_int_TotalHilos_PorCabecera = 9;
        private bool[] g_bol_Hilos_Terminados_PorCabecera = new bool[g_int_TotalHilos_PorCabecera];
	    #endregion

        #region PORIDS
        /// <summary>
        /// Holds plain objects, while the matching fields in other regions use the listing model
        /// type.
        /// </summary>
        private List<object> g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids = null;
        private List<BrireRio.MAE_Embalajes> g_lst_MAE_Embalajes_Porids = null;
        private List<long> g_lst_Embalajes_Porids = null;
        private List<BrireRio.MAE_Articulos> g_lst_MAE_Articulos_Porids = null;
        private List<BrireRio.GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_Porids = null;
        private static int g_int_TotalHilos_Porids = 3;
        private bool[] g_bol_Hilos_Terminados_Porids = new bool[g_int_TotalHilos_Porids];
	    #endregion

        #region PORID
        /// <summary>
        /// A single entity for this region, with no flag array.
        /// </summary>
        private BrireRio.COM_PedidosComprasLineas g_mdl_COM_PedidosComprasLineas = null;
	    #endregion

        #region PORIDSSIMPLE
        /// <summary>
        /// A list of entities for this region, also with no flag array.
        /// </summary>
        private List<BrireRio.COM_PedidosComprasLineas> g_lst_COM_PedidosComprasLineas = null;
	    #endregion
    }
}
