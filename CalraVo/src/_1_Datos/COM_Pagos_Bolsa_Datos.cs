/*
 * Keeps a per-user "bag" of supplier payments: rows in COM_Pagos_Bolsa pair a payment id with the
 * id of the validated user, and this class lists, adds and removes those rows. Obtener_Listado and
 * Obtener_RegistroListado each open a fresh Selsaro_Entities context and call
 * ConsultaRellenar_Listado. That method builds raw SQL, loads the rows into the shared field
 * g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo, and has Agregar_Ejercicios attach a fiscal year to
 * each row; the caller then copies the field out as objects. Grabar inserts payment ids into the
 * bag and Borrar(Object) deletes them, both scoped to Variables.G_MDL_USUARIOVALIDADO_MODELO.id.
 * Any other exception is wrapped in a Control_Errores that names the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Data.Entity;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.SqlClient;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    public class COM_Pagos_Bolsa_Datos : ABS_Datos
    {
        #region Variables Globales
        /// <summary>
        /// Holds the rows from the last ConsultaRellenar_Listado call and is replaced on each call.
        /// The public listing methods read it right after filling it, so a fill in between on the
        /// same instance would change what they return.
        /// </summary>
        public List<INTERNO_COM_Pagos_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo = new List<INTERNO_COM_Pagos_Bolsa_Listado_Modelo>();
        #endregion

        #region Listado
        /// <summary>
        /// Lists the whole bag of the current user: it passes -1 as the id, which makes the query
        /// use "1 = 1" instead of an id filter. The related company ids come from the
        /// shared-company lookup for the COM_Pagos_Bolsa entity name, so payments on invoices of
        /// shared companies are included too.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Obj_Selsaro_Entities = null;
            List<object> lst_Modelo = null;
            try
            {
                Obj_Selsaro_Entities = new Selsaro_Entities();
                Obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_Listado(Obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Pagos_Bolsa).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                //RELLENAR SEGÚN LA ENTIDAD
                if (g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    // When the query finds nothing, the field is an empty list, this branch is
                    // skipped and the method returns null rather than an empty list.
                    lst_Modelo = g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The empty message and the location string go into Control_Errores; an existing
                // Control_Errores is rethrown above unchanged, so it is never wrapped twice.
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The finally block runs even when the constructor throws, and in that case
                // Obj_Selsaro_Entities is still null.
                Obj_Selsaro_Entities.Database.Connection.Close();
                Obj_Selsaro_Entities.Dispose();
            }
            return lst_Modelo;
        }

        /// <summary>
        /// The _lng_id parameter is the payment id the listing shows (COM_Pagos_Bolsa.idPago). The
        /// method still returns a list, or null when nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo
                                                            , long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities Obj_Selsaro_Entities = null;
            object lstReturn = null;
            try
            {
                Obj_Selsaro_Entities = new Selsaro_Entities();
                Obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // This is the same path as Obtener_Listado, but _lng_id is forwarded. Any value of
                // -1 or below behaves like the full listing, and a value of 0 or more narrows the
                // bag to that one payment.
                ConsultaRellenar_Listado(Obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Pagos_Bolsa).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                //RELLENAR SEGÚN LA ENTIDAD
                if (g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    lstReturn = g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                Obj_Selsaro_Entities.Database.Connection.Close();
                Obj_Selsaro_Entities.Dispose();
            }
            return lstReturn;
        }

        /// <summary>
        /// Fills the shared field from one raw SQL query. _lst_CamposConRelacionABuscar decides
        /// which lookup tables are joined. The company filter accepts the selected company or any
        /// related one. Only payments that are in the current user's bag and have no fechaBorrado
        /// are returned.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The SELECT always yields the same column names. When a relation is not requested,
            // its columns are filled with literals ('' or null; Vencimiento_Codigo uses
            // convert(bigint,-1) to keep a numeric type), so SqlQuery can map every model property
            // either way. The joins for Tesoreria, ClaveAnalitica and PredefinidoCabecera_Pago are
            // added only under the same conditions as their columns. Vencimientos, the invoice
            // header, supplier and company are always joined, because the invoice's idEmpresa and
            // idProveedor are always selected and filtered.
            try
            {
                // Because the WHERE compares Obj_COM_FacturasCabecera.idEmpresa, a payment whose
                // maturity or invoice header is not found gets a NULL company and fails the
                // filter, even though those joins are LEFT JOINs. The INNER JOIN on
                // COM_Pagos_Bolsa together with idUsuario=@idUsuario keeps only payments placed in
                // this user's bag.
                string str_Consulta = @" SELECT 
	 id=COM_Pagos.id
	,idVencimiento=COM_Pagos.idVencimiento
	,fecha=COM_Pagos.fecha
	,codigo=COM_Pagos.codigo
	,idTesoreria=COM_Pagos.idTesoreria
	,comision=COM_Pagos.comision
	,correo=COM_Pagos.correo
	,porcentajeComision=COM_Pagos.porcentajeComision
	,importeComision=COM_Pagos.importeComision
	,fechaVencimientoTalon=COM_Pagos.fechaVencimientoTalon
	,confirmado=COM_Pagos.confirmado
	,efecto=COM_Pagos.efecto
	,idClaveAnalitica=COM_Pagos.idClaveAnalitica
	,idPredefinidoCabecera_Pago=COM_Pagos.idPredefinidoCabecera_Pago
	,importe=COM_Pagos.importe
	,estado=COM_Pagos.estado
	,idRemesaLinea=COM_Pagos.idRemesaLinea
	,idProveedor=Obj_COM_FacturasCabecera.idProveedor
	,idEmpresa=Obj_COM_FacturasCabecera.idEmpresa," + (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? @"
	Tesoreria_Codigo=MAE_Tesorerias.codigo
	,Tesoreria_Descripcion=MAE_Tesorerias.descripcion
	,Tesoreria_FechaBorrado=MAE_Tesorerias.fechaBorrado," : @"
	Tesoreria_Codigo=''
	,Tesoreria_Descripcion=''
	,Tesoreria_FechaBorrado=null ,") + (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? @"
	Vencimiento_Codigo=COM_Vencimientos.codigo
	,Vencimiento_Descripcion=COM_Vencimientos.observaciones
	,Vencimiento_FechaBorrado=COM_Vencimientos.fechaBorrado," : @"
	Vencimiento_Codigo=convert(bigint,-1)
	,Vencimiento_Descripcion=''
	,Vencimiento_FechaBorrado=null ,") + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? @"
	ClaveAnalitica_Codigo=CTA_ClavesAnaliticas.codigo
	,ClaveAnalitica_Descripcion=CTA_ClavesAnaliticas.descripcion
	,ClaveAnalitica_FechaBorrado=CTA_ClavesAnaliticas.fechaBorrado," : @"
	ClaveAnalitica_Codigo=''
	,ClaveAnalitica_Descripcion=''
	,ClaveAnalitica_FechaBorrado=null ,") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? @"
	PredefinidoCabecera_Pago_Codigo=AUX1.codigo
	,PredefinidoCabecera_Pago_Descripcion=AUX1.descripcion
	,PredefinidoCabecera_Pago_FechaBorrado=AUX1.fechaBorrado," : @"
	PredefinidoCabecera_Pago_Codigo=''
	,PredefinidoCabecera_Pago_Descripcion=''
	,PredefinidoCabecera_Pago_FechaBorrado=null ,") + (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? @"
	FacturaCabecera_Proveedor_Codigo=MAE_Proveedores.codigo
	,FacturaCabecera_Proveedor_RazonSocial=MAE_Proveedores.razonSocial
	,FacturaCabecera_Proveedor_FechaBorrado=MAE_Proveedores.fechaBorrado," : @"
	FacturaCabecera_Proveedor_Codigo=''
	,FacturaCabecera_Proveedor_RazonSocial=''
	,FacturaCabecera_Proveedor_FechaBorrado=null ,") + (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? @"
	FacturaCabecera_Empresa_Codigo=GEN_Empresas.codigo
	,FacturaCabecera_Empresa_Descripcion=GEN_Empresas.descripcion
	,FacturaCabecera_Empresa_FechaBorrado=GEN_Empresas.fechaBorrado," : @"
	FacturaCabecera_Empresa_Codigo=''
	,FacturaCabecera_Empresa_Descripcion=''
	,FacturaCabecera_Empresa_FechaBorrado=null ,") + @"
	FacturaCabecera_NumeroFactura=Obj_COM_FacturasCabecera.numeroFactura
	,FacturaCabecera_Fecha=Obj_COM_FacturasCabecera.fecha
 FROM
	 COM_Pagos" + @"
	 LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id
	 LEFT JOIN 
	 (
		 SELECT 
		 COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.fechaBorrado,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto FROM COM_FacturasCabecera
 ) AS Obj_COM_FacturasCabecera ON  Obj_COM_FacturasCabecera.id=COM_Vencimientos.idFacturaCabecera
		LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor=MAE_Proveedores.id
		LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa=GEN_Empresas.id" + (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? @"
		LEFT JOIN MAE_Tesorerias ON COM_Pagos.idTesoreria=MAE_Tesorerias.id" : @"") + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? @"
		LEFT JOIN CTA_ClavesAnaliticas ON COM_Pagos.idClaveAnalitica=CTA_ClavesAnaliticas.id" : @"") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? @"
		LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_Pagos.idPredefinidoCabecera_Pago=AUX1.id" : @"") + @"
INNER JOIN COM_Pagos_Bolsa ON COM_Pagos_Bolsa.idPago=COM_Pagos.id
 WHERE " +
                    @" ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? @" OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas) + @")" : "") + @" ) AND " +
                    @" ( " + @"COM_Pagos.fechaBorrado is null" + @" ) " + @"AND COM_Pagos_Bolsa.idUsuario=@idUsuario" + @" and " + (_lng_id > -1 ? @"COM_Pagos_Bolsa.idPago=@id" : "1 = 1");

                // @idUsuario is always sent because the WHERE clause always filters by the current
                // user; @id is added only when the SQL contains COM_Pagos_Bolsa.idPago=@id, which
                // happens only for _lng_id greater than -1.
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // The user id is read from the global validated-user model, not from a parameter,
                // so the listing always reflects whoever is logged in.
                lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                // @idEmpresa is always present because the company condition always references it.
                // The related company ids are written into the SQL text through
                // Funciones.Formar_ContenidoIN_ParaConsultaWhere, not as parameters.
                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                if (_lng_id > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                }

                // SqlQuery maps result columns to properties of
                // INTERNO_COM_Pagos_Bolsa_Listado_Modelo by name. ToList runs the query at once
                // and replaces the field wholesale.
                g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_Pagos_Bolsa_Listado_Modelo>(str_Consulta, lst_Parametros.ToArray()).ToList();
                // Agregar_Ejercicios iterates the field just filled, so it must run after the
                // assignment above.
                if (g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    //PARTE DE UNA CONSULTA DONDE RELLENAMOS EL EJERCICIO  ACTUAL

                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Sets Ejercicios_Empresa on every row in the shared field to the active fiscal year of
        /// the selected company whose season contains the payment date.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // If this lookup returns null, no row is touched and Ejercicios_Empresa keeps
                // whatever value the model had.
                List<GEN_EjerciciosActivos_Empresa> loj_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (loj_EjerciciosActivos_Empresa != null)
                {
                    foreach (var mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo)
                    {
                        // Both bounds are inclusive, so a payment dated exactly on
                        // temporadaFechaInicio or temporadaFechaFin matches that year. When
                        // periods overlap, the first match in list order wins. When no period
                        // contains the date, FirstOrDefault yields null. Example: with years A and
                        // B where only B's range covers the payment date, the row gets B.
                        mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Ejercicios_Empresa = loj_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }
        #endregion

        #region Listado Secundario
        /// <summary>
        /// The secondary listing is not provided for this entity; the method returns null without
        /// touching the database.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar
                                                                , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar
                                                                    , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo
                                                                    , long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Left empty; neither secondary method in this class calls it.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion

        #region F3
        /// <summary>
        /// Lookup searches (F3) are not provided for this entity; the method and Obtener_F3_PorId
        /// return null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region Rellenar
        /// <summary>
        /// Returns null; no single-record load exists for the bag.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }
        #endregion

        #region Grabar
        public override INTERNO_ValorDevuelto_Modelo Grabar(Object _mdl_obj)
        {
            Selsaro_Entities Obj_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                Obj_Selsaro_Entities = new Selsaro_Entities();
                Obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // A null _mdl_obj casts to null and skips the insert. Any other type throws
                // InvalidCastException, which is wrapped as Control_Errores below.
                List<long> lst_idPago = (List<long>)_mdl_obj;

                if (lst_idPago != null && lst_idPago.Count > 0)
                {
                    string str_Consulta = "";

                    foreach (long lng_idPago in lst_idPago)
                    {
                        // Each id adds one INSERT guarded by NOT EXISTS, so an id already in the
                        // bag is skipped. Example: ids [10, 11] and user 3 give "INSERT ... SELECT
                        // 10, 3 WHERE NOT EXISTS (... idPago =10 and idUsuario = 3)" followed by
                        // the same for 11. The statements run in order, so a duplicate id in the
                        // list is inserted only once.
                        str_Consulta =str_Consulta + " INSERT COM_Pagos_Bolsa (idPago,idUsuario) " +
                                                        " SELECT  "+ lng_idPago.ToString() + ", "+ Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +" " +
                                                        " WHERE " +
                                                        " NOT EXISTS " +
                                                        " ( " +
                                                        " SELECT  1  FROM   COM_Pagos_Bolsa WHERE  idPago =" + lng_idPago.ToString() + " and  idUsuario = "+ Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +" " +
                                                        " ) ";
                    }
                    // All the statements go to the server as one batch in a single command; the
                    // values are embedded as numeric text, so no parameters are passed.
                    Obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_Consulta);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                Obj_Selsaro_Entities.Database.Connection.Close();
                Obj_Selsaro_Entities.Dispose();
            }
            return mdl_ValorDevuelto;
        }

        #endregion
        #region Borrar
        /// <summary>
        /// Deleting by a single id is not provided; both Borrar overloads taking ids return null.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            return null;
        }
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }
        public override INTERNO_ValorDevuelto_Modelo Borrar(Object _mdl_obj)
        {
            Selsaro_Entities Obj_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                Obj_Selsaro_Entities = new Selsaro_Entities();
                Obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> lst_idPago = (List<long>)_mdl_obj;

                if (lst_idPago != null && lst_idPago.Count > 0)
                {
                    string str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_idPago);

                    // The ids go into the IN list through
                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere. The idUsuario condition
                    // limits the delete to this user's rows, so other users' bags holding the same
                    // payment are untouched, and ids not in the bag simply match nothing.
                    string str_Consulta = @" DELETE FROM COM_Pagos_Bolsa WHERE idPago in (" + str_ContenidoIN + @") AND idUsuario =@idUsuario ";
                    List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                    lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    // One DELETE covers the whole list, with the user id sent as a parameter.
                    Obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_Consulta, lst_Parametros.ToArray());
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Pagos_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                Obj_Selsaro_Entities.Database.Connection.Close();
                Obj_Selsaro_Entities.Dispose();
            }
            // As in Grabar, reaching this line means success; errors leave through the catch
            // blocks.
            return mdl_ValorDevuelto;
        }

        #endregion
    }

}
