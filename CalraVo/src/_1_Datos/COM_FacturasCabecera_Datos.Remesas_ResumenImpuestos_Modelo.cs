// ____________________________________________________________________________________________________
// SELSARO - INICIO NAMESPACES
// ____________________________________________________________________________________________________

using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using System.Reflection;

using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Threading;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_General;

// ____________________________________________________________________________________________________
// SELSARO - FIN NAMESPACES
// ____________________________________________________________________________________________________

namespace CalraVo._1_Datos
{
    /// <summary>
    /// 1) SIDRA - MODULO DE DATOS
    /// 2) CLASE: COM_FacturasCabecera
    /// 3) FECHA CREACION: viernes, 03 de diciembre de 2021 14:16:24
    /// </summary>
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// 1) TIPOS DE DATOS 
        /// 2) FECHA: 03/12/2021 14:16:24
        /// 3) DESCRIPCION: Función para obtener el listado de las facturas de compras para las remesas automáticas.
        /// </summary>
        // INI-METODO
        public List<INTERNO_GeneracionAutomatica_Modelo> Obtener_Facturas_ParaRemesas(string _str_Opcion, long _lng_idEmpresa, List<COM_RemesasCabecera_TipoCapturaDocumento> _lst_COM_RemesasCabecera_TipoCapturaDocumento,
            bool _bol_UtilizarBolsa, bool _bol_GeneraRemesa)
        {
            // The context is declared outside the try so the finally block can reach it; that
            // block closes its connection and disposes it whether the queries succeed or throw.
            Selsaro_Entities contexto = null;
            // Created only when some capture range returns at least one due, so if every range
            // comes back empty the caller receives null, not an empty list.
            List<INTERNO_GeneracionAutomatica_Modelo> lst_INTERNO_GeneracionAutomatica_Modelo = null;
            // INI SENTENCIAS TABLAS
            string _str_Condicion_Proveedores_ConBolsa = "";
            // FIN SENTENCIAS TABLAS
            try
            {
                // Every call opens its own context. Lazy loading is turned off, so reading a
                // navigation property on the mapped rows starts no extra query.
                contexto = new Selsaro_Entities();
                contexto.Configuration.LazyLoadingEnabled = false;

                _str_Condicion_Proveedores_ConBolsa = "";
                // The user's supplier bag is applied only when the flag is set and the option
                // equals the remittance header option; in every other case dues of all suppliers
                // are eligible.
                if (_bol_UtilizarBolsa)
                {
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                    {
                        // Se recupera el listado de los proveedores de la bolsa del usuario.
                        List<long> _arr_ProveedoresBolsa = null;
                        // The masters library is loaded by path (configured root folder plus
                        // library name plus ".dll"), and its data class is created by reflection.
                        // The method is looked up as a non-public instance member, so it must keep
                        // that name and visibility.
                        Assembly _ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type _tst_Datos_Generales = _ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object _obj_Datos_Generales = Activator.CreateInstance(_tst_Datos_Generales);
                        MethodInfo _mtf_Procedimiento = _obj_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESBOLSA_OBTENERLISTADO_IDS_POR_USUARIO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The masters method receives a single argument: the id of the user stored
                        // in the validated-user model.
                        object[] _arr_Parametros = new object[] { Variables.G_MDL_USUARIOVALIDADO_MODELO.id };
                        _arr_ProveedoresBolsa = (List<long>)_mtf_Procedimiento.Invoke(_obj_Datos_Generales, _arr_Parametros);
                        // A null or empty bag leaves the condition empty, so the query is not
                        // narrowed to any supplier. An empty bag therefore widens the result to
                        // all suppliers; it does not yield no rows.
                        if (_arr_ProveedoresBolsa != null && _arr_ProveedoresBolsa.Count > 0)
                        {
                            _str_Condicion_Proveedores_ConBolsa = Funciones.Formar_ContenidoIN_ParaConsultaWhere<long>(_arr_ProveedoresBolsa);
                        }
                    }
                }


                // These lists start empty so the per-due sums further down always have a list to
                // filter, even when the payment or return query is skipped.
                List<INTERNO_GeneracionAutomatica_Modelo> _lst_Facturas = new List<INTERNO_GeneracionAutomatica_Modelo>();
                List<INTERNA_SQLQUERY_PAGOS> _lst_INTERNA_SQLQUERY_PAGOS = new List<INTERNA_SQLQUERY_PAGOS>();
                List<INTERNA_SQLQUERY_DEVOLUCIONESPAGOS> _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS = new List<INTERNA_SQLQUERY_DEVOLUCIONESPAGOS>();
                List<INTERNO_CuentasBancarias_Pagos_Modelo> _lst_INTERNO_CuentasBancarias_Modelo = new List<INTERNO_CuentasBancarias_Pagos_Modelo>();

                // Bank accounts are loaded once, before the range loop, and matched to every
                // range's dues. The first argument is an empty string; the second is the same
                // supplier condition used in the WHERE.
                Assembly _ass_Con_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type _tst_Con_Datos_Generales = _ass_Con_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _obj_Con_Datos_Generales = Activator.CreateInstance(_tst_Con_Datos_Generales);
                MethodInfo _mtf_Con_Procedimiento = _obj_Con_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENERLISTADO_RELACIONREMESASLINEAS_COMPRA, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] _arr_Con_Parametros = new object[] { "", _str_Condicion_Proveedores_ConBolsa };
                // The returned list is only read in memory later, to pick each supplier's default
                // account.
                _lst_INTERNO_CuentasBancarias_Modelo = (List<INTERNO_CuentasBancarias_Pagos_Modelo>)_mtf_Con_Procedimiento.Invoke(_obj_Con_Datos_Generales, _arr_Con_Parametros);

                // One loop pass per capture range. Each pass rebuilds the WHERE text from the
                // flags and adds that range's dues to the accumulated result.
                string _str_WhereCondition = "";
                foreach (var _lst_COM_RemesasCabecera_TipoCapturaDocumento_1 in _lst_COM_RemesasCabecera_TipoCapturaDocumento)
                {
                    // The same WHERE text is reused by the dues, payments and returns queries, so
                    // all three cover exactly the same set of dues. The dates are inclusive at
                    // both ends. Dues in the open-accounting state are excluded, and the
                    // generaRemesa test is added only when _bol_GeneraRemesa is true.
                    _str_WhereCondition = (_bol_GeneraRemesa ? "MAE_FormasPago.generaRemesa = 1 and " : "")
                                            + "COM_Vencimientos.fechaBorrado is null and " +
                                            "COM_FacturasCabecera.fecha >= @fechaInicio and " +
                                            "GEN_Delegaciones.id = @idDelegacion and " +
                                            "COM_FacturasCabecera.fecha <= @fechaFinal and " +
                                            "COM_Vencimientos.estado != '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "' " +
                                            (_str_Condicion_Proveedores_ConBolsa.Trim().Length > 0 ? " and COM_FacturasCabecera.idProveedor IN (" + _str_Condicion_Proveedores_ConBolsa + ")" : "");
                    // Built as a Func so that each of the three queries gets new SqlParameter
                    // objects, because an ADO.NET SqlParameter cannot belong to two commands. A
                    // null date or delegation is sent as DBNull, and a comparison with NULL is
                    // never true in SQL, so such a range returns no rows.
                    Func<object[]> _fnc_Parametros = () => new object[]
                    {
                        new SqlParameter("@fechaInicio", (object)_lst_COM_RemesasCabecera_TipoCapturaDocumento_1.fechaInicio ?? DBNull.Value),
                        new SqlParameter("@idDelegacion", (object)_lst_COM_RemesasCabecera_TipoCapturaDocumento_1.idDelegacion ?? DBNull.Value),
                        new SqlParameter("@fechaFinal", (object)_lst_COM_RemesasCabecera_TipoCapturaDocumento_1.fechaFinal ?? DBNull.Value)
                    };
                    // OBTENGO LAS FACTURAS A PAGAR
                    string _str_SQL = " SELECT " +
                                  " id = COM_Vencimientos.id, " +
                                  " idProveedor = COM_FacturasCabecera.idProveedor, " +
                                  " Importe = COM_Vencimientos.importe, " +
                                  " Factura_Fecha = COM_FacturasCabecera.fecha, " +
                                  " Factura_Numero = COM_FacturasCabecera.numeroFactura, " +
                                  " Delegacion_Codigo = GEN_Delegaciones.codigo, " +
                                  " Vencimiento_Codigo = COM_Vencimientos.codigo, " +
                                  " Vencimiento_Fecha = COM_Vencimientos.fechaVencimiento " +
                                  " FROM COM_Vencimientos " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE " + _str_WhereCondition;

                    // Rows are mapped to the model by column alias (id, idProveedor, Importe and
                    // so on). The list is replaced on every pass, so only the current range's dues
                    // are handled below.
                    _lst_Facturas = contexto.Database.SqlQuery<INTERNO_GeneracionAutomatica_Modelo>(_str_SQL, _fnc_Parametros()).ToList();

                    // SI TENGO RESULTADOS
                    if (_lst_Facturas != null && _lst_Facturas.Count > 0)
                    {
                        // OBTENGO LOS PAGOS
                        string _str_SQL_Pagos = " SELECT " +
                                  " id = COM_Pagos.id, " +
                                  " idVencimiento = COM_Pagos.idVencimiento, " +
                                  " importe = COM_Pagos.importe, " +
                                  " codigo = COM_Pagos.codigo " +
                                  " FROM COM_Pagos " +
                                  " INNER JOIN  COM_Vencimientos on COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Vencimientos.fechaBorrado is null " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE COM_Pagos.fechaBorrado is null and " + _str_WhereCondition;

                        // Joins through the same due, invoice, delegation and payment-method
                        // tables with the same WHERE, so only non-deleted payments on the dues
                        // just read are returned.
                        _lst_INTERNA_SQLQUERY_PAGOS = contexto.Database.SqlQuery<INTERNA_SQLQUERY_PAGOS>(_str_SQL_Pagos, _fnc_Parametros()).ToList();

                        // OBTENGO LAS DEVOLUCIONES DE LOS PAGOS
                        if (_lst_INTERNA_SQLQUERY_PAGOS != null && _lst_INTERNA_SQLQUERY_PAGOS.Count > 0)
                        {
                            // Only runs when payments exist. A return reaches its due through its
                            // payment, and idVencimiento is taken from the due so it can be
                            // matched against the due ids in memory.
                            string _str_SQL_DevolucionesPagos = " SELECT " +
                                  " id = COM_DevolucionesPagos.id, " +
                                  " idVencimiento = COM_Vencimientos.id, " +
                                  " importe = COM_DevolucionesPagos.importe " +
                                  " FROM COM_DevolucionesPagos " +
                                  " INNER JOIN  COM_Pagos on COM_DevolucionesPagos.idPago = COM_Pagos.id and COM_Pagos.fechaBorrado is null " +
                                  " INNER JOIN  COM_Vencimientos on COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Vencimientos.fechaBorrado is null " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE COM_DevolucionesPagos.fechaBorrado is null and " + _str_WhereCondition;

                            // Once this runs, each due in _lst_Facturas gets the sum of its
                            // payments and the sum of its returns (Sum gives 0 when none match).
                            // Example: payments of 100 and 40 plus a 40 return give Importe_Pagos
                            // 140 and Importe_Devoluciones 40.
                            _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS = contexto.Database.SqlQuery<INTERNA_SQLQUERY_DEVOLUCIONESPAGOS>(_str_SQL_DevolucionesPagos, _fnc_Parametros()).ToList();
                        }

                        // RECORRO LAS FACTURAS PARA CALCULAR LOS IMPORTES
                        _lst_Facturas.ForEach((m) =>
                        {
                            // PAGOS
                            m.Importe_Pagos = _lst_INTERNA_SQLQUERY_PAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(t => t.importe).Sum();
                            // DEVOLUCIONES
                            m.Importe_Devoluciones = _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(t => t.importe).Sum();
                            // ULTIMO CODIGO DE PAGO
                            m.Pagos_UltimoCodigo = _lst_INTERNA_SQLQUERY_PAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(x => x.codigo).OrderByDescending(t => t).FirstOrDefault();

                            // IBAN
                            m.CuentasBancariasSEPA_Pagos = _lst_INTERNO_CuentasBancarias_Modelo.Where(x => x.porDefecto != null && (bool)x.porDefecto == true && m.idProveedor != null && x.idProveedor != null && ((long)x.idProveedor).Equals((long)m.idProveedor)).FirstOrDefault();
                        });

                        // Each due has also been given Pagos_UltimoCodigo, the first payment code
                        // in descending order (default when it has no payments). It has also been
                        // given the first account of its supplier marked porDefecto true, which is
                        // null when the due or account has no supplier or the supplier has no
                        // default account.
                        if (lst_INTERNO_GeneracionAutomatica_Modelo == null)
                        {
                            lst_INTERNO_GeneracionAutomatica_Modelo = new List<INTERNO_GeneracionAutomatica_Modelo>();
                        }
                        // Dues from all ranges are appended in loop order. Right after this,
                        // Distinct drops entries that are equal under the model type's equality
                        // and keeps the first occurrence.
                        lst_INTERNO_GeneracionAutomatica_Modelo.AddRange(_lst_Facturas);
                    }
                    // SI TENGO ALGUN MODELO
                    if (lst_INTERNO_GeneracionAutomatica_Modelo != null)
                    {
                        // ELIMINO DUPLICADOS
                        lst_INTERNO_GeneracionAutomatica_Modelo = lst_INTERNO_GeneracionAutomatica_Modelo.Distinct().ToList();
                    }
                }



            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                // Errors already wrapped as Control_Errores pass through untouched; any other
                // exception is wrapped once with this method's location text.
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera_Datos/Obtener_Facturas_ParaRemesas", true);
            }
            finally
            {
                // This runs after both success and failure, so the context is released before the
                // result is returned or the error propagates.
                contexto.Database.Connection.Close();
                contexto.Dispose();
            }
            // INI RETURN
            return lst_INTERNO_GeneracionAutomatica_Modelo;
            // FIN RETURN
        }
        // FIN-METODO  

        /// <summary>
        /// 1) TIPOS DE DATOS 
        /// 2) FECHA: 25/10/2023 16:25:56
        /// 3) DESCRIPCION: Función para obtener el listado de las facturas de compras para resumen de impuestos.
        /// </summary>
        // INI-METODO
        public List<INTERNO_ResumenImpuestos_Soportado_Listado_Modelo> Obtener_ParaResumenImpuestos(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long? _lng_idDelegacion, List<long> _lst_IdProveedor)
        {
            // Follows the same context pattern as the method above: a context per call, closed and
            // disposed in finally.
            Selsaro_Entities contexto = null;
            // Assigned straight from ToList, so when the query succeeds the caller receives a list
            // (empty when nothing matches), never null.
            List<INTERNO_ResumenImpuestos_Soportado_Listado_Modelo> lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = null;

            try
            {
                // Lazy loading is turned off, so the mapped rows trigger no further queries.
                contexto = new Selsaro_Entities();
                contexto.Configuration.LazyLoadingEnabled = false;
                // INI SENTENCIAS TABLAS
                string _str_Condiciones_Proveedores = "";
                // FIN SENTENCIAS TABLAS
                if (_lst_IdProveedor != null && _lst_IdProveedor.Count > 0)
                {
                    // Only a non-empty id list adds a filter. The AND connector lets the fragment
                    // follow the delegation clause directly, and a null or empty list leaves the
                    // string empty, which means all suppliers.
                    _str_Condiciones_Proveedores = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_FacturasCabecera", "idProveedor", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.AND, _lst_IdProveedor);
                }
                // Inner joins to the tax summary give one row per invoice per summary line, so an
                // invoice with two tax types appears twice with the same id. "1=1" keeps the
                // trailing AND valid when no delegation is given, and the dates are inclusive.
                var _str_SQL = " SELECT " +
                               " id = COM_FacturasCabecera.id," +
                               " NumeroFactura = COM_FacturasCabecera.numeroFactura," +
                               " Fecha = COM_FacturasCabecera.fecha," +
                               " FechaDeclaracion = COM_FacturasCabecera.fechaIntroduccion," +
                               " estado = COM_FacturasCabecera.estado," +
                               " Factura = COM_FacturasCabecera.numeroFacturaProveedor," +
                               " BaseImponible = COM_FacturasCabecera_Resumen.baseImponible," +
                               " Impuesto_Porcentaje = COM_FacturasCabecera_Resumen.impuesto_Porcentaje," +
                               " Impuesto_Valor = COM_FacturasCabecera_Resumen.impuesto_Valor," +
                               " Recargo_Porcentaje = COM_FacturasCabecera_Resumen.recargo_Porcentaje," +
                               " Recargo_Valor = COM_FacturasCabecera_Resumen.recargo_Valor," +
                               " total = COM_FacturasCabecera_Resumen.total," +
                               " ImpuestoTipo_Id = GEN_ImpuestosTipos.id," +
                               " ImpuestoTipo_Descripcion = GEN_ImpuestosTipos.descripcion," +
                               " Proveedor_Id = MAE_Proveedores.id," +
                               " Proveedor_Codigo = MAE_Proveedores.codigo," +
                               " Proveedor_RazonSocial = MAE_Proveedores.razonSocial," +
                               " Proveedor_CIF = MAE_Proveedores.cif," +
                               " Delegacion_Id = GEN_Delegaciones.id," +
                               " Delegacion_Codigo = GEN_Delegaciones.codigo," +
                               " Delegacion_Descripcion =GEN_Delegaciones.descripcion," +
                               " ImpuestoCabecera_Id = GEN_ImpuestosCabecera.id," +
                               " ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo," +
                               " ImpuestoCabecera_Descripcion =GEN_ImpuestosCabecera.descripcion" +
                               " FROM COM_FacturasCabecera" +
                               " INNER JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                               " INNER JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id" +
                               " INNER JOIN GEN_ImpuestosCabecera ON COM_FacturasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" +
                               " INNER JOIN COM_FacturasCabecera_Resumen ON COM_FacturasCabecera.id = COM_FacturasCabecera_Resumen.idFacturaCabecera" +
                               " INNER JOIN GEN_ImpuestosTipos ON GEN_ImpuestosTipos.id = COM_FacturasCabecera_Resumen.idImpuestoTipo" +
                               " WHERE ( COM_FacturasCabecera.fechaBorrado is null ) AND COM_FacturasCabecera.fecha>=@fechaDesde " +
                               " AND COM_FacturasCabecera.fecha<=@fechaHasta " +
                               " AND " + (_lng_idDelegacion != null ? "COM_FacturasCabecera.idDelegacion=@idDelegacion " : " 1=1 ") + _str_Condiciones_Proveedores;

                // Parameters mirror the placeholders in the SQL. @idDelegacion is added only in
                // the same case in which the text refers to it; a parameter with no placeholder,
                // or a placeholder with no parameter, would not line up.
                List<SqlParameter> _arr_Parametros = new List<SqlParameter>();
                _arr_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _arr_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                if (_lng_idDelegacion != null)
                {
                    _arr_Parametros.Add(new SqlParameter("@idDelegacion", (long)_lng_idDelegacion));
                }

                // Each column alias must match a property name of the listing model for the value
                // to be mapped.
                lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo = contexto.Database.SqlQuery<INTERNO_ResumenImpuestos_Soportado_Listado_Modelo>(_str_SQL, _arr_Parametros.ToArray()).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                // Non-Control_Errores exceptions are wrapped with this method's location text;
                // Control_Errores errors are rethrown as they are.
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera_Datos/Obtener_ParaResumenImpuestos", true);
            }
            finally { contexto.Database.Connection.Close(); contexto.Dispose(); }
            // INI RETURN
            return lst_INTERNO_ResumenImpuestos_Soportado_Listado_Modelo;
            // FIN RETURN
        }
        // FIN-METODO  

        /// <summary>
        /// 1) TIPOS DE DATOS 
        /// 2) FECHA: 03/12/2021 14:16:10
        /// 3) DESCRIPCION: Función para obtener el COM_FacturasCabecera.
        /// </summary>
        // INI-METODO
        public COM_FacturasCabecera Obtener_Modelo_Por_Id(long _lng_id,
            bool _bol_Cargar_Proveedor,
            bool _bol_Cargar_Empleado,
            bool _bol_Cargar_Delegacion)
        {
            // The result travels through the instance field g_mdl_COM_FacturasCabecera, which
            // Ejecutar_Consulta_Modelo fills. If no invoice has the id, the field is null and null
            // is returned.
            try
            {
                // Appends an id filter to the base query from Obtener_Consulta_Modelo, so that
                // query must end where a WHERE clause can follow.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_FacturasCabecera.id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // INI EJECUCION
                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros, _bol_Cargar_Proveedor,
                    _bol_Cargar_Empleado,
                    _bol_Cargar_Delegacion);
            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                // Control_Errores raised by the executor pass through as they are; anything else
                // is wrapped with this location text.
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera/Obtener_Modelo_Por_Id", true);
            }
            // INI RETURN
            return g_mdl_COM_FacturasCabecera;
            // FIN RETURN
        }
        /// <summary>
        /// Reads the first matching header into g_mdl_COM_FacturasCabecera, then fills the
        /// requested related models on separate threads, and returns only when every loader has set
        /// its slot in g_bol_Hilos_Terminados_Modelo.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros,
            bool _bol_Cargar_Proveedor,
            bool _bol_Cargar_Empleado,
            bool _bol_Cargar_Delegacion)
        {
            // Declared outside the try so that the finally block can close and dispose it.
            Selsaro_Entities contexto = null;

            try
            {
                // This context is used only for the header query; the loader threads get their
                // data through their own calls.
                contexto = new Selsaro_Entities();
                contexto.Configuration.LazyLoadingEnabled = false;

                // INI INICIO DE VARIABLES
                g_mdl_COM_FacturasCabecera = contexto.Database.SqlQuery<COM_FacturasCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
                // With no header there is nothing to attach to, so no thread is started and the
                // field stays null.
                if (g_mdl_COM_FacturasCabecera != null)
                {
                    // Set to true at the start of each polling pass and cleared as soon as any
                    // slot is still false.
                    bool _bol_Terminado = false;

                    // Clears the completion flags left by an earlier call. A stale true would let
                    // the wait loop end before this call's loaders have written their results.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    }

                    // Slot 0 belongs to the supplier, 1 to the employee and 2 to the delegation. A
                    // loader that is not requested has its slot set to true here, so the wait does
                    // not depend on it.
                    if (_bol_Cargar_Proveedor)
                    {
                        // Obtener_Proveedor_Modelo writes MAE_Proveedores on the shared header and
                        // sets slot 0 in its finally block.
                        ThreadStart _trh_Proveedor = new ThreadStart(Obtener_Proveedor_Modelo);
                        Thread _tre_Proveedor = new Thread(_trh_Proveedor);
                        _tre_Proveedor.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }
                    // The employee loader writes MAE_Empleados and marks slot 1 when it ends.
                    if (_bol_Cargar_Empleado)
                    {
                        ThreadStart _trh_Empleado = new ThreadStart(Obtener_Empleado_Modelo);
                        Thread _tre_Empleado = new Thread(_trh_Empleado);
                        _tre_Empleado.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[1] = true;
                    }
                    // The delegation loader writes GEN_Delegaciones and marks slot 2 when it ends.
                    if (_bol_Cargar_Delegacion)
                    {
                        ThreadStart _trh_Delegacion = new ThreadStart(Obtener_Delegacion_Modelo);
                        Thread _tre_Delegacion = new Thread(_trh_Delegacion);
                        _tre_Delegacion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[2] = true;
                    }

                    // Polls every 10 ms until every entry in the flag array is true. Each loader
                    // sets its flag in finally, so the wait also ends when a loader fails; any new
                    // loader needs its own slot, reset above and set in its finally.
                    while (!_bol_Terminado)
                    {
                        _bol_Terminado = true;
                        foreach (bool _bol_Hilo in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!_bol_Hilo)
                            {
                                _bol_Terminado = false;
                                break;
                            }
                        }
                        // The pause runs after every scan, the last one included, so a call spends
                        // at least 10 ms here once a header is found.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                // Wraps failures of the header query or of thread start-up; errors inside the
                // loader threads are handled by the loaders themselves.
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally { contexto.Database.Connection.Close(); contexto.Dispose(); }
        }

        /// <summary>
        /// Runs on its own thread and writes to the shared invoice model. Any error is swallowed
        /// (the masters' own error arrives wrapped by Invoke) and leaves MAE_Proveedores unset;
        /// the flag is set either way.
        /// </summary>
        private void Obtener_Proveedor_Modelo()
        {
            try
            {
                // Loads the masters library and its data class by reflection on every call, in the
                // same way as the remittance method.
                Assembly _ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type _tst_Datos_Generales = _ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _obj_Datos_Generales = Activator.CreateInstance(_tst_Datos_Generales);
                MethodInfo _mtf_Procedimiento = _obj_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The supplier id of the header comes first, followed by seven positional true
                // flags; their order must match the parameter list of the masters method.
                object[] _arr_Parametros = new object[] { g_mdl_COM_FacturasCabecera.idProveedor, true, true, true, true, true, true, true };
                g_mdl_COM_FacturasCabecera.MAE_Proveedores = (MAE_Proveedores)_mtf_Procedimiento.Invoke(_obj_Datos_Generales, _arr_Parametros);
            }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Modelo[0] = true; }
        }
        /// <summary>
        /// Runs on its own thread. Any exception is swallowed, which leaves MAE_Empleados unset,
        /// and slot 1 is marked done in finally in every case.
        /// </summary>
        private void Obtener_Empleado_Modelo()
        {
            try
            {
                Assembly _ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type _tst_Datos_Generales = _ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _obj_Datos_Generales = Activator.CreateInstance(_tst_Datos_Generales);
                MethodInfo _mtf_Procedimiento = _obj_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // The only argument is the employee id of the header.
                object[] _arr_Parametros = new object[] { g_mdl_COM_FacturasCabecera.idEmpleado };
                g_mdl_COM_FacturasCabecera.MAE_Empleados = (MAE_Empleados)_mtf_Procedimiento.Invoke(_obj_Datos_Generales, _arr_Parametros);
            }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Modelo[1] = true; }
        }
        /// <summary>
        /// Runs on its own thread. Only Control_Errores is caught here; slot 2 is marked done in
        /// finally either way, and on failure GEN_Delegaciones stays unset.
        /// </summary>
        private void Obtener_Delegacion_Modelo()
        {
            try
            {
                // Uses the static Datos_Generales helper directly instead of reflection, passing
                // the delegation id of the header.
                g_mdl_COM_FacturasCabecera.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_COM_FacturasCabecera.idDelegacion);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo[2] = true; }
        }
        // FIN-METODO  

        /// <summary>
        /// 1) TIPOS DE DATOS 
        /// 2) FECHA: 03/12/2021 14:16:10
        /// 3) DESCRIPCION: Función para obtener el listado de COM_FacturasCabecera por sus ids.
        /// </summary>
        // INI-METODO
        public List<COM_FacturasCabecera> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            // The result comes back through g_lst_COM_FacturasCabecera. With a null or empty id
            // list no query runs, and the field is returned with whatever value it already held.
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // NONE adds no leading connector, because this fragment is the whole WHERE
                    // clause. The ids are written into the SQL text instead of being passed as
                    // parameters.
                    string _str_Condicion = Funciones.Formar_ContenidoIN_ParaConsultaWhere<long>("COM_FacturasCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NONE, _lst_Ids);
                    string _str_SQL = Obtener_Consulta_Modelo() + " WHERE " + _str_Condicion;
                    // The parameter array is empty because the ids are already part of the SQL
                    // text.
                    Ejecutar_Consulta_Modelo_Listado(_str_SQL, new object[0]);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            // INI RETURN
            return g_lst_COM_FacturasCabecera;
            // FIN RETURN
        }
        /// <summary>
        /// Replaces g_lst_COM_FacturasCabecera with every row the query returns; when nothing
        /// matches it becomes an empty list.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            // Declared before the try so the finally block can close and dispose it.
            Selsaro_Entities contexto = null;

            try
            {
                // A fresh context for this query, with lazy loading turned off like the other
                // readers.
                contexto = new Selsaro_Entities();
                contexto.Configuration.LazyLoadingEnabled = false;

                // INI INICIO DE VARIABLES
                g_lst_COM_FacturasCabecera = contexto.Database.SqlQuery<COM_FacturasCabecera>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                // Only exceptions other than Control_Errores are wrapped here, tagged with this
                // method's location.
                throw new Control_Errores("", _exc_Error, "COM_FacturasCabecera_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally { contexto.Database.Connection.Close(); contexto.Dispose(); }
        }
    }
}
