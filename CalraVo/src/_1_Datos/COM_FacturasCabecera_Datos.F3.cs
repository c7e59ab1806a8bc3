/*
 * Looks up a single invoice header in COM_FacturasCabecera for the third form. It turns the parent
 * filter options into local criteria, builds a SQL query whose optional conditions are switched on
 * by those criteria, binds the matching parameters, and runs the query through the entity context.
 * When the pending-amount option is set, Agregar_OtrosDatos_F3 first fills each row's totals from
 * Obtener_ImportesTotales so that rows with nothing pending can be dropped. The first remaining
 * row is stored in g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3, and that field is left
 * untouched when no row qualifies.
 */
#region USING

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

#endregion USING

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        #region SOBRESCRIBIR METODOS BASE

        #region FORMULARIO 3

        /// <summary>
        /// Finds the header either by id, when _lng_id is above -1, or by exact invoice number
        /// taken from _str_Filtro. Only deleted-free rows of the selected company or its related
        /// companies are considered. _str_CampoBusqueda, _lng_idEjercicioActual and
        /// _lst_INTERNO_Filtro_Modelo are not read here.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();

                #region OPCIONES DE FILTRO ANTERIOR

                // The related company ids are turned into text that is placed straight inside the
                // IN (...) clause rather than bound as parameters. The result is only used when
                // the list is non-null and non-empty.
                var lng_idEmpresasRelacionadas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);
                // -1 here and on the next ids means "no filter". Each later SQL clause and
                // parameter is enabled only when its value is above -1.
                long lng_idProveedor = -1;
                long lng_idEmpleado = -1;
                long lng_idDelegacion = -1;
                bool b_color = false;
                DateTime? fTempraporadaInicial = null;
                DateTime? fTemraporadaFinal = null;
                long idFacturaCabecera = -1;
                string StrCampoOpcion = "";
                string estado = "";
                bool? Solo_Importe_Pendiente = null;

                // Each option is matched by its NOMBRE_CAMPO. An unknown name is ignored, and a
                // repeated name lets its last occurrence win.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_filtro in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (mdl_filtro.NOMBRE_CAMPO.Equals("idProveedor"))
                        {
                            lng_idProveedor = mdl_filtro.VALOR;
                        }

                        if (mdl_filtro.NOMBRE_CAMPO.Equals("idEmpleado"))
                        {
                            lng_idEmpleado = mdl_filtro.VALOR;
                        }
                        else if (mdl_filtro.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // An exercise id is resolved to its season dates. If the lookup
                            // returns null, no date range is applied.
                            var mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_filtro.VALOR);

                            if (mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                // b_color only marks that a season range exists. It drives both
                                // the date clause and the two date parameters.
                                b_color = true;
                                fTempraporadaInicial = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                fTemraporadaFinal = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (mdl_filtro.NOMBRE_CAMPO.Equals("idDelegacion"))
                        {
                            lng_idDelegacion = mdl_filtro.VALOR;
                        }
                        else if (mdl_filtro.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                        {
                            // A non-empty StrCampoOpcion later excludes this invoice id from the
                            // result, for example so the invoice being edited is not found as its
                            // own duplicate.
                            idFacturaCabecera = mdl_filtro.VALOR;
                            StrCampoOpcion = mdl_filtro.NOMBRE_CAMPO;
                        }
                        else if (mdl_filtro.NOMBRE_CAMPO.Equals("estado"))
                        {
                            // The state value is used as an exclusion: rows whose estado equals it
                            // are left out.
                            estado = (string)mdl_filtro.VALOR_AUXILIAR;
                        }
                        else if (mdl_filtro.NOMBRE_CAMPO.Equals("Importe_Pendiente"))
                        {
                            // This is an unboxing cast, so a VALOR_AUXILIAR that is not a bool
                            // throws, and the outer catch wraps the error.
                            Solo_Importe_Pendiente = (bool)mdl_filtro.VALOR_AUXILIAR;
                        }
                    }
                }

                #endregion OPCIONES DE FILTRO ANTERIOR

                #region QUERY

                // Every optional condition falls back to "1 = 1" so that the fixed chain of ANDs
                // stays valid. For example, with _lng_id = 15 and no other options, only the id,
                // company and deletion conditions take effect.
                string strSql = " " +
                                " SELECT distinct " +
                                " id= COM_FacturasCabecera.id, " +
                                " numeroFactura= COM_FacturasCabecera.numeroFactura " +
                                " FROM COM_FacturasCabecera  " +
                                " WHERE  " +
                                " ( COM_FacturasCabecera.fechaBorrado is null ) AND  " +
                                " ( COM_FacturasCabecera.idEmpresa=@idEmpresa " + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR COM_FacturasCabecera.idEmpresa in (" + lng_idEmpresasRelacionadas + ") " : " ") + ") AND  " +
                                " ( " + (_lng_id > -1 ? "COM_FacturasCabecera.id=@id " : "COM_FacturasCabecera.numeroFactura=@Filtro ") + " ) AND " +
                                " ( " + (b_color ? "COM_FacturasCabecera.fecha <=@TemporadaFin AND COM_FacturasCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) AND " +
                                " ( " + (StrCampoOpcion != "" ? "COM_FacturasCabecera.id<>@idFacturaCabecera  " : "  1 = 1 ") + " ) AND " +
                                " ( " + (lng_idProveedor > -1 ? "COM_FacturasCabecera.idProveedor=@idProveedor  " : "  1 = 1 ") + " ) AND " +
                                " ( " + (lng_idEmpleado > -1 ? "COM_FacturasCabecera.idEmpleado=@idEmpleado  " : "  1 = 1 ") + " ) AND " +
                                " ( " + (estado.Trim().Length > 0 ? "COM_FacturasCabecera.estado<>@estado " : " 1 = 1 ") + " ) AND " +
                                " ( " + (lng_idDelegacion > -1 ? "COM_FacturasCabecera.idDelegacion=@idDelegacion" : " 1 = 1 ") + " ) ";

                #endregion QUERY

                // Parameters are added under exactly the same tests used to build the SQL.
                // Changing one side without the other leaves a placeholder unbound or passes an
                // unused parameter.
                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                // Only one of @id and @Filtro is bound, matching the id-or-number clause above.
                if (_lng_id > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                }
                else
                {
                    lst_Parametros.Add(new SqlParameter("@Filtro", _str_Filtro));
                }

                // The Value reads succeed because both dates were set together with b_color.
                if (b_color)
                {
                    // Parámetros temporada inicio a final
                    lst_Parametros.Add(new SqlParameter("@TemporadaFin", fTemraporadaFinal.Value));
                    lst_Parametros.Add(new SqlParameter("@TemporadaInicio", fTempraporadaInicial.Value));
                }
                if (StrCampoOpcion != "")
                {
                    lst_Parametros.Add(new SqlParameter("@idFacturaCabecera", idFacturaCabecera));
                }
                if (lng_idDelegacion > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@idDelegacion", lng_idDelegacion));
                }
                if (lng_idProveedor > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@idProveedor", lng_idProveedor));
                }
                if (lng_idEmpleado > -1)
                {
                    lst_Parametros.Add(new SqlParameter("@idEmpleado", lng_idEmpleado));
                }

                if (estado.Trim().Length > 0)
                {
                    lst_Parametros.Add(new SqlParameter("@estado", estado));
                }

                //BASE_DATOS

                var lst_COM_FacturasCabecera_AUX_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Listado_Modelo>(strSql, lst_Parametros.ToArray()).ToList();

                // With no rows, the stored model is not cleared.
                if (lst_COM_FacturasCabecera_AUX_Modelo != null && lst_COM_FacturasCabecera_AUX_Modelo.Count > 0)
                {
                    // The amount totals are loaded only on this path, because the
                    // Importe_Pendiente filter needs them. The other path returns the first row
                    // without any amounts.
                    if (Solo_Importe_Pendiente != null && (bool)Solo_Importe_Pendiente == true)
                    {
                        Agregar_OtrosDatos_F3(ref lst_COM_FacturasCabecera_AUX_Modelo);

                        // Rows whose Importe_Pendiente is zero or negative are dropped.
                        // Importe_Pendiente is read after Agregar_OtrosDatos_F3 has filled the
                        // due, paid and returned totals.
                        lst_COM_FacturasCabecera_AUX_Modelo = lst_COM_FacturasCabecera_AUX_Modelo.Where(m => m.Importe_Pendiente > (decimal)0).ToList();

                        if (lst_COM_FacturasCabecera_AUX_Modelo != null && lst_COM_FacturasCabecera_AUX_Modelo.Count > 0)
                        {
                            // If every row was filtered out, the stored model keeps whatever value
                            // it had before.
                            g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3 = lst_COM_FacturasCabecera_AUX_Modelo.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // "distinct" does not fix the order, so with several matches the row kept
                        // depends on the order the database returns.
                        g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3 = lst_COM_FacturasCabecera_AUX_Modelo.FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped by lower layers pass through unchanged, so they are not
                // wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with the class and method name, giving the error
                // handler its location.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/ConsultaRellenar_F3", true);
            }
        }

        #region OTROS METODOS

        #region COM_FACTURAS_CABECERA

        /// <summary>
        /// Fills the amount fields of each row in the given list in place. Rows without a matching
        /// total keep their existing values.
        /// </summary>
        private void Agregar_OtrosDatos_F3(ref List<INTERNO_COM_FacturasCabecera_Listado_Modelo> _lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_AUX)
        {
            try
            {
                List<AUX_FacturasCabecera_Importes_Modelo> lst_AUX_FacturasCabecera_Importes_Modelo = null;
                bool b_Continuar = false;

                // The totals for all listed invoice ids are fetched in one call instead of one
                // query per row.
                lst_AUX_FacturasCabecera_Importes_Modelo = Obtener_ImportesTotales(_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_AUX.Select(m => m.id).ToList());

                // b_Continuar guards the loop, so a null or empty totals list leaves every row
                // unchanged.
                if (lst_AUX_FacturasCabecera_Importes_Modelo != null && lst_AUX_FacturasCabecera_Importes_Modelo.Count > 0)
                {
                    b_Continuar = true;
                }

                AUX_FacturasCabecera_Importes_Modelo mdl_AUX_FacturasCabecera_Importes_Modelo = null;

                foreach (var mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo in _lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_AUX)
                {
                    if (b_Continuar == true)
                    {
                        // Each row is linked to its totals by IdFacturaCabecera. If several totals
                        // share an id, only the first one is used.
                        mdl_AUX_FacturasCabecera_Importes_Modelo = lst_AUX_FacturasCabecera_Importes_Modelo.Where(m => m.IdFacturaCabecera == mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.id).FirstOrDefault();

                        if (mdl_AUX_FacturasCabecera_Importes_Modelo != null)
                        {
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Vencimientos = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Vencimientos;
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Pagos = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Pagos;
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Devoluciones = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Devoluciones;
                        }
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Agregar_OtrosDatos_F3", true);
            }
        }

        #endregion COM_FACTURAS_CABECERA

        #endregion OTROS METODOS

        #endregion FORMULARIO 3

        #endregion SOBRESCRIBIR METODOS BASE
    }
}
