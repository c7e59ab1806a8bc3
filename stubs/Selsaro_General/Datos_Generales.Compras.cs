// Stand-in for the host's Selsaro_General.Datos_Generales, the queries the purchasing screens use: fiscal years by
// date and the closing checks, tax lines, withholdings, purchase/sale types, branches, report settings, the company
// a table's rows are saved under, the next document number and the repeated-code check, the option texts for
// messages. Each one runs on the database through BrireRio.Selsaro_Entities with parameters; table and field names
// that the callers pass are checked to be plain identifiers before they go into the SQL.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        #region Ejercicios
        /// <summary>Ejercicio de la empresa que contiene la fecha (null si ninguno).</summary>
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime _dtt_Fecha, long _idempresa_Predefinido)
        {
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_EjerciciosActivos_Empresa>(
                    "SELECT TOP 1 * FROM GEN_EjerciciosActivos_Empresa WHERE idEmpresa=@idEmpresa AND fechaBorrado IS NULL AND temporadaFechaInicio<=@fecha AND temporadaFechaFin>=@fecha " +
                    "ORDER BY temporadaFechaInicio DESC", new SqlParameter("@idEmpresa", _idempresa_Predefinido), new SqlParameter("@fecha", dtt_Fecha)).FirstOrDefault();
            }
        }

        /// <summary>Valida una fecha de documento contra el ejercicio activo y los de la empresa: continuar si cae en el activo y no está
        /// cerrado; si cae en otro ejercicio abierto, continuar avisando; si cae en un ejercicio cerrado o en ninguno, bloquear la fecha.</summary>
        public static INTERNO_ValidacionFechas_Modelo GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(DateTime _dtt_Fecha, GEN_EjerciciosActivos_Empresa _mdl_EjercicioActivo, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios)
        {
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            GEN_EjerciciosActivos_Empresa mdl_Ejercicio = (_lst_Ejercicios ?? new List<GEN_EjerciciosActivos_Empresa>())
                .Where(m => m.fechaBorrado == null && m.temporadaFechaInicio.Date <= dtt_Fecha && m.temporadaFechaFin.Date >= dtt_Fecha).FirstOrDefault();
            if (mdl_Ejercicio == null && _mdl_EjercicioActivo != null && _mdl_EjercicioActivo.temporadaFechaInicio.Date <= dtt_Fecha && _mdl_EjercicioActivo.temporadaFechaFin.Date >= dtt_Fecha)
                mdl_Ejercicio = _mdl_EjercicioActivo;
            if (mdl_Ejercicio == null)
                return new INTERNO_ValidacionFechas_Modelo { Accion = Enumerados.G_ENUM_VALIDACIONFECHAS.BLOQUEARFECHA, Retorno = 2, Mensaje = "La fecha " + dtt_Fecha.ToString("dd/MM/yyyy") + " no pertenece a ningún ejercicio de la empresa." };
            DateTime? dtt_Cierre = Ultimo_Cierre(mdl_Ejercicio);
            if (dtt_Cierre.HasValue && dtt_Fecha <= dtt_Cierre.Value.Date)
                return new INTERNO_ValidacionFechas_Modelo { Accion = Enumerados.G_ENUM_VALIDACIONFECHAS.BLOQUEARFECHA, Retorno = 2, Objeto = mdl_Ejercicio, Mensaje = "El ejercicio " + mdl_Ejercicio.anioControl + " está cerrado hasta el " + dtt_Cierre.Value.ToString("dd/MM/yyyy") + "." };
            if (_mdl_EjercicioActivo != null && mdl_Ejercicio.id != _mdl_EjercicioActivo.id)
                return new INTERNO_ValidacionFechas_Modelo { Accion = Enumerados.G_ENUM_VALIDACIONFECHAS.FUERAEJERCICIOACTIVO, Retorno = 1, Objeto = mdl_Ejercicio, Mensaje = "La fecha pertenece al ejercicio " + mdl_Ejercicio.anioControl + ", que no es el ejercicio activo." };
            return new INTERNO_ValidacionFechas_Modelo { Accion = Enumerados.G_ENUM_VALIDACIONFECHAS.Continuar, Retorno = 0, Objeto = mdl_Ejercicio, Mensaje = "" };
        }

        private static DateTime? Ultimo_Cierre(GEN_EjerciciosActivos_Empresa _mdl)
        {
            if (_mdl.cierreAdministrativo.HasValue && _mdl.cierreContable.HasValue) return _mdl.cierreAdministrativo > _mdl.cierreContable ? _mdl.cierreAdministrativo : _mdl.cierreContable;
            return _mdl.cierreAdministrativo ?? _mdl.cierreContable;
        }

        /// <summary>Cierre que afecta a un documento de esa fecha (administrativo, contable o ninguno); lo avisa en _lbl_Aviso y, si está cerrado,
        /// deja la pantalla en sólo lectura.</summary>
        public static Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE ComprobarBloquear_EjercicioCierre(Form _frm_Pantalla, GEN_EjerciciosActivos_Empresa _mdl_EjercicioActivo, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios, Label _lbl_Aviso, DateTime _dtt_Fecha, int _int_Modo = 0)
        {
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            GEN_EjerciciosActivos_Empresa mdl_Ejercicio = (_lst_Ejercicios ?? new List<GEN_EjerciciosActivos_Empresa>())
                .FirstOrDefault(m => m.fechaBorrado == null && m.temporadaFechaInicio.Date <= dtt_Fecha && m.temporadaFechaFin.Date >= dtt_Fecha) ?? _mdl_EjercicioActivo;
            Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE enm = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre;
            string str_Aviso = "";
            if (mdl_Ejercicio != null)
            {
                bool bol_Contable = mdl_Ejercicio.cierreContable.HasValue && dtt_Fecha <= mdl_Ejercicio.cierreContable.Value.Date;
                bool bol_Administrativo = mdl_Ejercicio.cierreAdministrativo.HasValue && dtt_Fecha <= mdl_Ejercicio.cierreAdministrativo.Value.Date;
                if (bol_Contable)
                {
                    enm = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreContable;
                    str_Aviso = "Ejercicio " + mdl_Ejercicio.anioControl + " con cierre contable hasta el " + mdl_Ejercicio.cierreContable.Value.ToString("dd/MM/yyyy") + ".";
                }
                else if (bol_Administrativo)
                {
                    enm = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreAdministrativo;
                    str_Aviso = "Ejercicio " + mdl_Ejercicio.anioControl + " con cierre administrativo hasta el " + mdl_Ejercicio.cierreAdministrativo.Value.ToString("dd/MM/yyyy") + ".";
                }
            }
            if (_lbl_Aviso != null)
            {
                _lbl_Aviso.Text = str_Aviso;
                _lbl_Aviso.Visible = str_Aviso.Length > 0;
            }
            if (_frm_Pantalla != null && enm != Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre)
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(_frm_Pantalla, true);
            return enm;
        }
        #endregion

        #region Impuestos y retenciones
        /// <summary>Si la cabecera de impuestos tiene para el tipo de impuesto una línea vigente en la fecha (null si falta la cabecera o el tipo).</summary>
        public static bool? GEN_ImpuestosLineas_Existe(long? _lng_idImpuestoCabecera, long? _lng_idImpuestoTipo, DateTime _dtt_Fecha)
        {
            if (!_lng_idImpuestoCabecera.HasValue || !_lng_idImpuestoTipo.HasValue) return null;
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            long lng_Cab = _lng_idImpuestoCabecera.Value, lng_Tipo = _lng_idImpuestoTipo.Value;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<int>(
                    "SELECT COUNT(*) FROM GEN_ImpuestosLineas WHERE idImpuestoCabecera=@idCabecera AND idImpuestoTipo=@idTipo AND fechaBorrado IS NULL " +
                    "AND fechaDesde<=@fecha AND (fechaHasta IS NULL OR fechaHasta>=@fecha)",
                    new SqlParameter("@idCabecera", lng_Cab), new SqlParameter("@idTipo", lng_Tipo), new SqlParameter("@fecha", dtt_Fecha)).First() > 0;
            }
        }

        public static List<GEN_ImpuestosLineas> GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(long? _lng_idImpuestoCabecera)
        {
            if (!_lng_idImpuestoCabecera.HasValue) return new List<GEN_ImpuestosLineas>();
            long lng_Cab = _lng_idImpuestoCabecera.Value;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_ImpuestosLineas>(
                    "SELECT * FROM GEN_ImpuestosLineas WHERE idImpuestoCabecera=@idCabecera AND fechaBorrado IS NULL ORDER BY idImpuestoTipo, fechaDesde",
                    new SqlParameter("@idCabecera", lng_Cab)).ToList();
            }
        }

        /// <summary>Retención del tipo vigente en la fecha (null si no hay).</summary>
        public static GEN_Retenciones GEN_Retenciones_Obtener(long _lng_idRetencionTipo, DateTime _dtt_Fecha)
        {
            DateTime dtt_Fecha = _dtt_Fecha.Date;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_Retenciones>(
                    "SELECT TOP 1 * FROM GEN_Retenciones WHERE idRetencionTipo=@idTipo AND fechaBorrado IS NULL AND (fechaDesde IS NULL OR fechaDesde<=@fecha) " +
                    "AND (fechaHasta IS NULL OR fechaHasta>=@fecha) ORDER BY fechaDesde DESC",
                    new SqlParameter("@idTipo", _lng_idRetencionTipo), new SqlParameter("@fecha", dtt_Fecha)).FirstOrDefault();
            }
        }
        #endregion

        #region Tablas generales
        /// <summary>Tipo de compra/venta por defecto del tipo (compra o venta): el primero vigente por código.</summary>
        public static GEN_TiposCompraVenta GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int _int_Tipo)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_TiposCompraVenta>("SELECT TOP 1 * FROM GEN_TiposCompraVenta WHERE tipo=@tipo AND fechaBorrado IS NULL ORDER BY codigo",
                    new SqlParameter("@tipo", _int_Tipo)).FirstOrDefault();
            }
        }

        public static List<GEN_Delegaciones> GEN_Delegaciones_Obtener_Modelo_Por_Empresa(long _lng_idEmpresa)
        {
            List<long> lst_Empresas = GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresa, "GEN_Delegaciones");
            lst_Empresas.Add(_lng_idEmpresa);
            List<SqlParameter> lst_Parametros = lst_Empresas.Distinct().Select((id, i) => new SqlParameter("@idEmpresa" + i, id)).ToList();
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_Delegaciones>(
                    "SELECT * FROM GEN_Delegaciones WHERE idEmpresa IN (" + string.Join(",", lst_Parametros.Select(p => p.ParameterName)) + ") AND fechaBorrado IS NULL ORDER BY codigo",
                    lst_Parametros.Cast<object>().ToArray()).ToList();
            }
        }

        public static GEN_Configuracion_Informes GEN_Configuracion_Informes_Obtener_Por_IdEjercicio(long _lng_idEjercicio)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_Configuracion_Informes>("SELECT TOP 1 * FROM GEN_Configuracion_Informes WHERE idEjercicio=@idEjercicio",
                    new SqlParameter("@idEjercicio", _lng_idEjercicio)).FirstOrDefault();
            }
        }

        /// <summary>Empresa con la que se graban las filas de la tabla: si la empresa comparte los datos de la tabla con otras, la de menor id
        /// del grupo (así todas leen y graban los mismos datos); si no, la propia empresa.</summary>
        public static long GEN_Empresas_Devolver_IdEmpresa_AGrabar(long _lng_idEmpresa, string _str_Tabla)
        {
            List<long> lst = GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresa, _str_Tabla);
            lst.Add(_lng_idEmpresa);
            return lst.Min();
        }

        /// <summary>Texto de la opción (su descripción en PRV_Opciones) para los mensajes de error, con el artículo según el género.</summary>
        public static string PRV_Opciones_DescripcionPantalla_MensajeError(string _str_Opcion, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR _enm_Tipo)
        {
            string str_Descripcion;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                str_Descripcion = dbc.Database.SqlQuery<string>("SELECT descripcionAMostrar FROM PRV_Opciones WHERE opcion = @opcion", new SqlParameter("@opcion", _str_Opcion ?? "")).FirstOrDefault() ?? _str_Opcion;
            }
            bool bol_Femenino = _enm_Tipo == Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.Femenino || _enm_Tipo == Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.FEMENINO;
            return (bol_Femenino ? "la " : "el ") + (str_Descripcion ?? "").ToLowerInvariant();
        }
        #endregion

        #region Códigos
        private static readonly Regex g_rgx_Identificador = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        private static string Identificador(string _str_Nombre)
        {
            if (_str_Nombre == null || !g_rgx_Identificador.IsMatch(_str_Nombre)) throw new ArgumentException("Nombre de tabla o campo no válido: " + _str_Nombre);
            return "[" + _str_Nombre + "]";
        }

        /// <summary>Condiciones WHERE (con sus parámetros) para los filtros dados: campo = valor (en el de empresa, también las empresas que
        /// comparten la tabla si _bol_EmpresasCompartidas) y el rango de fechas.</summary>
        private static string Filtros_Where(string _str_Tabla, List<SqlParameter> _lst_Parametros, bool _bol_EmpresasCompartidas, string _str_CampoFecha, DateTime? _dtt_Desde, DateTime? _dtt_Hasta, params object[] _arr_CamposValores)
        {
            List<string> lst = new List<string>();
            for (int i = 0; i + 1 < _arr_CamposValores.Length; i += 2)
            {
                string str_Campo = _arr_CamposValores[i] as string;
                object obj_Valor = _arr_CamposValores[i + 1];
                if (string.IsNullOrEmpty(str_Campo) || obj_Valor == null) continue;
                string str_Parametro = "@f" + _lst_Parametros.Count;
                if (_bol_EmpresasCompartidas && str_Campo == "idEmpresa")
                {
                    List<long> lst_Empresas = GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(Convert.ToInt64(obj_Valor), _str_Tabla);
                    lst_Empresas.Add(Convert.ToInt64(obj_Valor));
                    List<string> lst_Nombres = new List<string>();
                    foreach (long lng in lst_Empresas.Distinct())
                    {
                        string str_P = "@f" + _lst_Parametros.Count;
                        _lst_Parametros.Add(new SqlParameter(str_P, lng));
                        lst_Nombres.Add(str_P);
                    }
                    lst.Add(Identificador(str_Campo) + " IN (" + string.Join(", ", lst_Nombres) + ")");
                }
                else
                {
                    _lst_Parametros.Add(new SqlParameter(str_Parametro, obj_Valor));
                    // Un "campo" que es un número (el "1" = 1 que algunas llamadas pasan como filtro sin efecto) se compara tal cual.
                    lst.Add((str_Campo.All(char.IsDigit) ? str_Campo : Identificador(str_Campo)) + " = " + str_Parametro);
                }
            }
            if (!string.IsNullOrEmpty(_str_CampoFecha))
            {
                if (_dtt_Desde.HasValue) { _lst_Parametros.Add(new SqlParameter("@fDesde", _dtt_Desde.Value)); lst.Add(Identificador(_str_CampoFecha) + " >= @fDesde"); }
                if (_dtt_Hasta.HasValue) { _lst_Parametros.Add(new SqlParameter("@fHasta", _dtt_Hasta.Value)); lst.Add(Identificador(_str_CampoFecha) + " <= @fHasta"); }
            }
            return lst.Count == 0 ? "" : " AND " + string.Join(" AND ", lst);
        }

        /// <summary>
        /// Siguiente código numérico de la tabla (el mayor numérico + 1) entre las filas de los filtros; si no cabe en _int_Longitud, "".
        /// El campo puede ser un número (bigint) o un texto: se lee como texto y sólo cuentan los que son todo cifras.
        /// </summary>
        public static string Buscar_CodigoSiguiente_Numerico(string _str_Tabla, string _str_Campo, string _str_CampoFiltro1, object _obj_ValorFiltro1, string _str_CampoFiltro2, object _obj_ValorFiltro2,
            bool _bol_EmpresasCompartidas, int _int_Longitud, string _str_CampoFecha = null, DateTime? _dtt_Desde = null, DateTime? _dtt_Hasta = null)
        {
            List<SqlParameter> lst_Parametros = new List<SqlParameter>();
            string str_Where = Filtros_Where(_str_Tabla, lst_Parametros, _bol_EmpresasCompartidas, _str_CampoFecha, _dtt_Desde, _dtt_Hasta, _str_CampoFiltro1, Valor_Filtro(_obj_ValorFiltro1), _str_CampoFiltro2, Valor_Filtro(_obj_ValorFiltro2));
            string str_Campo = Identificador(_str_Campo);
            string str_SQL = "SELECT DISTINCT CAST(" + str_Campo + " AS NVARCHAR(50)) FROM " + Identificador(_str_Tabla) + " WHERE " + str_Campo + " IS NOT NULL" + str_Where;
            List<string> lst_Codigos;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                lst_Codigos = dbc.Database.SqlQuery<string>(str_SQL, lst_Parametros.Cast<object>().ToArray()).ToList();
            }
            decimal dcm_Maximo = lst_Codigos.Where(c => c.Length > 0 && c.Length <= 28 && c.All(ch => ch >= '0' && ch <= '9'))
                                            .Select(c => decimal.Parse(c, System.Globalization.CultureInfo.InvariantCulture)).DefaultIfEmpty(0m).Max();
            string str_Siguiente = (dcm_Maximo + 1m).ToString("0");
            return _int_Longitud > 0 && str_Siguiente.Length > _int_Longitud ? "" : str_Siguiente;
        }

        public static string Buscar_CodigoSiguiente_Numerico(string _str_Tabla, string _str_Campo, string _str_CampoFiltro1, object _obj_ValorFiltro1, bool _bol_EmpresasCompartidas, int _int_Longitud)
        {
            return Buscar_CodigoSiguiente_Numerico(_str_Tabla, _str_Campo, _str_CampoFiltro1, _obj_ValorFiltro1, null, null, _bol_EmpresasCompartidas, _int_Longitud);
        }

        /// <summary>Siguiente número del documento entre las filas de los filtros cuya fecha está en el rango (el ejercicio); "-1" si no cabe en _int_Longitud.</summary>
        public static string Buscar_CodigoSiguiente(string _str_Tabla, string _str_Campo, string _str_CampoFiltro1, object _obj_ValorFiltro1, string _str_CampoFiltro2, object _obj_ValorFiltro2,
            string _str_CampoFecha, DateTime _dtt_Desde, DateTime _dtt_Hasta, bool _bol_EmpresasCompartidas, int _int_Longitud)
        {
            string str = Buscar_CodigoSiguiente_Numerico(_str_Tabla, _str_Campo, _str_CampoFiltro1, _obj_ValorFiltro1, _str_CampoFiltro2, _obj_ValorFiltro2, _bol_EmpresasCompartidas, _int_Longitud, _str_CampoFecha, _dtt_Desde, _dtt_Hasta);
            return string.IsNullOrEmpty(str) ? "-1" : str;
        }

        /// <summary>Si otra fila (de id distinto de _obj_Id) de los filtros tiene ya ese código.</summary>
        public static bool Buscar_CodigoRepetido(string _str_Tabla, string _str_Campo, object _obj_Valor, string _str_CampoId, object _obj_Id, string _str_CampoFiltro1, object _obj_ValorFiltro1,
            string _str_CampoFiltro2, object _obj_ValorFiltro2, bool _bol_EmpresasCompartidas, string _str_CampoFecha = null, DateTime? _dtt_Desde = null, DateTime? _dtt_Hasta = null)
        {
            List<SqlParameter> lst_Parametros = new List<SqlParameter> { new SqlParameter("@valor", _obj_Valor ?? ""), new SqlParameter("@id", _obj_Id ?? -1L) };
            string str_Where = Filtros_Where(_str_Tabla, lst_Parametros, _bol_EmpresasCompartidas, _str_CampoFecha, _dtt_Desde, _dtt_Hasta, _str_CampoFiltro1, Valor_Filtro(_obj_ValorFiltro1), _str_CampoFiltro2, Valor_Filtro(_obj_ValorFiltro2));
            string str_SQL = "SELECT COUNT(*) FROM " + Identificador(_str_Tabla) + " WHERE " + Identificador(_str_Campo) + " = @valor AND " + Identificador(_str_CampoId) + " <> @id" + str_Where;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<int>(str_SQL, lst_Parametros.Cast<object>().ToArray()).FirstOrDefault() > 0;
            }
        }

        public static bool Buscar_CodigoRepetido(string _str_Tabla, string _str_Campo, object _obj_Valor, string _str_CampoId, object _obj_Id, string _str_CampoFiltro1, object _obj_ValorFiltro1, bool _bol_EmpresasCompartidas)
        {
            return Buscar_CodigoRepetido(_str_Tabla, _str_Campo, _obj_Valor, _str_CampoId, _obj_Id, _str_CampoFiltro1, _obj_ValorFiltro1, null, null, _bol_EmpresasCompartidas);
        }

        /// <summary>Un valor de filtro negativo (id "sin valor", -1) no filtra.</summary>
        private static object Valor_Filtro(object _obj_Valor)
        {
            if (_obj_Valor == null) return null;
            if ((_obj_Valor is long && (long)_obj_Valor < 0) || (_obj_Valor is int && (int)_obj_Valor < 0)) return null;
            return _obj_Valor;
        }
        #endregion
    }
}
