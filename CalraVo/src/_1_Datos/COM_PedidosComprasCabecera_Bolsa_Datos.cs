#region Librerías
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
#endregion

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data access for the validated user's tray of purchase orders. It lists the orders in the
    /// tray, adds orders without duplicates and removes them. The single-record, F3 and secondary
    /// methods return null or do nothing here.
    /// </summary>
    public class COM_PedidosComprasCabecera_Bolsa_Datos: ABS_Datos
    {

        /// <summary>
        /// Holds the rows of the last tray query. ConsultaRellenar_Listado overwrites it, and the
        /// public listing methods read it afterwards, so one instance serves one query at a time.
        /// </summary>
        public List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo = new List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo>();

        #region Listado

        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve de manera masiva el listado general de la vista en una lista de  objetos
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <returns>Devuelve en un lista de objetos o una lista nula</returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<object> lst_mdl_Devolver = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is off because the rows come from raw SQL, and related data is
                // joined explicitly.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Consulta
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_PedidosComprasCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty tray gives null rather than an empty list, so callers must check for
                // null.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    lst_mdl_Devolver = g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }

            }
            catch (Control_Errores)
            {
                // Errors already wrapped in Control_Errores pass through unchanged, so they are
                // not wrapped twice.
                throw;
            }
            catch (Exception excepcion)
            {
                // Any other exception is wrapped with this method's location for error reporting.
                throw new Control_Errores("", excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed and the context disposed whether the query succeeds or
                // throws.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return lst_mdl_Devolver;

        }

        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve el registro 
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <param name="_lng_id">Id del registro a devolver</param>
        /// <param name="_lst_ids">Lista de id's a filtrar al devolver el registro</param>
        /// <returns>Devuelve el objeto consultado o un valor nulo</returns>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            // The context is created per call and released in the finally block.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object mdl_Devolver = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Consulta
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_PedidosComprasCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    // The result is the full list of matching rows cast to objects, returned as a
                    // List<object> inside the object.
                    mdl_Devolver = g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _excepcion)
            {
                throw new Control_Errores("", _excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return mdl_Devolver;


        }

        /// <summary>
        /// Método que realizar la consulta de la vista principal de los datos. 
        /// Método a implementar por cada tabla para poder realizar las consultar directamente a la tabla.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Objeto del contexto de la base datos</param>
        /// <param name="_lst_idEmpresasRelacionadas">Ids de empresas relacionadas</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lng_id">Id del registro a devolver o -1 si se devuelve la lista de registros entera.</param>
        /// <param name="_lst_ids">Lista de id's a filtrar al devolver el registro</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Every optional relation emits the same column names whether or not it is requested.
            // Requested relations read the real columns; the rest get '' for texts and NULL for
            // deletion dates. This keeps the column set fixed for mapping onto the listing model.
            // Each relation name must appear both in the SELECT part and in the matching LEFT
            // JOIN, or the query refers to a table that is not joined. The three predefined
            // headers come from the same table, so they are joined under the aliases AUX1, AUX2
            // and AUX3. The ClaveAnalitica fragment has no trailing comma because it is the last
            // column before FROM. The supplier table is joined once if any of its three fields is
            // requested. The INNER JOIN on the tray limits the rows to orders in the validated
            // user's tray, and orders with a deletion date are left out.
            try
            {
                
                if (_lst_CamposConRelacionABuscar == null)
                {
                    _lst_CamposConRelacionABuscar = new List<string> { "Empresa", "Delegacion", "Proveedor_Codigo", "Proveedor_RazonSocial", "Proveedor_NombreComercial", "Moneda", "ImpuestoCabecera", "Empleado", "PredefinidoCabeceraPedido", "PredefinidoCabeceraCancelacion", "PredefinidoCabeceraAnulacion", "ClaveAnalitica" };
                }

                //Consulta T-SQL
                string str_consulta = @" SELECT 
                                         id = COM_PedidosComprasCabecera.id,
                                         Seleccionar = convert(bit,0),
                                         numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento,
                                         descripcion = COM_PedidosComprasCabecera.descripcion,
                                         fecha = COM_PedidosComprasCabecera.fecha,
                                         estado = COM_PedidosComprasCabecera.estado,
                                         situacion = COM_PedidosComprasCabecera.situacion,
                                         descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago,
                                         descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura,
                                         referencia = COM_PedidosComprasCabecera.referencia,
                                         fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista,
                                         recargo = COM_PedidosComprasCabecera.recargo,
                                         autorizado = COM_PedidosComprasCabecera.autorizado,total=COM_PedidosComprasCabecera.total,total_baseImponible=COM_PedidosComprasCabecera.total_baseImponible,total_bruto=COM_PedidosComprasCabecera.total_bruto,total_descuentoFinalFactura=COM_PedidosComprasCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_PedidosComprasCabecera.total_descuentoProntoPago,total_impuesto=COM_PedidosComprasCabecera.total_impuesto,total_recargo=COM_PedidosComprasCabecera.total_recargo,
                                         idEmpresa = COM_PedidosComprasCabecera.idEmpresa,
                                         idDelegacion = COM_PedidosComprasCabecera.idDelegacion,
                                         idProveedor = COM_PedidosComprasCabecera.idProveedor,
                                         idMoneda = COM_PedidosComprasCabecera.idMoneda,
                                         idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera,
                                         idEmpleado = COM_PedidosComprasCabecera.idEmpleado,
                                         idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido,
                                         idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion,
                                         idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion,
                                         idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica,
                                         " +
                                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                                        (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? "PredefinidoCabeceraPedido_Codigo = AUX1.codigo,PredefinidoCabeceraPedido_Descripcion = AUX1.descripcion,PredefinidoCabeceraPedido_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabeceraPedido_Codigo = '',PredefinidoCabeceraPedido_Descripcion = '',PredefinidoCabeceraPedido_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? "PredefinidoCabeceraCancelacion_Codigo = AUX2.codigo,PredefinidoCabeceraCancelacion_Descripcion = AUX2.descripcion,PredefinidoCabeceraCancelacion_FechaBorrado = AUX2.fechaBorrado," : "PredefinidoCabeceraCancelacion_Codigo = '',PredefinidoCabeceraCancelacion_Descripcion = '',PredefinidoCabeceraCancelacion_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? "PredefinidoCabeceraAnulacion_Codigo = AUX3.codigo,PredefinidoCabeceraAnulacion_Descripcion = AUX3.descripcion,PredefinidoCabeceraAnulacion_FechaBorrado = AUX3.fechaBorrado," : "PredefinidoCabeceraAnulacion_Codigo = '',PredefinidoCabeceraAnulacion_Descripcion = '',PredefinidoCabeceraAnulacion_FechaBorrado = NULL ,") +
                                        (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
                                        @" FROM COM_PedidosComprasCabecera" +
                                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_PedidosComprasCabecera.idEmpresa = GEN_Empresas.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? " LEFT JOIN MAE_Proveedores ON COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_PedidosComprasCabecera.idMoneda = GEN_Monedas.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_PedidosComprasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_PedidosComprasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = AUX1.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX2 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = AUX2.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX3 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = AUX3.id" : "") +
                                        (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_PedidosComprasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                                        @" INNER JOIN COM_PedidosComprasCabecera_Bolsa ON COM_PedidosComprasCabecera_Bolsa.idPedidoCompraCabecera=COM_PedidosComprasCabecera.id WHERE  ( COM_PedidosComprasCabecera.fechaBorrado is null ) AND COM_PedidosComprasCabecera_Bolsa.idUsuario=" + Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +
                                        //Se utiliza un 1=1 para poder concatenar opciones con and a continuación
                                        @" and " + (_lng_id > -1 ? @"COM_PedidosComprasCabecera_Bolsa.idPedidoCompraCabecera=@id" : "1 = 1");


                //Parametros
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // The @id parameter is added only when the query text contains @id, that is, when
                // _lng_id is greater than -1. Both checks must use the same condition, or the
                // command fails for a missing or unused parameter. The id is the order id the
                // listing shows (COM_PedidosComprasCabecera_Bolsa.idPedidoCompraCabecera).
                if (_lng_id > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                }

                
                //Ejecución de la consulta
                g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo>(str_consulta, lst_Parametros.ToArray()).ToList();


                if(g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Count > 0)
                {
                    // Fiscal years are only looked up when the query returned rows, so an empty
                    // tray costs no extra query.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }


            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _excepcion)
            {
                throw new Control_Errores("", _excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Links each row in g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo to the
        /// company's fiscal year by the order date. It must run after the query has filled that
        /// list, because it works on the list in place.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // The fiscal years are read once for the selected company and reused for every
                // row. The lookup runs in memory rather than once per order.
                List<BrireRio.GEN_EjerciciosActivos_Empresa> lst_mdl_Ejercicios_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // With no fiscal years returned, the rows keep whatever Ejercicios_Empresa they
                // were mapped with from the query.
                if (lst_mdl_Ejercicios_Empresa != null)
                {
                    foreach(CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo)
                    {
                        // An order gets the first active fiscal year whose season contains its
                        // date, with both ends inclusive. A fiscal year running 01/01 to 31/12
                        // matches orders dated on either of those days. If no season covers the
                        // date, Ejercicios_Empresa is left null.
                        mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_mdl_Ejercicios_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _excepcion)
            {
                throw new Control_Errores("", _excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }



        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve de manera masiva el listado general secundario de la vista en una lista de  objetos
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <returns>Devuelve en un lista de objetos o una lista nula</returns>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            // The tray has no secondary listing, so this always returns null.
            List<object> lst_mdl_Devolver = null;
            return lst_mdl_Devolver;

        }

        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve el registro 
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <param name="_lng_id">Id del registro a devolver</param>
        /// <param name="_lst_ids">Lista de id's a filtrar al devolver el registro</param>
        /// <returns>Devuelve el objeto consultado o un valor nulo</returns>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            // The tray has no secondary record, so this always returns null.
            object mdl_Devolver = null;
            return mdl_Devolver;

        }

        /// <summary>
        /// Método que realizar la consulta de la vista principal de los datos. 
        /// Método a implementar por cada tabla para poder realizar las consultar directamente a la tabla.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Objeto del contexto de la base datos</param>
        /// <param name="_lst_idEmpresasRelacionadas">Ids de empresas relacionadas</param>
        /// <param name="_lst_CamposConRelacionABuscar">Relación de tablas secundarias a buscar en la consulta de datos. Este parámetro es opcional, si es null se buscarán en todas las tablas relacionadas.</param>
        /// <param name="_lng_id">Id del registro a devolver o -1 si se devuelve la lista de registros entera.</param>
        /// <param name="_lst_ids">Lista de id's a filtrar al devolver el registro</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion


        #region F3

        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve listado en listado filtrado y para F3.
        /// </summary>
        /// <param name="_str_filtro">Registro por los que filtrar la búsqueda</param>
        /// <param name="_str_CampoBusqueda">Campo en el que filtrar la búsqueda</param>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <returns>Devuelve un objeto o valor nulo</returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The tray has no F3 lookup, so this always returns null.
            return null;
        }



        /// <summary>
        /// Método que consulta en el contexto de datos y devuleve listado en listado filtrado y para F3 por un id.
        /// </summary>
        /// <param name="_lng_id">Id del registro a devolver</param>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        /// <returns>Devuelve un objeto o valor nulo</returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The tray has no F3 lookup by id, so this always returns null.
            return null;
        }


        /// <summary>
        /// Método que realizar la consulta de la vista principal de los datos F3. 
        /// Método a implementar por cada tabla para poder realizar las consultar directamente a la tabla.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Objeto del contexto de la base datos</param>
        /// <param name="_lng_idEmpresaSeleccionada">Id de la empresa seleccionada por defecto</param>
        /// <param name="_lng_idEjercicioActual">Id del ejercicio en curso por defecto</param>
        /// <param name="_lst_idEmpresasRelacionadas">Ids de empresas relacionadas</param>
        /// <param name="_str_CampoBusqueda">Campo en el que filtrar la búsqueda</param>
        /// <param name="_str_Filtro">Registro por los que filtrar la búsqueda</param>
        /// <param name="_lng_id">Id del registro a devolver o -1 si se devuelve la lista de registros entera.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de las opciones del grupo de búsqueda</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista de objetos por los que se pueden filtrar los datos pasados a través de los valores de la búsqueda</param>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }



        /// <summary>
        /// Método que consulta un registro
        /// </summary>
        /// <param name="_lng_id">Id</param>
        /// <returns>Devuelve un objeto o devuelve un valor nulo</returns>
        public override dynamic Obtener(long _lng_id)
        {
            // Tray rows are not read individually, so this always returns null.
            return null;

        }


        #endregion


        #region Grabar
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            
            // The context is created per call and released in the finally block.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be a List<long> of purchase order ids. Any other type throws
                // an InvalidCastException, which the catch below wraps.
                List<long> lst_id = (List<long>)_mdl_obj;

                // A null or empty list writes nothing and still reports success.
                if (lst_id != null && lst_id.Count>0)
                {
                    string sql = "";

                    // One INSERT is appended per id, and the whole batch is sent as a single
                    // command. NOT EXISTS skips an order already in this user's tray. Adding ids 5
                    // and 5 again, or an id that is already present, leaves one row per order and
                    // user.
                    foreach (long id in lst_id)
                    {
                        sql = sql + @" INSERT COM_PedidosComprasCabecera_Bolsa (idPedidoCompraCabecera,idUsuario) " +
                                    @" SELECT  " + id.ToString() + ", " + Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +
                                     " WHERE " +
                                     " NOT EXISTS " +
                                     " (    " +
                                     " SELECT " +
                                     " 1 " +
                                     " FROM   " +
                                     "   COM_PedidosComprasCabecera_Bolsa  " +
                                     " WHERE  " +
                                     "   idPedidoCompraCabecera = " + id.ToString() + " and " +
                                    @"   idUsuario = " + Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +
                                     "  ) ";
                    }


                    //Ejecutar sql

                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(sql);
                }

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            

            return mdl_INTERNO_ValorDevuelto_Modelo;

        }
        #endregion


        #region Borrar

        /// <summary>
        /// Método no utilizado en este fichero.
        /// </summary>
        /// <param name="_lng_id">Id del objeto</param>
        /// <returns>Devuelve un valor nulo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            //No se utiliza para este fichero ya que no hay que borrar registros individualmente
            return null;
        }

        /// <summary>
        /// Método no utilizado en este fichero.
        /// </summary>
        /// <param name="_lng_id">Id del objeto</param>
        /// <param name="_lng_idAuxiliar">Id auxiliar que se utiliza entidades superiores para escribirtodos los registro auxiliares cuyo id sea igual al lng_ID superior.</param>
        /// <returns>Devuelve un valor nulo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            //No se utiliza para este fichero ya que no hay que borrar registros individualmente
            return null;
        }



        /// <summary>
        /// Método que elimina de la bolsa del usuario validado los pedidos indicados.
        /// </summary>
        /// <param name="_mdl_obj">Lista con los ids de los pedidos</param>
        /// <returns>Devuelve en un MDL_INTERNO_ValorDevuelto lo resultante de la operación realizado</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {

            
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // The context is created per call and released in the finally block.
            Selsaro_Entities _obj_Selsaro_Entities = null;


            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be a List<long> of purchase order ids, not tray row ids.
                List<long> lst_id = (List<long>)_mdl_obj;

                // A null or empty list deletes nothing, which also avoids building an empty IN
                // list.
                if (lst_id != null && lst_id.Count > 0)
                {
                    // Builds the IN list contents from the ids through the shared helper.
                    string ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_id);


                    // The delete is limited to the validated user, so the same orders in other
                    // users' trays stay untouched.
                    string str_consulta = @" DELETE FROM COM_PedidosComprasCabecera_Bolsa WHERE idPedidoCompraCabecera in ( " + ids + @" ) AND idUsuario =@idUsuario ";

                    //Parametros
                    List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                    lst_Parametros.Add(new SqlParameter("@idUsuario", Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    //Ejecución de la consulta
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_consulta, lst_Parametros.ToArray());
                }

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_PedidosComprasCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }


            return mdl_INTERNO_ValorDevuelto_Modelo;



        }

        #endregion

    }
}
