using System;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlleMex
{
    /// <summary>
    /// Routes each accounting option string to the matching list, lookup, edit screen or data
    /// class. Every dispatcher below compares the option against the Variables constants in
    /// sequence with an ordinal, case-sensitive Equals. An option that matches no branch falls
    /// through and gets a null result or no screen, so a new option has to be added to each
    /// dispatcher that should handle it.
    /// </summary>
    public class Opciones
    {
        #region "EVENTOS"

        public event EventHandler<INTERNO_EventArgs_Listado> ABS_Opciones_Evento_RegistroSeleccionado;

        /// <summary>
        /// Re-raises a row selection from the listing helper through this class's own event, with
        /// this instance as sender. Only the selected record, the auxiliary object, the parent
        /// filter list and the maintenance field values are carried over; the other three
        /// constructor arguments are always null here, whatever the original event held.
        /// </summary>
        protected void Evento_RegistroSeleccionado(object sender, INTERNO_EventArgs_Listado e) { ABS_Opciones_Evento_RegistroSeleccionado?.Invoke(this, new INTERNO_EventArgs_Listado(null, null, e.REGISTRO_SELECCIONADO, null, e.Objeto_Auxiliar, e.Listado_INTERNO_Filtro_OpcionPadre_Modelo, e.CamposValores_ParaMantenimiento)); }

        #endregion

        #region "FUNCIONES PUBLICAS"

        /// <summary>
        /// Carga y muestra el listado.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_bol_ListadoSeleccionable">Si el listado que vamos a mostrar es seleccionable.</param>
        /// <param name="_int_AccionesPermitidas">Acciones que quiere que realice este listado.</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_str_SeleccionFiltro_NombreCampo">Le pasamos el nombre del campo en el que va a buscar el id.</param>
        /// <param name="_str_SeleccionFiltro_Valor">Valor del campo de búsqueda.</param>
        /// <param name="_bol_SeleccionFiltro_SencibleMayusculasMinusculas">Le pasamos si queremos que tenga el filtro de mayúsculas y minúsculas.</param>
        /// <param name="_bol_SeleccionFiltro_PalabraCompleta">Le pasamos si queremos que tenga el filtro de palabras completas.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Valores que le pasamos desde el origen.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Valores que le pasamos desde el origen.</param>
        /// <param name="_dct_ListadoFiltros">Filtros que se aplicarán al listado.</param>
        /// <param name="_obj_Auxiliar">Objeto auxiliar que le pasaremos a los métodos utilizados.</param>
        /// <param name="_obj_Filtros_Auxiliar">Objeto auxiliar que le pasaremos a los métodos utilizados.</param>
        private void CARGAR_LISTADO(string _str_Opcion, bool _bol_ListadoSeleccionable, int _int_AccionesPermitidas, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, string _str_SeleccionFiltro_NombreCampo, string _str_SeleccionFiltro_Valor, bool _bol_SeleccionFiltro_SencibleMayusculasMinusculas, bool _bol_SeleccionFiltro_PalabraCompleta, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, Dictionary<string, object> _dct_ListadoFiltros, object _obj_Auxiliar, object _obj_Filtros_Auxiliar, ABS_Listado _obj_ABS_Listado)
        {
            #region "DECLARACIÓN DE VARIABLES"

            // The name of the assembly running this code is passed to the listing helper together
            // with the option string.
            string str_Assembly_Opcion = Assembly.GetExecutingAssembly().GetName().Name;
            Funciones_Listado clsFunciones = new Funciones_Listado();
            // Hooked up before Mostrar_Listado runs so that a selection made in the listing
            // reaches ABS_Opciones_Evento_RegistroSeleccionado. Each call builds a new
            // Funciones_Listado, so subscriptions do not pile up on a shared instance.
            clsFunciones.Funciones_Listado_Evento_RegistroSeleccionado += Evento_RegistroSeleccionado;
            // Whatever listing the caller passed in is discarded. Each branch builds its own
            // listing, and an option with no branch reaches Mostrar_Listado with a null listing.
            _obj_ABS_Listado = null;
            #endregion

            // Only the depreciation header and posting header listings get an exercise filter. The
            // two blocks are identical apart from the listing class and the forced action value,
            // so a change to one will usually be needed in the other.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //ESTA PANTALLA QUEREMOS QUE SE FILTRE POR EL EJERCICIO ACTIVO PERO TAMBIÉN PODEMOS NAVEGAR POR LOS EJERCICIOS SI QUISIÉRAMOS, POR ESO TENEMOS QUE COMPROBAR SI ESTA EN LA LISTA DE FILTROS EL EJERCICIO, PARA QUE NO APAREZCA DOS VECES
                long lng_idEjercicio = -1;

                // When the caller already supplied an idEjercicio parent filter, that exercise is
                // kept, which lets the user browse other exercises. Otherwise the active exercise
                // is used. Either way exactly one idEjercicio entry ends up in the list, so the
                // exercise never appears twice.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    //SOLO ENTRARÁ AQUÍ SI NO LE PASAMOS ALGUN PARÁMETRO DE BÚSQUEDA DESDE EL OPCIONES.CARGARPANTALLAS
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        // A null parent filter list is replaced by a new local list. In that case
                        // the caller does not see the added entry. When the caller passed a list,
                        // the entry is added to the caller's own list and remains there after this
                        // call.
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    // EjercicioActivo must be set in the general values; its id becomes both the
                    // parent filter and the listing filter.
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    // The outer condition guarantees an idEjercicio entry exists, so
                    // FirstOrDefault returns an entry here. If the list holds several, only the
                    // first one's VALOR is used.
                    lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                //COMPROBAMOS SI LOS FILTROS ESTÁN VACÍOS
                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }

                //CONSTRUIMOS UN NUEVO FILTRO PARA QUE FILTRE POR EL EJERCICIO CON EL Q HAYAMOS INICIALIZADO EL PROGRAMA
                Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo BusquedaEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo()
                {
                    CAMPO = "idEjercicio",
                    ID = new List<long>() { lng_idEjercicio }
                };

                //COMPROBAMOS SI YA HAY UN FILTRO DE EJERCICIO
                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    //EDITAMOS EL FILTRO DE EJERCICIO CON EL EJERCICIO CALCULADO
                    _dct_ListadoFiltros["Ejercicio"] = BusquedaEjercicio;
                }
                else
                {
                    // The "Ejercicio" key is overwritten when present and added when absent, so
                    // Add never meets a duplicate key. The dictionary is the caller's own when one
                    // was passed, so the caller sees the change.
                    _dct_ListadoFiltros.Add("Ejercicio", BusquedaEjercicio);
                }

                // The depreciation header listing receives the general values, while most other
                // listings are built with no arguments.
                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_AmortizacionesCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_ClavesAnaliticas();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_Conceptos();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_Departamentos();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_InformesContablesCabecera();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_InformesContablesLinea();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_Inmovilizados();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_InmovilizadosMotivosBaja();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_Mayor();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_MayorAuxiliar();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PlanGeneralContable();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosAuxiliares();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosCabeceras();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosConceptos();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosCuentas();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosEntidades();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosFechas();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosFicheros();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
            {
                #region "SOLO PARA ESTA PANTALLA"

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_PredefinidosImportes();

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //ESTA PANTALLA QUEREMOS QUE SE FILTRE POR EL EJERCICIO ACTIVO PERO TAMBIÉN PODEMOS NAVEGAR POR LOS EJERCICIOS SI QUISIÉRAMOS, POR ESO TENEMOS QUE COMPROBAR SI ESTA EN LA LISTA DE FILTROS EL EJERCICIO, PARA QUE NO APAREZCA DOS VECES
                long lng_idEjercicio = -1;

                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null || !_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")))
                {
                    //SOLO ENTRARÁ AQUÍ SI NO LE PASAMOS ALGUN PARÁMETRO DE BÚSQUEDA DESDE EL OPCIONES.CARGARPANTALLAS
                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    lng_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    lng_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                //COMPROBAMOS SI LOS FILTROS ESTÁN VACÍOS
                if (_dct_ListadoFiltros == null) { _dct_ListadoFiltros = new Dictionary<string, object>(); }

                //CONSTRUIMOS UN NUEVO FILTRO PARA QUE FILTRE POR EL EJERCICIO CON EL Q HAYAMOS INICIALIZADO EL PROGRAMA
                Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo BusquedaEjercicio = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo()
                {
                    CAMPO = "idEjercicio",
                    ID = new List<long>() { lng_idEjercicio }
                };

                //COMPROBAMOS SI YA HAY UN FILTRO DE EJERCICIO
                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    //EDITAMOS EL FILTRO DE EJERCICIO CON EL EJERCICIO CALCULADO
                    _dct_ListadoFiltros["Ejercicio"] = BusquedaEjercicio;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", BusquedaEjercicio);
                }

                _obj_ABS_Listado = new _3_Vistas.Listados.ABS_Listado_CTA_VolcadoCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);
                // Replaces whatever allowed actions the caller requested with 100 for the posting
                // header listing only.
                _int_AccionesPermitidas = 100;
                #endregion
            }

            // Every option ends here, including one that matched no branch; in that case the
            // listing argument is null.
            clsFunciones.Mostrar_Listado(_bol_ListadoSeleccionable, _int_AccionesPermitidas, _frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _str_SeleccionFiltro_NombreCampo, _str_SeleccionFiltro_Valor, _bol_SeleccionFiltro_SencibleMayusculasMinusculas, _bol_SeleccionFiltro_PalabraCompleta, str_Assembly_Opcion, _str_Opcion, _obj_ABS_Listado, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _dct_ListadoFiltros, _obj_Auxiliar);
        }

        /// <summary>
        /// Obtiene la lista principal dependiendo de los filtros establecidos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa por defecto.</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio por defecto.</param>
        /// <param name="_lst_CamposConRelacionABuscar">Especificamos si queremos un jointer con alguna tabla concreta</param>
        private List<object> OBTENER_LISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            #region "DECLARACION DE VARIABLES"
            // Stays null when the option has no data class here or when the data call throws. Both
            // failures are caught and not rethrown, so a caller cannot tell an unknown option from
            // a failed query.
            List<object> lst_Registros = null;
            #endregion

            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_AmortizacionesCabecera_Datos clsCTA_AmortizacionesCabecera_Datos = new _1_Datos.CTA_AmortizacionesCabecera_Datos();
                    // Each data class receives the same company, exercise, relation and filter
                    // arguments; how they are applied is decided inside that class.
                    lst_Registros = clsCTA_AmortizacionesCabecera_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    lst_Registros = clsCTA_ClavesAnaliticas_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    lst_Registros = clsCTA_Conceptos_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    lst_Registros = clsCTA_Departamentos_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesCabecera_Datos clsCTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();
                    lst_Registros = clsCTA_InformesContablesCabecera_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesLinea_Datos clsCTA_InformesContablesLinea_Datos = new _1_Datos.CTA_InformesContablesLinea_Datos();
                    lst_Registros = clsCTA_InformesContablesLinea_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    lst_Registros = clsCTA_Inmovilizados_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    lst_Registros = clsCTA_InmovilizadosMotivosBaja_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    lst_Registros = clsCTA_Mayor_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    lst_Registros = clsCTA_MayorAuxiliar_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    lst_Registros = clsCTA_PlanGeneralContable_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosAuxiliares_Datos clsCTA_PredefinidosAuxiliares_Datos = new _1_Datos.CTA_PredefinidosAuxiliares_Datos();
                    lst_Registros = clsCTA_PredefinidosAuxiliares_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    lst_Registros = clsCTA_PredefinidosCabeceras_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosConceptos_Datos clsCTA_PredefinidosConceptos_Datos = new _1_Datos.CTA_PredefinidosConceptos_Datos();
                    lst_Registros = clsCTA_PredefinidosConceptos_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCuentas_Datos clsCTA_PredefinidosCuentas_Datos = new _1_Datos.CTA_PredefinidosCuentas_Datos();
                    lst_Registros = clsCTA_PredefinidosCuentas_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosEntidades_Datos clsCTA_PredefinidosEntidades_Datos = new _1_Datos.CTA_PredefinidosEntidades_Datos();
                    lst_Registros = clsCTA_PredefinidosEntidades_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosFechas_Datos clsCTA_PredefinidosFechas_Datos = new _1_Datos.CTA_PredefinidosFechas_Datos();
                    lst_Registros = clsCTA_PredefinidosFechas_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosFicheros_Datos clsCTA_PredefinidosFicheros_Datos = new _1_Datos.CTA_PredefinidosFicheros_Datos();
                    lst_Registros = clsCTA_PredefinidosFicheros_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosImportes_Datos clsCTA_PredefinidosImportes_Datos = new _1_Datos.CTA_PredefinidosImportes_Datos();
                    lst_Registros = clsCTA_PredefinidosImportes_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_VolcadoCabecera_Datos clsCTA_VolcadoCabecera_Datos = new _1_Datos.CTA_VolcadoCabecera_Datos();
                    lst_Registros = clsCTA_VolcadoCabecera_Datos.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null means no matching option or a caught exception, not necessarily an empty
            // result.
            return lst_Registros;
        }

        /// <summary>
        /// Obtiene el registro que se selecciona en el listado principal.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa por defecto.</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio por defecto.</param>
        /// <param name="_lng_id">Id del registro que queremos seleccionar</param>
        private object OBTENER_REGISTROSLISTADO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            #region "DECLARACION DE VARIABLES"
            // Stays null when the option is not handled or the lookup throws, because both
            // exception types are caught and dropped.
            object obj_REGISTRO = null;
            #endregion

            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_AmortizacionesCabecera_Datos clsCTA_AmortizacionesCabecera_Datos = new _1_Datos.CTA_AmortizacionesCabecera_Datos();
                    // Both the single id and the id list are forwarded; which one the data class
                    // uses is decided there.
                    obj_REGISTRO = clsCTA_AmortizacionesCabecera_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    obj_REGISTRO = clsCTA_ClavesAnaliticas_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    obj_REGISTRO = clsCTA_Conceptos_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    obj_REGISTRO = clsCTA_Departamentos_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesCabecera_Datos clsCTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();
                    obj_REGISTRO = clsCTA_InformesContablesCabecera_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesLinea_Datos clsCTA_InformesContablesLinea_Datos = new _1_Datos.CTA_InformesContablesLinea_Datos();
                    obj_REGISTRO = clsCTA_InformesContablesLinea_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    obj_REGISTRO = clsCTA_Inmovilizados_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    obj_REGISTRO = clsCTA_InmovilizadosMotivosBaja_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    obj_REGISTRO = clsCTA_Mayor_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    obj_REGISTRO = clsCTA_MayorAuxiliar_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    obj_REGISTRO = clsCTA_PlanGeneralContable_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosAuxiliares_Datos clsCTA_PredefinidosAuxiliares_Datos = new _1_Datos.CTA_PredefinidosAuxiliares_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosAuxiliares_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCabeceras_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosConceptos_Datos clsCTA_PredefinidosConceptos_Datos = new _1_Datos.CTA_PredefinidosConceptos_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosConceptos_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCuentas_Datos clsCTA_PredefinidosCuentas_Datos = new _1_Datos.CTA_PredefinidosCuentas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCuentas_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosEntidades_Datos clsCTA_PredefinidosEntidades_Datos = new _1_Datos.CTA_PredefinidosEntidades_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosEntidades_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosFechas_Datos clsCTA_PredefinidosFechas_Datos = new _1_Datos.CTA_PredefinidosFechas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFechas_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosFicheros_Datos clsCTA_PredefinidosFicheros_Datos = new _1_Datos.CTA_PredefinidosFicheros_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFicheros_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosImportes_Datos clsCTA_PredefinidosImportes_Datos = new _1_Datos.CTA_PredefinidosImportes_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosImportes_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_VolcadoCabecera_Datos clsCTA_VolcadoCabecera_Datos = new _1_Datos.CTA_VolcadoCabecera_Datos();
                    obj_REGISTRO = clsCTA_VolcadoCabecera_Datos.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null covers an unmatched option, a missing row and a caught exception alike.
            return obj_REGISTRO;
        }

        /// <summary>
        /// Carga y muestra el listado.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_str_idNodoArbolSecundarioSeleccion">Id del nodo del arbol secundario seleccionado.</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Valores que le pasamos desde el origen.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Valores que le pasamos desde el origen.</param>
        /// <param name="_dct_ListadoFiltros">Filtros que se aplicarán al listado.</param>
        /// <param name="_obj_Auxiliar">Objeto auxiliar que le pasaremos a los métodos utilizados.</param>
        private void MOSTRAR_LISTADO_SECUNDARIO(string _str_Opcion, string _str_idNodoArbolSecundarioSeleccion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, Dictionary<string, object> _dct_ListadoFiltros, object _obj_Auxiliar)
        {
            #region "DECLARACIÓN DE VARIABLES"

            // Same assembly name as the main listing, so both listing kinds resolve the option
            // against this module.
            string str_Assembly_Opcion = Assembly.GetExecutingAssembly().GetName().Name;
            Funciones_Listado_Secundario clsFunciones = new Funciones_Listado_Secundario();
            // The secondary listing is always passed as null, so the helper works without an
            // option-specific listing object.
            ABS_Listado obj_ListadoSecundario = null;
            #endregion

            // No event is wired here, unlike the main listing, so selections in the secondary
            // listing are not re-raised by this class.
            clsFunciones.Mostrar_Listado(_frm_P_Base_Origen, _str_idNodoArbolSecundarioSeleccion, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, str_Assembly_Opcion, _str_Opcion, obj_ListadoSecundario, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _dct_ListadoFiltros, _obj_Auxiliar);
        }

        /// <summary>
        /// Obtiene la lista secundaria dependiendo de los filtros establecidos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa por defecto.</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio por defecto.</param>
        /// <param name="_lst_CamposConRelacionABuscar">Especificamos si queremos un jointer con alguna tabla concreta</param>
        private List<object> OBTENER_LISTADO_SECUNDARIO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            #region "DECLARACION DE VARIABLES"
            // The try block contains no branches, so this method always returns null.
            List<object> lst_Registros = null;
            #endregion

            try
            {
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            return lst_Registros;
        }

        /// <summary>
        /// Obtiene el registro que se selecciona en el listado principal.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa por defecto.</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio por defecto.</param>
        /// <param name="_lng_id">Id del registro que queremos seleccionar</param>
        private object OBTENER_REGISTROSLISTADO_SECUNDARIO(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            #region "DECLARACION DE VARIABLES"
            // Always returns null; no option is handled for the secondary selection.
            object obj_REGISTRO = null;
            #endregion

            try
            {
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            return obj_REGISTRO;
        }

        /// <summary>
        /// Obtiene un registro en formato F3
        /// </summary>
        private object OBTENER_REGISTRO_F3(string _str_Opcion, string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, object _obj_Filtros_Auxiliar)
        {
            #region "DECLARACION DE VARIABLES"
            // Only the options listed below support text lookup. The depreciation header and
            // posting header have no F3 branch and always yield null.
            object obj_REGISTRO = null;
            #endregion
            try
            {
                //VERIFICAMOS LA OPCIÓN QUE QUEREMOS MOSTRAR
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    // The typed text and the name of the field to search are forwarded as they
                    // are; the match rules belong to the data class.
                    obj_REGISTRO = clsCTA_ClavesAnaliticas_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    obj_REGISTRO = clsCTA_Conceptos_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    obj_REGISTRO = clsCTA_Departamentos_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_InformesContablesLinea_Datos clsCTA_InformesContablesLinea_Datos = new _1_Datos.CTA_InformesContablesLinea_Datos();
                    obj_REGISTRO = clsCTA_InformesContablesLinea_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    obj_REGISTRO = clsCTA_Inmovilizados_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    obj_REGISTRO = clsCTA_InmovilizadosMotivosBaja_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    obj_REGISTRO = clsCTA_Mayor_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    obj_REGISTRO = clsCTA_MayorAuxiliar_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    obj_REGISTRO = clsCTA_PlanGeneralContable_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosAuxiliares_Datos clsCTA_PredefinidosAuxiliares_Datos = new _1_Datos.CTA_PredefinidosAuxiliares_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosAuxiliares_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCabeceras_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosConceptos_Datos clsCTA_PredefinidosConceptos_Datos = new _1_Datos.CTA_PredefinidosConceptos_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosConceptos_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosCuentas_Datos clsCTA_PredefinidosCuentas_Datos = new _1_Datos.CTA_PredefinidosCuentas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCuentas_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosEntidades_Datos clsCTA_PredefinidosEntidades_Datos = new _1_Datos.CTA_PredefinidosEntidades_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosEntidades_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosFechas_Datos clsCTA_PredefinidosFechas_Datos = new _1_Datos.CTA_PredefinidosFechas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFechas_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosFicheros_Datos clsCTA_PredefinidosFicheros_Datos = new _1_Datos.CTA_PredefinidosFicheros_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFicheros_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosImportes_Datos clsCTA_PredefinidosImportes_Datos = new _1_Datos.CTA_PredefinidosImportes_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosImportes_Datos.Obtener_F3(_str_filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null means no match, an unsupported option or a caught exception.
            return obj_REGISTRO;
        }

        /// <summary>
        /// Obtiene un registro en formato F3
        /// </summary>
        private object OBTENER_REGISTRO_F3_PORID(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            #region "DECLARACION DE VARIABLES"
            // Same option set as the text lookup, but resolved by primary key.
            object obj_REGISTRO = null;
            #endregion
            try
            {
                //VERIFICAMOS LA OPCIÓN QUE QUEREMOS MOSTRAR
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    // The id is forwarded without a range check; a zero or negative id depends on
                    // the data class's behaviour.
                    obj_REGISTRO = clsCTA_ClavesAnaliticas_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    obj_REGISTRO = clsCTA_Conceptos_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    obj_REGISTRO = clsCTA_Departamentos_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_InformesContablesLinea_Datos clsCTA_InformesContablesLinea_Datos = new _1_Datos.CTA_InformesContablesLinea_Datos();
                    obj_REGISTRO = clsCTA_InformesContablesLinea_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    obj_REGISTRO = clsCTA_Inmovilizados_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    obj_REGISTRO = clsCTA_InmovilizadosMotivosBaja_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    obj_REGISTRO = clsCTA_Mayor_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    obj_REGISTRO = clsCTA_MayorAuxiliar_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    obj_REGISTRO = clsCTA_PlanGeneralContable_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosAuxiliares_Datos clsCTA_PredefinidosAuxiliares_Datos = new _1_Datos.CTA_PredefinidosAuxiliares_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosAuxiliares_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCabeceras_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosConceptos_Datos clsCTA_PredefinidosConceptos_Datos = new _1_Datos.CTA_PredefinidosConceptos_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosConceptos_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosCuentas_Datos clsCTA_PredefinidosCuentas_Datos = new _1_Datos.CTA_PredefinidosCuentas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosCuentas_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosEntidades_Datos clsCTA_PredefinidosEntidades_Datos = new _1_Datos.CTA_PredefinidosEntidades_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosEntidades_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosFechas_Datos clsCTA_PredefinidosFechas_Datos = new _1_Datos.CTA_PredefinidosFechas_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFechas_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosFicheros_Datos clsCTA_PredefinidosFicheros_Datos = new _1_Datos.CTA_PredefinidosFicheros_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosFicheros_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_PredefinidosImportes_Datos clsCTA_PredefinidosImportes_Datos = new _1_Datos.CTA_PredefinidosImportes_Datos();
                    obj_REGISTRO = clsCTA_PredefinidosImportes_Datos.Obtener_F3_PorId(_lng_id, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null for unsupported options and for any caught exception.
            return obj_REGISTRO;
        }

        /// <summary>
        /// Carga y devuelve la instancia ABS el objeto F3 dependiendo de la opción
        /// </summary>
        private ABS_F3 OBTENCION_ABS_F3(string _str_Opcion)
        {
            #region "DECLARACION DE VARIABLES"
            // Covers the same options as the two F3 data methods; keep the three lists in step so
            // a lookup control never gets a view without data or the reverse.
            ABS_F3 obj_ABS_F3 = null;
            #endregion

            //VERIFICAMOS LA OPCIÓN QUE QUEREMOS MOSTRAR
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_ClavesAnaliticas();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_Conceptos();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_Departamentos();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_InformesContablesLinea();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_Inmovilizados();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_InmovilizadosMotivosBaja();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_Mayor();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_MayorAuxiliar();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PlanGeneralContable();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosAuxiliares();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosCabeceras();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosConceptos();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosCuentas();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosEntidades();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosFechas();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosFicheros();
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE))
            {
                obj_ABS_F3 = new _3_Vistas.F3.ABS_F3_CTA_PredefinidosImportes();
            }

            // Null for options without a lookup view; unlike the data methods, nothing here is
            // wrapped in a try.
            return obj_ABS_F3;
        }

        /// <summary>
        /// Muestra la pantalla en la que se puede mantener los datos del modelo.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_usc_Selsaro_F3_Origen">Usercontrol que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_mdl_INTERNO_OpcionesDetalle_Modelo">Valores del tipo de opción.</param>
        /// <param name="_lng_RegistroSeleccionado">Id del registro que queremos mantener.</param>
        /// <param name="_str_Campo1_Valor">Campo donde vamos a realizar una acción pero que no modificará.</param>
        /// <param name="_str_Campo2_Valor">Campo donde vamos a realizar una acción pero que no modificará.</param>
        /// <param name="_obj_Auxiliar">Objeto auxiliar que le pasaremos a los métodos utilizados.</param>
        /// <param name="_lst_ListadoArgumentos_ParaMantemiento">Argumentos para mantenimiento.</param>
        private void MOSTRAR_EN_MANTENIMIENTO(string _str_Opcion, P_Base _frm_P_Base_Origen, Selsaro_Controles.Selsaro_F3 _usc_Selsaro_F3_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, long _lng_RegistroSeleccionado, string _str_Campo1_Valor, string _str_Campo2_Valor, object _obj_Auxiliar, List<INTERNO_CampoValor_Modelo> _lst_ListadoArgumentos_ParaMantemiento)
        {
            #region "DECLARACION DE VARIABLES"
            // Only the variable for the branch that matches is ever assigned. The rest remain
            // unassigned, which the compiler accepts because none of them is read outside its own
            // branch.
            AlleMex._3_Vistas.P_AmortizacionCabecera frm_P_AmortizacionCabecera;
            AlleMex._3_Vistas.P_Departamentos frm_P_Departamentos;
            AlleMex._3_Vistas.P_Diario frm_P_Diario;
            AlleMex._3_Vistas.P_InformeContableCabecera frm_P_InformeContableCabecera;
            AlleMex._3_Vistas.P_InformesOficiales frm_P_InformesOficiales;
            AlleMex._3_Vistas.P_Inmovilizado frm_P_Inmovilizado;
            AlleMex._3_Vistas.P_Mayor frm_P_Mayor;
            AlleMex._3_Vistas.P_PlanGeneralContable frm_P_PlanGeneralContable;
            AlleMex._3_Vistas.P_Predefinido frm_P_Predefinido;
            AlleMex._3_Vistas.P_UtilidadesContables frm_P_UtilidadesContables;
            AlleMex._3_Vistas.P_VolcadoCabecera frm_P_VolcadoCabecera;
            Selsaro_Formularios.P_MantenimientoSimple frm_P_MantenimientoSimple;
            #endregion

            // Dedicated screens follow one pattern: default fields, origin, edit or new mode,
            // title, then embedding. Simple maintenance options go through
            // Cargar_MantenimientoSimple instead.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_AmortizacionCabecera = new AlleMex._3_Vistas.P_AmortizacionCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_AmortizacionCabecera.P_Base_Campo_1 = _str_Campo1_Valor;
                // The two default field values are copied before the screen is embedded, so the
                // screen can read them when it loads.
                frm_P_AmortizacionCabecera.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    // The origin form's Tag must be non-null, since ToString is called on it
                    // directly. A form origin takes priority; the F3 origin is stored only when no
                    // form is given, so never both.
                    frm_P_AmortizacionCabecera.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_AmortizacionCabecera.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    // With no origin form the parent tag is an empty string rather than null.
                    frm_P_AmortizacionCabecera.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_AmortizacionCabecera.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_AmortizacionCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_AmortizacionCabecera.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_AmortizacionCabecera.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_AmortizacionCabecera.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_AmortizacionCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_AmortizacionCabecera, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //INSTANCIAMOS LOS OBJETOS MODEL QUE QUEREMOS UTILIZAR
                //PASAMOS LOS OBJETOS A ENVIAR: ABS_MANTENIMIENTO SIMPLE
                Selsaro_Aplicacion.Herencia.Abstractas.ABS_MantenimientoSimple obj_ABS_MantenimientoSimple_CTA_ClavesAnaliticas = new AlleMex._3_Vistas.MantenimientoSimple.ABS_MantenimientoSimple_CTA_ClavesAnaliticas();

                //PASAMOS LOS OBJETOS RECIBIDOS: P_MANTENIMIENTOSIMPLE
                frm_P_MantenimientoSimple = new P_MantenimientoSimple(obj_ABS_MantenimientoSimple_CTA_ClavesAnaliticas, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                //CARGAMOS EL LOAD PARA PERSONALIZAR LOS FORMULARIOS
                Cargar_MantenimientoSimple(_frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_RegistroSeleccionado, frm_P_MantenimientoSimple, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //INSTANCIAMOS LOS OBJETOS MODEL QUE QUEREMOS UTILIZAR
                //PASAMOS LOS OBJETOS A ENVIAR: ABS_MANTENIMIENTO SIMPLE
                Selsaro_Aplicacion.Herencia.Abstractas.ABS_MantenimientoSimple obj_ABS_MantenimientoSimple_CTA_Conceptos = new AlleMex._3_Vistas.MantenimientoSimple.ABS_MantenimientoSimple_CTA_Conceptos();

                //PASAMOS LOS OBJETOS RECIBIDOS: P_MANTENIMIENTOSIMPLE
                frm_P_MantenimientoSimple = new P_MantenimientoSimple(obj_ABS_MantenimientoSimple_CTA_Conceptos, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                //CARGAMOS EL LOAD PARA PERSONALIZAR LOS FORMULARIOS
                Cargar_MantenimientoSimple(_frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_RegistroSeleccionado, frm_P_MantenimientoSimple, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_Departamentos = new AlleMex._3_Vistas.P_Departamentos(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_Departamentos.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_Departamentos.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Departamentos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_Departamentos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_Departamentos.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_Departamentos.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_Departamentos.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_Departamentos.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_Departamentos.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_Departamentos.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_Departamentos.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Departamentos, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                // Defaults are an empty series and number -1, used when no series and number pair
                // is supplied.
                string str_Serie = String.Empty;
                long lng_Numero = -1;
                // The auxiliary object is read only when its runtime type is exactly List<object>;
                // a subclass or any other collection type is ignored and the defaults stay.
                if (_obj_Auxiliar != null && _obj_Auxiliar.GetType().Equals(typeof(List<object>)))
                {
                    List<object> lst_Serie_Numero = (List<object>)_obj_Auxiliar;

                    // A non-empty list must contain at least two items: item 0 a string series and
                    // item 1 a boxed long. A boxed int in item 1 would fail the unboxing cast, and
                    // a single-item list would throw, and neither failure is caught in this
                    // method.
                    if (lst_Serie_Numero.Count > 0)
                    {
                        str_Serie = (String)lst_Serie_Numero[0];
                        lng_Numero = (long)lst_Serie_Numero[1];
                    }
                }

                // The journal screen is the only dedicated screen that takes a series and a number
                // in its constructor.
                frm_P_Diario = new AlleMex._3_Vistas.P_Diario(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, str_Serie, lng_Numero);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_Diario.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_Diario.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Diario.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_Diario.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_Diario.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_Diario.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_Diario.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_Diario.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_Diario.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_Diario.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_Diario.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Diario, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_InformeContableCabecera = new AlleMex._3_Vistas.P_InformeContableCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_InformeContableCabecera.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_InformeContableCabecera.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_InformeContableCabecera.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_InformeContableCabecera.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_InformeContableCabecera.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_InformeContableCabecera.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_InformeContableCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_InformeContableCabecera.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_InformeContableCabecera.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_InformeContableCabecera.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_InformeContableCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_InformeContableCabecera, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESOFICIALES))
            {
                #region "SOLO PARA ESTA PANTALLA"

                // Official reports have no origin, default fields or mode set; only the title is
                // given before embedding.
                frm_P_InformesOficiales = new AlleMex._3_Vistas.P_InformesOficiales(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                frm_P_InformesOficiales.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_InformesOficiales, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_Inmovilizado = new AlleMex._3_Vistas.P_Inmovilizado(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_Inmovilizado.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_Inmovilizado.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Inmovilizado.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_Inmovilizado.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_Inmovilizado.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_Inmovilizado.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_Inmovilizado.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_Inmovilizado.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_Inmovilizado.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_Inmovilizado.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_Inmovilizado.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Inmovilizado, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //INSTANCIAMOS LOS OBJETOS MODEL QUE QUEREMOS UTILIZAR
                //PASAMOS LOS OBJETOS A ENVIAR: ABS_MANTENIMIENTO SIMPLE
                Selsaro_Aplicacion.Herencia.Abstractas.ABS_MantenimientoSimple obj_ABS_MantenimientoSimple_CTA_InmovilizadosMotivosBaja = new AlleMex._3_Vistas.MantenimientoSimple.ABS_MantenimientoSimple_CTA_InmovilizadosMotivosBaja();

                //PASAMOS LOS OBJETOS RECIBIDOS: P_MANTENIMIENTOSIMPLE
                frm_P_MantenimientoSimple = new P_MantenimientoSimple(obj_ABS_MantenimientoSimple_CTA_InmovilizadosMotivosBaja, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                //CARGAMOS EL LOAD PARA PERSONALIZAR LOS FORMULARIOS
                Cargar_MantenimientoSimple(_frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_RegistroSeleccionado, frm_P_MantenimientoSimple, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_Mayor = new AlleMex._3_Vistas.P_Mayor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_Mayor.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_Mayor.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Mayor.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_Mayor.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_Mayor.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_Mayor.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_Mayor.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_Mayor.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_Mayor.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_Mayor.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_Mayor.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Mayor, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
            {
                #region "SOLO PARA ESTA PANTALLA"

                //INSTANCIAMOS LOS OBJETOS MODEL QUE QUEREMOS UTILIZAR
                //PASAMOS LOS OBJETOS A ENVIAR: ABS_MANTENIMIENTO SIMPLE
                Selsaro_Aplicacion.Herencia.Abstractas.ABS_MantenimientoSimple obj_ABS_MantenimientoSimple_CTA_MayorAuxiliar = new AlleMex._3_Vistas.MantenimientoSimple.ABS_MantenimientoSimple_CTA_MayorAuxiliar();

                //PASAMOS LOS OBJETOS RECIBIDOS: P_MANTENIMIENTOSIMPLE
                frm_P_MantenimientoSimple = new P_MantenimientoSimple(obj_ABS_MantenimientoSimple_CTA_MayorAuxiliar, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                //CARGAMOS EL LOAD PARA PERSONALIZAR LOS FORMULARIOS
                Cargar_MantenimientoSimple(_frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_RegistroSeleccionado, frm_P_MantenimientoSimple, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_PlanGeneralContable = new AlleMex._3_Vistas.P_PlanGeneralContable(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_PlanGeneralContable.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_PlanGeneralContable.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_PlanGeneralContable.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_PlanGeneralContable.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_PlanGeneralContable.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_PlanGeneralContable.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_PlanGeneralContable.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_PlanGeneralContable.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_PlanGeneralContable.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_PlanGeneralContable.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_PlanGeneralContable.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_PlanGeneralContable, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                frm_P_Predefinido = new AlleMex._3_Vistas.P_Predefinido(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_Predefinido.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_Predefinido.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Predefinido.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_Predefinido.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_Predefinido.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_Predefinido.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_Predefinido.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_Predefinido.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_Predefinido.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_Predefinido.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_Predefinido.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Predefinido, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_UTILIDADESCONTABLES))
            {
                #region "SOLO PARA ESTA PANTALLA"

                // Utility screens always open in mode 1 with the id as passed, including zero, and
                // no origin is recorded.
                frm_P_UtilidadesContables = new AlleMex._3_Vistas.P_UtilidadesContables(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                frm_P_UtilidadesContables.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                //CARGAMOS EL ID QUE LE HEMOS PASADO
                frm_P_UtilidadesContables.P_Base_id = _lng_RegistroSeleccionado;

                //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                frm_P_UtilidadesContables.P_Base_TipoAperturaPantalla = 1;

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_UtilidadesContables, _str_Opcion);

                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
            {
                #region "SOLO PARA ESTA PANTALLA"

                // The posting header follows the same pattern as the other dedicated screens; its
                // list filter by exercise is applied only in CARGAR_LISTADO.
                frm_P_VolcadoCabecera = new AlleMex._3_Vistas.P_VolcadoCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);

                //GUARDAMOS LOS CAMPOS QUE QUEREMOS QUE EL FORMULARIO TENGA POR DEFECTO
                frm_P_VolcadoCabecera.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_P_VolcadoCabecera.P_Base_Campo_2 = _str_Campo2_Valor;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_VolcadoCabecera.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_P_VolcadoCabecera.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_P_VolcadoCabecera.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_P_VolcadoCabecera.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }

                //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
                if (_lng_RegistroSeleccionado > 0)
                {
                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    frm_P_VolcadoCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                    //CARGAMOS EL ID QUE LE HEMOS PASADO
                    frm_P_VolcadoCabecera.P_Base_id = _lng_RegistroSeleccionado;

                    //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                    frm_P_VolcadoCabecera.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_P_VolcadoCabecera.P_Base_TipoAperturaPantalla = 0;

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                    frm_P_VolcadoCabecera.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_VolcadoCabecera, _str_Opcion);

                #endregion
            }
        }

        /// <summary>
        /// Cargamos la pantalla de mantenimiento simple parametrizado según las necesidades de la opción.
        /// </summary>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_usc_Selsaro_F3_Origen">Usercontrol que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_OpcionesDetalle_Modelo">Valores del tipo de opción.</param>
        /// <param name="_lng_RegistroSeleccionado">Id del registro que queremos mantener.</param>
        /// <param name="_frm_P_MantenimientoSimple">Formulario de tipo P_MantenimientoSimple que recibiremos para completarla.</param>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        private void Cargar_MantenimientoSimple(P_Base _frm_P_Base_Origen, Selsaro_Controles.Selsaro_F3 _usc_Selsaro_F3_Origen, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, long _lng_RegistroSeleccionado, P_MantenimientoSimple _frm_P_MantenimientoSimple, string _str_Opcion)
        {
            //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
            if ((_frm_P_Base_Origen != null))
            {
                // Same rule as the dedicated screens: the origin form's Tag must be non-null, and
                // a form origin and an F3 origin are never both set.
                _frm_P_MantenimientoSimple.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                _frm_P_MantenimientoSimple.P_Base_PantallaOrigen = _frm_P_Base_Origen;
            }
            else
            {
                _frm_P_MantenimientoSimple.P_Base_PantallaPadre_IdentificadorTAG = "";
                _frm_P_MantenimientoSimple.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
            }

            //COMPROBAMOS QUE NOS HA LLEGADO UN ID = 0, PARA PODER DESCARTAR QUE ESTÁ EN MODO ALTA
            if (_lng_RegistroSeleccionado > 0)
            {
                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                _frm_P_MantenimientoSimple.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();

                //CARGAMOS EL ID QUE LE HEMOS PASADO
                _frm_P_MantenimientoSimple.P_Base_id = _lng_RegistroSeleccionado;

                //SINALIZAMOS QUE SERÁ UNA PANTALLA DE MODIFICACIÓN
                _frm_P_MantenimientoSimple.P_Base_TipoAperturaPantalla = 1;
            }
            else
            {
                _frm_P_MantenimientoSimple.P_Base_TipoAperturaPantalla = 0;

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                _frm_P_MantenimientoSimple.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
            }

            //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm_P_MantenimientoSimple, _str_Opcion);
        }

        /// <summary>
        /// Obtiene el registro a modificar.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_lng_id">Id del registro que queremos mantener.</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa por defecto.</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio por defecto.</param>
        private object OBTENER_REGISTRO(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            #region "DECLARACION DE VARIABLES"
            // The options handled for loading, saving and deleting differ from those of the
            // listing methods; for example, only the journal header has an entry here and not in
            // the listings.
            object dnm_Modelo = null;
            #endregion

            try
            {

                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_AmortizacionesCabecera_Datos clsCTA_AmortizacionesCabecera_Datos = new _1_Datos.CTA_AmortizacionesCabecera_Datos();
                    // Loads by primary key only; company and exercise are accepted by this method
                    // but not forwarded.
                    dnm_Modelo = clsCTA_AmortizacionesCabecera_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    dnm_Modelo = clsCTA_ClavesAnaliticas_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    dnm_Modelo = clsCTA_Conceptos_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    dnm_Modelo = clsCTA_Departamentos_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_DiarioCabecera_Datos clsCTA_DiarioCabecera_Datos = new _1_Datos.CTA_DiarioCabecera_Datos();
                    dnm_Modelo = clsCTA_DiarioCabecera_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesCabecera_Datos clsCTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();
                    dnm_Modelo = clsCTA_InformesContablesCabecera_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    dnm_Modelo = clsCTA_Inmovilizados_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    dnm_Modelo = clsCTA_InmovilizadosMotivosBaja_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    dnm_Modelo = clsCTA_Mayor_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    dnm_Modelo = clsCTA_MayorAuxiliar_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    dnm_Modelo = clsCTA_PlanGeneralContable_Datos.Obtener(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    dnm_Modelo = clsCTA_PredefinidosCabeceras_Datos.Obtener(_lng_id);

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null for an unhandled option, a missing record or a caught exception.
            return dnm_Modelo;
        }

        /// <summary>
        /// Graba los cambios realizados en los campos del formulario
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_dnm_Modelo">Modelo con los datos a grabar.</param>
        private object GRABAR_REGISTRO(string _str_Opcion, dynamic _dnm_Modelo)
        {
            #region "DECLARACION DE VARIABLES"
            object dnm_Modelo = null;
            #endregion

            try
            {

                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_AmortizacionesCabecera_Datos clsCTA_AmortizacionesCabecera_Datos = new _1_Datos.CTA_AmortizacionesCabecera_Datos();
                    // The result of the data class is returned as it is, whether it reports
                    // success or not.
                    dnm_Modelo = clsCTA_AmortizacionesCabecera_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    dnm_Modelo = clsCTA_ClavesAnaliticas_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    dnm_Modelo = clsCTA_Conceptos_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    dnm_Modelo = clsCTA_Departamentos_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_DiarioCabecera_Datos clsCTA_DiarioCabecera_Datos = new _1_Datos.CTA_DiarioCabecera_Datos();
                    dnm_Modelo = clsCTA_DiarioCabecera_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesCabecera_Datos clsCTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();
                    dnm_Modelo = clsCTA_InformesContablesCabecera_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    dnm_Modelo = clsCTA_Inmovilizados_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    dnm_Modelo = clsCTA_InmovilizadosMotivosBaja_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    dnm_Modelo = clsCTA_Mayor_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    dnm_Modelo = clsCTA_MayorAuxiliar_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    dnm_Modelo = clsCTA_PlanGeneralContable_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    dnm_Modelo = clsCTA_PredefinidosCabeceras_Datos.Grabar(_dnm_Modelo);

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null when the option is not handled or saving threw.
            return dnm_Modelo;
        }

        /// <summary>
        /// Método de borrado
        /// </summary>
        /// <param name="_lng_id">Id del registro que queremos borrar</param>
        private object BORRAR_REGISTRO(string _str_Opcion, long _lng_id)
        {
            #region "DECLARACION DE VARIABLES"
            // The delete option set differs from the load and save sets: the posting header can be
            // deleted here but is not loaded or saved by this class.
            object dnm_Modelo = null;
            #endregion
            try
            {
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_AmortizacionesCabecera_Datos clsCTA_AmortizacionesCabecera_Datos = new _1_Datos.CTA_AmortizacionesCabecera_Datos();
                    dnm_Modelo = clsCTA_AmortizacionesCabecera_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CLAVEANALITICA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_ClavesAnaliticas_Datos clsCTA_ClavesAnaliticas_Datos = new _1_Datos.CTA_ClavesAnaliticas_Datos();
                    dnm_Modelo = clsCTA_ClavesAnaliticas_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_CONCEPTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Conceptos_Datos clsCTA_Conceptos_Datos = new _1_Datos.CTA_Conceptos_Datos();
                    dnm_Modelo = clsCTA_Conceptos_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DEPARTAMENTO))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Departamentos_Datos clsCTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
                    INTERNO_ValorDevuelto_Modelo lst_ValorDevuelto = clsCTA_Departamentos_Datos.Borrar(_lng_id);

                    //SOLO SI HA BORRADO CORRECTAMENTE ENTRARÁ
                    if (lst_ValorDevuelto.TodoCorrecto)
                    {
                        // The external delete is called only when a connection string for the
                        // external system is configured, as the department screen does.
                        if (Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO != null && Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO.Trim().Length > 0)
                        {
                            //RECUPERAMOS LA LIBRERIA PRO PARA VERIFICAR SI TENEMOS O NO QUE ACTUALIZAR LA TABLA PRO
                            System.Reflection.Assembly obj_Conexion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_KAIROSPRO + ".dll");
                            // The type name is the library name and the data class name joined with a
                            // dot; GetType returns null if that type does not exist.
                            Type tp_Datos = obj_Conexion.GetType(Variables.G_STR_LIBRERIA_KAIROSPRO + "." + Variables.G_STR_LIBRERIA_DATOSKAIROSPRO);
                            object obj_Instancia = Activator.CreateInstance(tp_Datos);
                            // The procedure is looked up as a non-public instance method, so a public
                            // method with that name would not be found.
                            System.Reflection.MethodInfo objMethod_Borrar = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_KRSDEPARTAMENTOS_BORRAR, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            // The procedure receives only the id of the department just deleted, boxed
                            // as a long.
                            Object[] arg = new Object[] { _lng_id };
                            // This external removal runs before the synchronisation record is written;
                            // if it throws, synchronisation is skipped.
                            objMethod_Borrar.Invoke(obj_Instancia, arg);
                        }

                        // The table name is fixed to "CTA_Departamentos" and must match the table
                        // used by the synchronisation side.
                        INTERNO_Sincronizacion_ActualizarRegistro_Modelo mdl_INTERNO_Sincronizacion_ActualizarRegistro_Modelo = new INTERNO_Sincronizacion_ActualizarRegistro_Modelo() { tabla = "CTA_Departamentos", idClavePrimaria = _lng_id };
                        Sincronizacion_ActualizarRegistro.Sincronizacion_ActualizarRegistro_RESTOTABLAS(mdl_INTERNO_Sincronizacion_ActualizarRegistro_Modelo);
                    }

                    dnm_Modelo = lst_ValorDevuelto;

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_DiarioCabecera_Datos clsCTA_DiarioCabecera_Datos = new _1_Datos.CTA_DiarioCabecera_Datos();
                    dnm_Modelo = clsCTA_DiarioCabecera_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InformesContablesCabecera_Datos clsCTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();
                    dnm_Modelo = clsCTA_InformesContablesCabecera_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_InmovilizadosMotivosBaja_Datos clsCTA_InmovilizadosMotivosBaja_Datos = new _1_Datos.CTA_InmovilizadosMotivosBaja_Datos();
                    dnm_Modelo = clsCTA_InmovilizadosMotivosBaja_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_INMOVILIZADOS))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Inmovilizados_Datos clsCTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();
                    dnm_Modelo = clsCTA_Inmovilizados_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYOR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_Mayor_Datos clsCTA_Mayor_Datos = new _1_Datos.CTA_Mayor_Datos();
                    dnm_Modelo = clsCTA_Mayor_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_MayorAuxiliar_Datos clsCTA_MayorAuxiliar_Datos = new _1_Datos.CTA_MayorAuxiliar_Datos();
                    dnm_Modelo = clsCTA_MayorAuxiliar_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PlanGeneralContable_Datos clsCTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();
                    dnm_Modelo = clsCTA_PlanGeneralContable_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_PredefinidosCabeceras_Datos clsCTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
                    dnm_Modelo = clsCTA_PredefinidosCabeceras_Datos.Borrar(_lng_id);

                    #endregion
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
                {
                    #region "SOLO PARA ESTA PANTALLA"

                    _1_Datos.CTA_VolcadoCabecera_Datos clsCTA_VolcadoCabecera_Datos = new _1_Datos.CTA_VolcadoCabecera_Datos();
                    dnm_Modelo = clsCTA_VolcadoCabecera_Datos.Borrar(_lng_id);

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            // Null for an unhandled option or a caught exception, including a failure after a
            // successful department delete.
            return dnm_Modelo;
        }

        /// <summary>
        /// Obtiene un registro en formato F3
        /// </summary>
        private object OBTENER_REGISTRO_TEXTBOXBUSQUEDA(string _str_Opcion, string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            #region "DECLARACION DE VARIABLES"
            // Only the journal header supports search by field value; every other option returns
            // null.
            object obj_REGISTRO = null;
            #endregion
            try
            {
                //VERIFICAMOS LA OPCIÓN QUE QUEREMOS MOSTRAR
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
                {
                    //DECLARANDO CLASE Y LLAMANDO A MÉTODO PARA QUE NOS DEVUELVA UN OBJETO
                    _1_Datos.CTA_DiarioCabecera_Datos clsCTA_DiarioCabecera_Datos = new _1_Datos.CTA_DiarioCabecera_Datos();
                    // Unlike the F3 lookups, no parent filter or general filter lists are passed.
                    obj_REGISTRO = clsCTA_DiarioCabecera_Datos.Obtener_Registro_PorCampo(_str_Filtro, _str_CampoBusqueda, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual);
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex) { }

            return obj_REGISTRO;
        }

        /// <summary>
        /// Carga y devuelve la instancia ABS el objeto F3 dependiendo de la opción
        /// </summary>
        private ABS_TextBox_Busqueda OBTENCION_ABS_TEXTBOXBUSQUEDA(string _str_Opcion)
        {
            #region "DECLARACION DE VARIABLES"
            // Paired with the field search above; both handle only the journal header.
            ABS_TextBox_Busqueda obj_ABS_TextBoxBusqueda = null;
            #endregion

            //VERIFICAMOS LA OPCIÓN QUE QUEREMOS MOSTRAR
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_DIARIOCABECERA))
            {
                obj_ABS_TextBoxBusqueda = new _3_Vistas.F3.ABS_TextBoxBusqueda_CTA_DiarioCabecera();
            }

            return obj_ABS_TextBoxBusqueda;
        }

        /// <summary>
        /// Muestra la pantalla en la que se puede CERRAR Documentos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_lst_Filas">Filas seleccionadas en la matriz.</param>
        private void CERRAR_DOCUMENTOS(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_Filas)
        {
            #region "DECLARACIÓN DE VARIABLES"
            #endregion

            // A failure while building or embedding the screen is caught and dropped, so the user
            // sees no screen and gets no message.
            try
            {
                //DECLARANDO PANTALLA PRINCIPAL PARA LUEGO MODIFICAR SUS PROPIEDADES EN FUNCIÓN DE LA OPCIÓN QUE SE NOS HA LLAMADO O
                //DE ALGUN PARÁMETRO QUE SE HAYA PASADO POR EL CAMINO.
                AlleMex._3_Vistas.P_Procesos_CerrarDocumento frm_P_Procesos_CerrarDocumento = new AlleMex._3_Vistas.P_Procesos_CerrarDocumento(_frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_Filas != null ? _lst_Filas.Cast<DataGridViewRow>().ToList() : null, _str_Opcion);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                frm_P_Procesos_CerrarDocumento.P_Base_TituloPantalla_CaminoHormigas = "Cerrar Documento";
                // The origin is stored even when it is null, unlike the edit screens, which store
                // either a form origin or an F3 origin.
                frm_P_Procesos_CerrarDocumento.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    // The parent tag is set only when there is an origin; otherwise it keeps the
                    // screen's own default.
                    frm_P_Procesos_CerrarDocumento.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Procesos_CerrarDocumento, _str_Opcion);
            }
            catch (Control_Errores)
            {
                
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Muestra la pantalla en la que se puede ABRIR Documentos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_lst_Filas">Filas seleccionadas en la matriz.</param>
        private void ABRIR_DOCUMENTOS(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_Filas)
        {
            #region "DECLARACIÓN DE VARIABLES"
            #endregion

            // Same construction as the close process, with the open document screen.
            try
            {
                //DECLARANDO PANTALLA PRINCIPAL PARA LUEGO MODIFICAR SUS PROPIEDADES EN FUNCIÓN DE LA OPCIÓN QUE SE NOS HA LLAMADO O
                //DE ALGUN PARÁMETRO QUE SE HAYA PASADO POR EL CAMINO.
                AlleMex._3_Vistas.P_Procesos_AbrirDocumento frm_P_Procesos_AbrirDocumento = new AlleMex._3_Vistas.P_Procesos_AbrirDocumento(_frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_Filas != null ? _lst_Filas.Cast<DataGridViewRow>().ToList() : null, _str_Opcion);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                frm_P_Procesos_AbrirDocumento.P_Base_TituloPantalla_CaminoHormigas = "Abrir Documento";
                frm_P_Procesos_AbrirDocumento.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Procesos_AbrirDocumento.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Procesos_AbrirDocumento, _str_Opcion);
            }
            catch (Control_Errores)
            {

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Muestra la pantalla en la que se puede VOLCAR Documentos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_lst_Filas">Filas seleccionadas en la matriz.</param>
        private void VOLCAR_DOCUMENTOS(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_Filas)
        {
            #region "DECLARACIÓN DE VARIABLES"
            #endregion

            // Same construction as the close process, with the posting screen.
            try
            {
                //DECLARANDO PANTALLA PRINCIPAL PARA LUEGO MODIFICAR SUS PROPIEDADES EN FUNCIÓN DE LA OPCIÓN QUE SE NOS HA LLAMADO O
                //DE ALGUN PARÁMETRO QUE SE HAYA PASADO POR EL CAMINO.
                AlleMex._3_Vistas.P_Procesos_VolcarDocumento frm_P_Procesos_VolcarDocumento = new AlleMex._3_Vistas.P_Procesos_VolcarDocumento(_frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_Filas != null ? _lst_Filas.Cast<DataGridViewRow>().ToList() : null, _str_Opcion);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                frm_P_Procesos_VolcarDocumento.P_Base_TituloPantalla_CaminoHormigas = "Volcar Documento";
                frm_P_Procesos_VolcarDocumento.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Procesos_VolcarDocumento.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Procesos_VolcarDocumento, _str_Opcion);
            }
            catch (Control_Errores)
            {

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Muestra la pantalla en la que se puede DESVOLCAR Documentos.
        /// </summary>
        /// <param name="_str_Opcion">Opción que queremos mostrar</param>
        /// <param name="_frm_P_Base_Origen">Formulario que si queremos verificar desde qué punto se ha llamado a esta función pasaremos su valor.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales.</param>
        /// <param name="_dtt_FechaPorDefecto">FECHA POR DEFECTO.</param>
        /// <param name="_lst_Filas">Filas seleccionadas en la matriz.</param>
        private void DESVOLCAR_DOCUMENTOS(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_Filas)
        {
            #region "DECLARACIÓN DE VARIABLES"
            #endregion

            // Same construction as the close process, with the unposting screen.
            try
            {
                //DECLARANDO PANTALLA PRINCIPAL PARA LUEGO MODIFICAR SUS PROPIEDADES EN FUNCIÓN DE LA OPCIÓN QUE SE NOS HA LLAMADO O
                //DE ALGUN PARÁMETRO QUE SE HAYA PASADO POR EL CAMINO.
                AlleMex._3_Vistas.P_Procesos_DesvolcarDocumento frm_P_Procesos_DesvolcarDocumentor = new AlleMex._3_Vistas.P_Procesos_DesvolcarDocumento(_frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_Filas != null ? _lst_Filas.Cast<DataGridViewRow>().ToList() : null, _str_Opcion);

                //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA CON ALTA
                frm_P_Procesos_DesvolcarDocumentor.P_Base_TituloPantalla_CaminoHormigas = "Desvolcar Documento";
                frm_P_Procesos_DesvolcarDocumentor.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                if ((_frm_P_Base_Origen != null))
                {
                    frm_P_Procesos_DesvolcarDocumentor.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                }

                //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Procesos_DesvolcarDocumentor, _str_Opcion);
            }
            catch (Control_Errores)
            {

            }
            catch (Exception)
            {

            }
        }
        
        /// <summary>
        /// Opens the print screen for an accounting report using the first selected row.
        /// </summary>
        private void INFORMECONTABLE_IMPRESION(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_Filas)
        {
            #region "DECLARACIÓN DE VARIABLES"
            INTERNO_OpcionesDetalle_Modelo OpcionesDetalle_Modelo;
            #endregion

            try
            {
                // With a null or empty row list nothing is opened and no message is shown.
                if (_lst_Filas != null && _lst_Filas.Count > 0)
                {
                    OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion);

                    // Only the first row is passed on, cast to DataGridViewRow; any further
                    // selected rows are ignored.
                    AlleMex._3_Vistas.P_InformeContableImpresion P_InformeContableImpresion = new AlleMex._3_Vistas.P_InformeContableImpresion(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, OpcionesDetalle_Modelo, _lst_Filas.Cast<DataGridViewRow>().FirstOrDefault());

                    //PASAMOS EL TÍTULO QUE QUEREMOS QUE TENGA LA VENTANA
                    P_InformeContableImpresion.P_Base_TituloPantalla_CaminoHormigas = OpcionesDetalle_Modelo.descripcion_TituloListado.ToUpper();

                    //IDENTIFICAMOS DESDE DONDE SE HA LLAMADO, PARA SABER CUAL SERÁ SU FORMULARIO PADRE, SI LO HUBIERA.
                    P_InformeContableImpresion.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                    // The origin form must be non-null here and its Tag must be set; otherwise the
                    // exception is caught and the screen is not shown.
                    P_InformeContableImpresion.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                    //CARGAMOS EL PANEL PARA MOSTRAR EL PROGRAMA EMPOTRADO O INDIVIDUAL
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(P_InformeContableImpresion, _str_Opcion);
                }
            }
            catch (Control_Errores)
            {

            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
