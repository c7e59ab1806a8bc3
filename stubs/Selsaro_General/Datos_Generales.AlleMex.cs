// Stand-in for the host's Selsaro_General.Datos_Generales: the shared queries that only the accounting module
// (AlleMex) calls, run through BrireRio.Selsaro_Entities.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using BrireRio;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        /// <summary>
        /// Permission that lets a maintenance screen modify its record (Permisos_Comprobar's code: 1 add,
        /// 2 modify, as the screens ask for them).
        /// </summary>
        public const int G_INT_MODOS_PERMISOS_MANTENIMIENTO = 2;

        /// <summary>
        /// Ejercicio por id (null si no hay id), cargando si se pide su empresa, sus impuestos y su moneda.
        /// </summary>
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(long? _lng_id, bool _bol_Empresa, bool _bol_ImpuestosCabecera, bool _bol_Moneda)
        {
            if (!_lng_id.HasValue)
            {
                return null;
            }
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                IQueryable<GEN_EjerciciosActivos_Empresa> qry = dbc.GEN_EjerciciosActivos_Empresa.AsNoTracking();
                if (_bol_Empresa) qry = qry.Include(m => m.GEN_Empresas);
                if (_bol_ImpuestosCabecera) qry = qry.Include(m => m.GEN_ImpuestosCabecera);
                if (_bol_Moneda) qry = qry.Include(m => m.GEN_Monedas);
                long lng_id = _lng_id.Value;
                return qry.FirstOrDefault(m => m.id == lng_id);
            }
        }
            /// <summary>
        /// Tabla de cada opción (opcion de PRV_Opciones) cuyos documentos cambian de estado contable al
        /// volcarlos, cerrarlos o abrirlos.
        /// </summary>
        private static readonly Dictionary<string, string> g_dct_TablaPorOpcion = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "CTG_ANTICIPOS", "CTG_Anticipos" },
            { "CTG_GASTOSCABECERA", "CTG_GastosCabecera" },
            { "CTG_PAGOS", "CTG_Pagos" },
            { "CTA_AMORTIZACIONESCABECERA", "CTA_AmortizacionesCabecera" },
            { "VTA_COBRO", "VTA_Cobros" },
            { "VTA_COBROALBARAN", "VTA_CobrosAlbaranes" },
            { "VTA_DEVOLUCIONCOBRO", "VTA_DevolucionesCobros" },
            { "VTA_FACTURACABECERA", "VTA_FacturasCabecera" },
            { "VTA_FACTURACABECERA_AUX_1", "VTA_FacturasCabecera" },
            { "VTA_VENCIMIENTO", "VTA_Vencimientos" },
            { "VTA_VENCIMIENTO_AUX_1", "VTA_Vencimientos" },
            { "VTA_REMESASCABECERA", "VTA_RemesasCabecera" },
            { "COM_DEVOLUCIONPAGO", "COM_DevolucionesPagos" },
            { "COM_FACTURACABECERA_AUX", "COM_FacturasCabecera" },
            { "COM_FACTURACABECERA_AUX_2", "COM_FacturasCabecera" },
            { "COM_PAGO", "COM_Pagos" },
            { "COM_VENCIMIENTO", "COM_Vencimientos" },
            { "COM_REMESASCABECERA", "COM_RemesasCabecera" },
            { "PER_NOMINA", "PER_Nominas" },
            { "PER_NOMINAPAGO", "PER_NominasPagos" },
            { "PER_NOMINAREMESASCABECERA", "PER_NominasRemesasCabecera" },
        };

        /// <summary>
        /// Pone el estado contable (A abierto, V volcado, C cerrado) a los documentos de la opción con esos
        /// ids: UPDATE de la tabla de la opción. Una lista vacía no hace nada; una opción sin tabla de
        /// documentos es un error.
        /// </summary>
        public static void Cambiar_Estado_Registro(List<long> _lst_Ids, string _str_Opcion, string _str_Estado)
        {
            if (_lst_Ids == null || _lst_Ids.Count == 0)
            {
                return;
            }
            string str_Tabla;
            if (_str_Opcion == null || !g_dct_TablaPorOpcion.TryGetValue(_str_Opcion.Trim(), out str_Tabla))
            {
                throw new ArgumentException("La opción '" + _str_Opcion + "' no tiene documentos con estado contable.", nameof(_str_Opcion));
            }
            string str_Ids = string.Join(",", _lst_Ids.Distinct());
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                dbc.Database.ExecuteSqlCommand("UPDATE " + str_Tabla + " SET estado=@estado WHERE id IN (" + str_Ids + ")",
                    new System.Data.SqlClient.SqlParameter("@estado", _str_Estado));
            }
        }
            // ---- Needed by AlleMex (posting of documents); shared with CalraVo's callers: the coordinator resolves overlaps.

        /// <summary>
        /// The company's fiscal year (not deleted) whose season contains the date; null when none does.
        /// </summary>
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime _dtt_Fecha, long _lng_idEmpresa)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_EjerciciosActivos_Empresa>(
                    "SELECT * FROM GEN_EjerciciosActivos_Empresa WHERE idEmpresa=@idEmpresa AND fechaBorrado IS NULL AND temporadaFechaInicio<=@fecha AND temporadaFechaFin>=@fecha ORDER BY temporadaFechaInicio DESC",
                    new System.Data.SqlClient.SqlParameter("@idEmpresa", _lng_idEmpresa),
                    new System.Data.SqlClient.SqlParameter("@fecha", _dtt_Fecha.Date)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Whether a date falls in a closed period of the fiscal years given: the year whose season holds the
        /// date (or the active year when none does) is closed for accounting up to its cierreContable and
        /// administratively up to its cierreAdministrativo. Asked for accounting (_enm_Tipo Contabilidad /
        /// Contable / CONTABLE) a date closed for accounting gives CerradoContabilidad; asked without a type it
        /// gives TIENE_CIERRE_CONTABLE, or TieneCierreAdministrativo for an administrative close; an open date
        /// gives Sin_Cierre. When a closed date is found and a warning control is given, it shows the reason.
        /// </summary>
        public static Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE ComprobarBloquear_EjercicioCierre(Form _frm_Pantalla, GEN_EjerciciosActivos_Empresa _mdl_EjercicioActivo, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios, Control _ctl_Advertencia, DateTime _dtt_Fecha, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _enm_Tipo = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SinComprobar)
        {
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            GEN_EjerciciosActivos_Empresa mdl_Ejercicio = _lst_Ejercicios == null ? null :
                _lst_Ejercicios.FirstOrDefault(m => m != null && m.fechaBorrado == null && m.temporadaFechaInicio.Date <= dtt_Fecha && m.temporadaFechaFin.Date >= dtt_Fecha);
            if (mdl_Ejercicio == null)
            {
                mdl_Ejercicio = _mdl_EjercicioActivo;
            }
            bool bol_SoloContable = _enm_Tipo == Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contabilidad
                || _enm_Tipo == Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable
                || _enm_Tipo == Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE;
            Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE enm_Resultado = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre;
            string str_Aviso = null;
            if (mdl_Ejercicio != null && mdl_Ejercicio.cierreContable.HasValue && dtt_Fecha <= mdl_Ejercicio.cierreContable.Value.Date)
            {
                enm_Resultado = bol_SoloContable ? Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CerradoContabilidad : Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENE_CIERRE_CONTABLE;
                str_Aviso = "Ejercicio con cierre contable hasta el " + mdl_Ejercicio.cierreContable.Value.ToString("dd/MM/yyyy");
            }
            else if (!bol_SoloContable && mdl_Ejercicio != null && mdl_Ejercicio.cierreAdministrativo.HasValue && dtt_Fecha <= mdl_Ejercicio.cierreAdministrativo.Value.Date)
            {
                enm_Resultado = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo;
                str_Aviso = "Ejercicio con cierre administrativo hasta el " + mdl_Ejercicio.cierreAdministrativo.Value.ToString("dd/MM/yyyy");
            }
            if (_ctl_Advertencia != null)
            {
                _ctl_Advertencia.Text = str_Aviso ?? "";
                _ctl_Advertencia.Visible = str_Aviso != null;
            }
            return enm_Resultado;
        }

        /// <summary>
        /// Next numeric code of a table's field: the highest numeric value (of at most _int_LongitudMaxima
        /// digits) among the rows that match the given filters (an empty field name skips its filter) and,
        /// when a date field is named, whose date lies in [desde, hasta]; plus one. "1" when there is none;
        /// "-1" when the query fails. With _bol_SoloNoBorrados the rows marked deleted (fechaBorrado) are left out.
        /// </summary>
        public static string Buscar_CodigoSiguiente_Numerico(string _str_Tabla, string _str_Campo, string _str_CampoFiltro_1, long _lng_ValorFiltro_1, string _str_CampoFiltro_2, long _lng_ValorFiltro_2, bool _bol_SoloNoBorrados, int _int_LongitudMaxima, string _str_CampoFecha, DateTime _dtt_Desde, DateTime _dtt_Hasta)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> lst_Parametros = new List<System.Data.SqlClient.SqlParameter>();
                string str_Where = " WHERE 1=1";
                if (!string.IsNullOrEmpty(_str_CampoFiltro_1))
                {
                    str_Where += " AND " + _str_CampoFiltro_1 + "=@filtro1";
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@filtro1", _lng_ValorFiltro_1));
                }
                if (!string.IsNullOrEmpty(_str_CampoFiltro_2))
                {
                    str_Where += " AND " + _str_CampoFiltro_2 + "=@filtro2";
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@filtro2", _lng_ValorFiltro_2));
                }
                if (!string.IsNullOrEmpty(_str_CampoFecha))
                {
                    str_Where += " AND " + _str_CampoFecha + ">=@desde AND " + _str_CampoFecha + "<=@hasta";
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@desde", _dtt_Desde));
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@hasta", _dtt_Hasta));
                }
                if (_bol_SoloNoBorrados)
                {
                    str_Where += " AND fechaBorrado IS NULL";
                }
                List<string> lst_Codigos;
                using (Selsaro_Entities dbc = Nueva_Conexion())
                {
                    lst_Codigos = dbc.Database.SqlQuery<string>("SELECT CAST(" + _str_Campo + " AS nvarchar(50)) FROM " + _str_Tabla + str_Where, lst_Parametros.Cast<object>().ToArray()).ToList();
                }
                long lng_Maximo = 0;
                foreach (string str_Codigo in lst_Codigos)
                {
                    long lng_Valor;
                    string str = (str_Codigo ?? "").Trim();
                    if (str.Length > 0 && (_int_LongitudMaxima <= 0 || str.Length <= _int_LongitudMaxima) && long.TryParse(str, out lng_Valor) && lng_Valor > lng_Maximo)
                    {
                        lng_Maximo = lng_Valor;
                    }
                }
                return (lng_Maximo + 1).ToString();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "Datos_Generales/Buscar_CodigoSiguiente_Numerico");
                return "-1";
            }
        }

        /// <summary>Next numeric code of a table's field with one filter and no date range (see the full form).</summary>
        public static string Buscar_CodigoSiguiente_Numerico(string _str_Tabla, string _str_Campo, string _str_CampoFiltro_1, long _lng_ValorFiltro_1, bool _bol_SoloNoBorrados, int _int_LongitudMaxima)
        {
            return Buscar_CodigoSiguiente_Numerico(_str_Tabla, _str_Campo, _str_CampoFiltro_1, _lng_ValorFiltro_1, "", -1, _bol_SoloNoBorrados, _int_LongitudMaxima, "", DateTime.MinValue, DateTime.MaxValue);
        }
    }
}
