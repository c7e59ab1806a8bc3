/*
 * Fills the secondary grid listing of COM_PedidosComprasCabecera rows with one raw SQL query, then
 * attaches to each row its matching GEN_EjerciciosActivos_Empresa record and its Anexos records.
 * Parent filter options select the idEjercicio date range, the supplier and the article
 * conditions, and the requested related-field names decide which tables are joined. After the
 * query, the Ejercicios are assigned on the calling thread while one worker thread loads the
 * Anexos into a shared field. The caller polls a shared array of completion flags before spreading
 * the Anexos over the rows by id. The F3 members return null or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using CalraVo._0_Modelos;
using System.Data.Entity;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region CONSULTA (Obtención de información) PARA GRID SECUNDARIO

        protected override void ConsultaRellenar_Listado_Secundario(
            Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionadas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The query below appends this fragment with no AND of its own before the next
            // parenthesised condition, so it relies on Usar_AND_Final to end a non-empty fragment
            // with AND.
            string str_Where_IN_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Usar_AND_Final, _lst_ids);

            // These defaults mean no filter: false for the date range, -1 for the ids and "" for
            // the option names. Each later condition tests them to choose between a real predicate
            // and the neutral 1 = 1.
            bool bol_FiltrarPorTemporada = false;
            DateTime? ndt_FiltroFechaInicioTemporada = null;
            DateTime? ndt_FiltroFechaFinTemporada = null;
            long lng_idProveedor = -1;
            string str_OpcionMaestroProveedor = "";
            long lng_idArticulo = -1;
            string str_OpcionMaestroArticulo = "";

            GEN_EjerciciosActivos_Empresa obj_GEN_EjerciciosActivos_Empresa = null;
            // With duplicate entries of one kind, the last supplier or article entry wins. An
            // idEjercicio entry whose lookup returns null leaves any range set by an earlier entry
            // in place.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (INTERNO_Filtro_OpcionPadre_Modelo item in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    if (item.NOMBRE_CAMPO.Equals("idEjercicio"))
                    {
                        // Only a record that is found turns on the date filter. An unknown id
                        // leaves the listing unfiltered by date.
                        obj_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(item.VALOR);
                        if (obj_GEN_EjerciciosActivos_Empresa != null)
                        {
                            bol_FiltrarPorTemporada = true;
                            ndt_FiltroFechaInicioTemporada = obj_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                            ndt_FiltroFechaFinTemporada = obj_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                        }
                    }
                    else if (item.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        lng_idProveedor = item.VALOR;
                        str_OpcionMaestroProveedor = item.NOMBRE_CAMPO;
                    }
                    else if (item.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        lng_idArticulo = item.VALOR;
                        str_OpcionMaestroArticulo = item.NOMBRE_CAMPO;
                    }
                }
            }
            //Ids Pedido
            List<long> lst_idsPedidoCompraCabecera_Filtrados = null;
            // The option name is stored whatever its value, but the lines are searched only for a
            // value above -1. With a value of -1 or below the list stays null, and the article
            // condition becomes 1 <> 1, which returns no rows.
            if (lng_idArticulo > -1)
            {
                COM_PedidosComprasLineas_Datos obj_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();
                lst_idsPedidoCompraCabecera_Filtrados = obj_COM_PedidosComprasLineas_Datos.Obtener_IdsPedidosComprasCabecera_PorIdArticulo(lng_idArticulo);
            }
            // Ninguno is used because this fragment sits inside its own parentheses, which are
            // already followed by ") AND". It is used only when the list has at least one id.
            string str_Where_IN_Ids2 = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Ninguno, lst_idsPedidoCompraCabecera_Filtrados);

            // Each optional relation yields either real columns or '' / NULL placeholders under
            // the same aliases, so SqlQuery always maps onto one model shape whichever joins are
            // present. For example, a request holding only "Proveedor_RazonSocial" adds a single
            // MAE_Proveedores join and leaves Proveedor_Codigo as ''. CTA_PredefinidosCabeceras is
            // joined up to three times, as AUX1, AUX2 and AUX3, one alias per predefined id
            // column. The ClaveAnalitica fragment has no trailing comma because it ends the select
            // list. Every WHERE condition is bracketed and joined by AND, so an unused one becomes
            // 1 = 1. The field list must not be null, because Contains is called on it directly.
            string str_Query = @" SELECT id = COM_PedidosComprasCabecera.id,Seleccionar = convert(bit,0),numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento,descripcion = COM_PedidosComprasCabecera.descripcion,fecha = COM_PedidosComprasCabecera.fecha,estado = COM_PedidosComprasCabecera.estado,situacion = COM_PedidosComprasCabecera.situacion,descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago,descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura,referencia = COM_PedidosComprasCabecera.referencia,fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista,recargo = COM_PedidosComprasCabecera.recargo,autorizado = COM_PedidosComprasCabecera.autorizado,total=COM_PedidosComprasCabecera.total,total_baseImponible=COM_PedidosComprasCabecera.total_baseImponible,total_bruto=COM_PedidosComprasCabecera.total_bruto,total_descuentoFinalFactura=COM_PedidosComprasCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_PedidosComprasCabecera.total_descuentoProntoPago,total_impuesto=COM_PedidosComprasCabecera.total_impuesto,total_recargo=COM_PedidosComprasCabecera.total_recargo,idEmpresa = COM_PedidosComprasCabecera.idEmpresa,idDelegacion = COM_PedidosComprasCabecera.idDelegacion,idProveedor = COM_PedidosComprasCabecera.idProveedor,idMoneda = COM_PedidosComprasCabecera.idMoneda,idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera,idEmpleado = COM_PedidosComprasCabecera.idEmpleado,idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido,idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion,idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion,idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica," +
                    (_lst_CamposConRelacionABuscar.Contains("Empresa") ?
                        @"Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado,"
                        :
                        @"Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ?
                        @"Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado,"
                        :
                        @"Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ?
                        @"Proveedor_Codigo = MAE_Proveedores.codigo,"
                        :
                        @"Proveedor_Codigo = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ?
                        @"Proveedor_RazonSocial = MAE_Proveedores.razonSocial,"
                        :
                        @"Proveedor_RazonSocial = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ?
                        @"Proveedor_NombreComercial = MAE_Proveedores.nombreComercial,"
                        :
                        @"Proveedor_NombreComercial = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Moneda") ?
                        @"Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado,"
                        :
                        @"Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ?
                        @"ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado,"
                        :
                        @"ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("Empleado") ?
                        @"Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado,"
                        :
                        @"Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ?
                        @"PredefinidoCabeceraPedido_Codigo = AUX1.codigo,PredefinidoCabeceraPedido_Descripcion = AUX1.descripcion,PredefinidoCabeceraPedido_FechaBorrado = AUX1.fechaBorrado,"
                        :
                        @"PredefinidoCabeceraPedido_Codigo = '',PredefinidoCabeceraPedido_Descripcion = '',PredefinidoCabeceraPedido_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ?
                        @"PredefinidoCabeceraCancelacion_Codigo = AUX2.codigo,PredefinidoCabeceraCancelacion_Descripcion = AUX2.descripcion,PredefinidoCabeceraCancelacion_FechaBorrado = AUX2.fechaBorrado,"
                        :
                        @"PredefinidoCabeceraCancelacion_Codigo = '',PredefinidoCabeceraCancelacion_Descripcion = '',PredefinidoCabeceraCancelacion_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ?
                        @"PredefinidoCabeceraAnulacion_Codigo = AUX3.codigo,PredefinidoCabeceraAnulacion_Descripcion = AUX3.descripcion,PredefinidoCabeceraAnulacion_FechaBorrado = AUX3.fechaBorrado,"
                        :
                        @"PredefinidoCabeceraAnulacion_Codigo = '',PredefinidoCabeceraAnulacion_Descripcion = '',PredefinidoCabeceraAnulacion_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ?
                        @"ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado"
                        :
                        @"ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
                    @" FROM COM_PedidosComprasCabecera" +
                    (_lst_CamposConRelacionABuscar.Contains("Empresa") ? @" LEFT JOIN GEN_Empresas ON COM_PedidosComprasCabecera.idEmpresa = GEN_Empresas.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? @" LEFT JOIN GEN_Delegaciones ON COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                    (((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo")) ||
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial")) ||
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial"))) ?
                        @" LEFT JOIN MAE_Proveedores ON COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Moneda") ? @" LEFT JOIN GEN_Monedas ON COM_PedidosComprasCabecera.idMoneda = GEN_Monedas.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? @" LEFT JOIN GEN_ImpuestosCabecera ON COM_PedidosComprasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Empleado") ? @" LEFT JOIN MAE_Empleados ON COM_PedidosComprasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? @" LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = AUX1.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? @" LEFT JOIN CTA_PredefinidosCabeceras AS AUX2 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = AUX2.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? @" LEFT JOIN CTA_PredefinidosCabeceras AS AUX3 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = AUX3.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? @" LEFT JOIN CTA_ClavesAnaliticas ON COM_PedidosComprasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                    @" WHERE " +
                    " ( COM_PedidosComprasCabecera.fechaBorrado is null ) AND " +
                    " ( " + (_lng_id > -1 ? "COM_PedidosComprasCabecera.id=@id " : " 1 = 1 ") + " ) AND " +
                    str_Where_IN_Ids +
                    " ( " + (str_OpcionMaestroProveedor != "" ? "COM_PedidosComprasCabecera.idProveedor=@idProveedor " : " 1 = 1 ") + " ) AND " +
                    " ( " + (str_OpcionMaestroArticulo != "" ? ((lst_idsPedidoCompraCabecera_Filtrados == null || lst_idsPedidoCompraCabecera_Filtrados.Count <= 0) ? " 1 <> 1 " : str_Where_IN_Ids2) : " 1 = 1 ") + " ) AND " +
                    " ( " + (bol_FiltrarPorTemporada ? "COM_PedidosComprasCabecera.fecha <=@TemporadaFin AND COM_PedidosComprasCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) ";

            // Parameters are added under exactly the same tests that put their placeholders into
            // the text, so each name in the query has a value and no extra names are sent.
            List<SqlParameter> lst_Parametros = new List<SqlParameter>();
            if (_lng_id > -1)
            {
                lst_Parametros.Add(new SqlParameter("@id", _lng_id));
            }
            if (str_OpcionMaestroProveedor != "")
            {
                lst_Parametros.Add(new SqlParameter("@idProveedor", lng_idProveedor));
            }
            // The range is inclusive at both ends: fecha >= TemporadaInicio and fecha <=
            // TemporadaFin. The order in which the two parameters are added does not matter,
            // because they bind by name.
            if (bol_FiltrarPorTemporada)
            {
                lst_Parametros.Add(new SqlParameter("@TemporadaFin", ndt_FiltroFechaFinTemporada.Value));
                lst_Parametros.Add(new SqlParameter("@TemporadaInicio", ndt_FiltroFechaInicioTemporada.Value));
            }

            // Database.SqlQuery takes its parameters as a params object array.
            object[] array_Parametros = lst_Parametros.ToArray();

            // The result is kept in a shared field because the Ejercicios helper and the Anexos
            // worker thread both read it instead of receiving it as an argument.
            g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO =
                _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_PedidosComprasCabecera_Listado_Modelo>(str_Query, array_Parametros).ToList();

            //Para este tipo de datos el ListadoSecundario lleva asociado más datos, se rellenan en esta parte
            if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO != null &&
                g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count > 0)
            {
                // This runs on the calling thread before the worker starts, and it writes only to
                // the rows' Ejercicios_Empresa property.
                Agregar_Ejercicios_ListadoSecundario(_lng_idEmpresaSeleccionada);

                // Every flag is reset before the worker starts. The wait below ends only when
                // every flag in the array reads true, and the single worker started here sets
                // index 0.
                for (int i = 0; i < g_int_TotalHilos_ListadoSecundario; i++)
                {
                    g_bol_Hilos_Terminados_ListadoSecundario[i] = false;
                }

                // The worker reads the listing field that has already been filled above, so it
                // must not start before the query has run.
                ThreadStart obj_ThreadStart_1 = new ThreadStart(Obtener_Anexos_Modelo_Obtener_ListadoSecundario);
                Thread obj_Thread_1 = new Thread(obj_ThreadStart_1);
                obj_Thread_1.Start();

                // Polls the flags every 10 ms and stops once a full pass over the array finds no
                // false entry.
                bool bol_HilosAcabados = false;
                while (!bol_HilosAcabados)
                {
                    bol_HilosAcabados = true;
                    foreach (bool item in g_bol_Hilos_Terminados_ListadoSecundario)
                    {
                        if (!item)
                        {
                            bol_HilosAcabados = false;
                            break;
                        }
                    }
                    Thread.Sleep(10);
                }

                // If the worker produced no Anexos, or an empty list, the rows'
                // COM_PedidosComprasCabecera_Anexos property is not assigned here.
                foreach (INTERNO_COM_PedidosComprasCabecera_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO)
                {
                    //Anexos
                    if (g_lst_COM_PedidosComprasCabecera_Anexos_ListadoSecundario != null && g_lst_COM_PedidosComprasCabecera_Anexos_ListadoSecundario.Count > 0)
                    {
                        // Each row scans the whole Anexos list and keeps the entries whose
                        // idPedidoCompraCabecera equals the row id.
                        mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.COM_PedidosComprasCabecera_Anexos =
                            g_lst_COM_PedidosComprasCabecera_Anexos_ListadoSecundario.Where(m => m.idPedidoCompraCabecera == mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.id).ToList();
                    }
                }
            }
        }

        //Ejercicio del que forma parte el Pedido actual (depende de la Fecha del Pedido)
        private void Agregar_Ejercicios_ListadoSecundario(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // Loads every GEN_EjerciciosActivos_Empresa record of the selected company once,
                // then matches them in memory against each row. If the loader returns null, the
                // rows get nothing.
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_PedidosComprasCabecera_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO)
                    {
                        // Picks the first record, in list order, whose temporada range contains
                        // the order fecha at both ends inclusively. If the ranges overlap, the
                        // earlier record wins; if none matches, FirstOrDefault leaves the property
                        // null.
                        mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is rethrown unchanged. Any other exception is wrapped below
                // with the location string of this method.
                throw;
            }
            catch (Exception e_Exception)
            {
                throw new Control_Errores("", e_Exception, "COM_PedidosComprasCabecera_Datos/Agregar_Ejercicios_ListadoSecundario", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by ConsultaRellenar_Listado_Secundario. It sends the
        /// ids of all listed rows in one call, and the results land in the shared Anexos field for
        /// the caller to spread by id.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener_ListadoSecundario()
        {
            try
            {
                COM_PedidosComprasCabecera_Anexos_Datos obj_COM_PedidosComprasCabecera_Anexos_Datos = new COM_PedidosComprasCabecera_Anexos_Datos();
                g_lst_COM_PedidosComprasCabecera_Anexos_ListadoSecundario = obj_COM_PedidosComprasCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Select(x => x.id).ToList());
            }
            catch (Control_Errores) { }
            finally
            {
                // Set in finally so the caller's wait loop ends even after the Control_Errores
                // caught above, which is swallowed. Index 0 is this worker's slot in the flag
                // array.
                g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
            }
        }

        #endregion CONSULTA (Obtención de información) PARA GRID SECUNDARIO

        #region CONSULTA (Obtención de información) PARA F3

        /// <summary>
        /// With no F3 filter combo for this model, callers always receive null, whatever filter or
        /// search field is passed.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada,
                                            long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //En este modelo no existe combo de filtro para modelo F3
            return null;
        }

        /// <summary>
        /// Like Obtener_F3, this always returns null whatever id is passed.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
                                                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //En este modelo no existe combo de filtro para modelo F3
            return null;
        }

        /// <summary>
        /// The body is empty, so this override fills no F3 data.
        /// </summary>
        protected override void ConsultaRellenar_F3(
            Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }

        #endregion CONSULTA (Obtención de información) PARA F3
    }
}
