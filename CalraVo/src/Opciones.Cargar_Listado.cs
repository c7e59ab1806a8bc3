/*
 * Opens a list view for a purchasing option chosen by a string key. CARGAR_LISTADO compares the
 * key against a chain of option constants, builds the matching ABS_Listado subclass and hands it,
 * with every other argument, to Funciones_Listado.Mostrar_Listado. Before that, most branches
 * limit the listing to one accounting period id. That id is read from an "idEjercicio" entry in
 * the parent filters, or else the active period from the general values model is added there. A
 * related-filter object with that id is then stored under the "Ejercicio" key of the filters
 * dictionary. Row selection in the listing reaches this class through Evento_RegistroSeleccionado,
 * which is subscribed before the list is shown.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._3_Vistas.Listados;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bas = CalraVo._3_Vistas.Listados;

namespace CalraVo
{
    /// <summary>
    /// Punto de entrada a las diferentes opciones para el modulo de Compras
    /// </summary>
    public partial class Opciones
    {
        #region[METODOS COMUNES]       

        /// <summary>
        /// Metodo para mostrar formulario de Listado.
        /// </summary>
        /// <param name="_str_Opcion">Nombre de la opcion a listar.</param>
        /// <param name="_bol_ListadoSeleccionable">Columna de selección.</param>
        /// <param name="_int_AccionesPermitidas">Determina que opciones de las disponibles en el formulario de mantenimiento van a estar habilitadas.</param>
        /// <param name="_frm_P_Base_Origen">Formulario que realiza la llamada.</param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Modelo de valores generales de conexión a bases de datos.</param>
        /// <param name="_dtt_FechaPorDefecto">Fecha de Trabajo. Se utilizara en la búsqueda de registros sujetos a rango de fecha.</param>
        /// <param name="_str_SeleccionFiltro_NombreCampo">Nombre del campo por el que se filtrara en el listado.</param>
        /// <param name="_str_SeleccionFiltro_Valor">Valor del campo por el que se filtrara en el listado.</param>
        /// <param name="_bol_SeleccionFiltro_SencibleMayusculasMinusculas">El filtro va a contemplar mayusculas y minusculas.</param>
        /// <param name="_bol_SeleccionFiltro_PalabraCompleta">El filtro se realizara sobre la palabra completa.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Nombre del campo(clave foránea del formulario padre) y el valor por la que se filtrara al listado.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Nombre del campo(clave foránea del formulario padre) y el valor por la que se filtrara al listado.</param>
        /// <param name="_dct_ListadoFiltros">Filtros adicionales que se pasaran a la vista de listado.</param>
        /// <param name="_obj_Auxiliar">Listado externo sobre el que se realizara la búsqueda.</param>
        /// <param name="_obj_Filtros_Auxiliar">Filtros del listado externo sobre el que se realizara la búsqueda.</param>
        private void CARGAR_LISTADO(string _str_Opcion, bool _bol_ListadoSeleccionable, Int32 _int_AccionesPermitidas, P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto = new DateTime(), string _str_SeleccionFiltro_NombreCampo = null, string _str_SeleccionFiltro_Valor = null, bool _bol_SeleccionFiltro_SencibleMayusculasMinusculas = false, bool _bol_SeleccionFiltro_PalabraCompleta = false, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null, Dictionary<string, object> _dct_ListadoFiltros = null, object _obj_Auxiliar = null, object _obj_Filtros_Auxiliar = null, ABS_Listado _obj_ABS_Listado = null)
        {
            // The short name of the executing assembly is passed to Mostrar_Listado as the listing
            // table name. Every option opened through this method therefore gets the same value,
            // whatever option string is given.
            String __Nombre_Tabla_Listado = Assembly.GetExecutingAssembly().GetName().Name;

            //Se inicializa así porque si no daría error al realizar la copia del objeto para crear la nueva instancia.
            Funciones_Listado __clase_Funciones_Listado = new Funciones_Listado();

            // The handler is attached before Mostrar_Listado runs, so a record chosen in the
            // listing raises Evento_RegistroSeleccionado on this Opciones instance. Each call
            // builds its own Funciones_Listado, so handlers are not stacked on a shared object
            // across calls.
            __clase_Funciones_Listado.Funciones_Listado_Evento_RegistroSeleccionado += new EventHandler<INTERNO_EventArgs_Listado>(Evento_RegistroSeleccionado);

            // Stays null when the option matches none of the branches below. Mostrar_Listado is
            // still called in that case, with a null listing object and the filters exactly as the
            // caller passed them.
            ABS_Listado __clase_ABS_Listado = null;

            // The comparison is string.Equals, which is ordinal and case-sensitive, so a key that
            // differs only in letter case falls through every branch. A null option string throws
            // here before any branch runs.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
            {
                // A dictionary is created only when the caller passed none. A caller's own
                // dictionary is used as is, so after this method returns it holds the "Ejercicio"
                // entry written below.
                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // The -1 is overwritten on both paths that follow, so it never reaches the filter
                // object.
                long _long_idEjercicio = -1;

                // Runs when there is no parent list or the list lacks an "idEjercicio" entry.
                // Example: with EjercicioActivo.id = 7 and no parent entry, the list gains
                // ("idEjercicio", 7) and the filter built below gets ID [7].
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")) == false))
                {

                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    // The period is written into the parent filter list as well as into the
                    // dictionary, so Mostrar_Listado receives it both ways. If the caller supplied
                    // the list, that same list now contains the new entry. EjercicioActivo must be
                    // set on the model, or this dereference throws.
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    // The Exists check above ensures a match, so FirstOrDefault returns an element
                    // here. If several "idEjercicio" entries exist, only the first one counts:
                    // entries 5 then 6 give 5.
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }


                // The related-filter model pairs a column name with a list of ids. In every branch
                // of this method that list holds exactly one id, the period resolved just above.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                // Both paths leave the computed filter under "Ejercicio", so it replaces any value
                // the caller stored under that key. The Count test only skips ContainsKey on an
                // empty dictionary; the outcome is the same without it.
                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // The payment-returns listing is built from the general values model alone. The
                // period limit travels separately, through the parent filters and the dictionary
                // passed to Mostrar_Listado.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_DevolucionesPagos(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
            {
                // new Int64() is 0, but both paths below assign the variable before the filter
                // reads it.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // Same resolution as in the payment-returns branch: a parent "idEjercicio" value
                // takes priority, and the active period is added only when there is none.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)|| (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m=> m.NOMBRE_CAMPO.Equals("idEjercicio"))==false))
                {

                    if(_lst_INTERNO_Filtro_OpcionPadre_Modelo==null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                
                // Holds the single resolved period id. Example: parent entry ("idEjercicio", 3)
                // gives CAMPO "idEjercicio" and ID [3].
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                // Overwrites rather than adds, so Dictionary.Add cannot throw on a duplicate
                // "Ejercicio" key supplied by the caller.
                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // The goods-entry header listing is chosen only after the period filter is in
                // place in both collections.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_EntradasMercanciaCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
            {
                // Goods-entry lines get no period handling. The caller's parent filters and
                // dictionary, either of which may be null, are passed on unchanged.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_EntradasMercanciaLineas_Filtros(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
            {
                // Starts at 0 and is always assigned below; the invoice-header branch uses the
                // same period steps as the branches above.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // An existing parent "idEjercicio" entry is kept and read; only when it is missing
                // does the active period get appended to the list.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio"))==false))
                {

                    if(_lst_INTERNO_Filtro_OpcionPadre_Modelo==null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }
                
                // Built fresh on each call, so the object stored in the dictionary is never shared
                // with an earlier call.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // ABS_Listado_COM_FacturasCabecera_AUX takes only the general values model. Its
                // option key also drives the parent-filter check in the due-dates branch below.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_FacturasCabecera_AUX(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
            {
                // This second invoice-header variant follows the same period steps; only the
                // listing constructor at its end differs.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // When the caller already limits by period, that value is used as given, even if
                // it differs from the active period.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio"))==false))
                {

                    if(_lst_INTERNO_Filtro_OpcionPadre_Modelo==null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }
                
                // The filter carries the resolved id, whether it came from the parent list or from
                // EjercicioActivo.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // Unlike the other branches, this constructor also receives the result of
                // Datos_Generales.PRV_Opciones_Buscar_Detalles for the same option key. That
                // lookup runs again on every call to this branch.
                __clase_ABS_Listado = new ABS_Listado_COM_FacturasCabecera_AUX_2(_mdl_INTERNO_ValoresGenerales_Modelo, Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2));
            }


            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
            {
                // The payments branch repeats the same period resolution before building
                // ABS_Listado_COM_Pagos.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // With no parent list at all, one is created and holds only the injected period
                // entry when it reaches Mostrar_Listado.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio"))==false))
                {
                    if(_lst_INTERNO_Filtro_OpcionPadre_Modelo==null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));

                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }

                
                // The period filter for payments is stored under the same "Ejercicio" key as in
                // the other branches.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // Chosen after the dictionary is final, so the listing and Mostrar_Listado see the
                // same filter set.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_Pagos(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
            {
                // The purchase-order header branch resolves the period exactly as the branches
                // above.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // Example: a parent list holding only ("idProveedor", 12) lacks "idEjercicio", so
                // the active period is appended and the list ends with two entries.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")) == false))
                {

                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));

                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }
                
                // The filter mirrors the parent entry, so both collections name the same period
                // id.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // The purchase-order header listing receives only the general values model;
                // filtering is carried by the collections passed afterwards.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_PedidosComprasCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
            {
                // The remittance header branch applies the same period limit.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // The nested null test below is needed because this condition is also true when
                // the list itself is null.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")) == false))
                {

                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }
                

                // One id per filter: the remittance listing is limited to a single period.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // ABS_Listado_COM_RemesasCabecera is created with the general values model only.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_RemesasCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
            {
                // The quote-request header branch uses the same period steps as the others.
                Int64 _long_idEjercicio = new Int64();

                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }

                // The parent value is preferred; EjercicioActivo is read only when no
                // "idEjercicio" entry is present.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")) == false))
                {

                    if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                    {
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    }

                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));

                    _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                }
                else
                {
                    _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                }
                
                // The period filter for quote requests is replaced or added under "Ejercicio" like
                // the others.
                INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                miFiltro.CAMPO = "idEjercicio";
                miFiltro.ID = new List<long>() { _long_idEjercicio };

                if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                {
                    _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                }
                else
                {
                    _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                }

                // ABS_Listado_COM_SolicitudesOfertaCabecera is built after the filters are
                // settled.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_SolicitudesOfertaCabecera(_mdl_INTERNO_ValoresGenerales_Modelo);
            }

            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
            {
                // Due dates always get a non-null dictionary, even when the period step below is
                // skipped.
                if(_dct_ListadoFiltros==null)
                {
                    _dct_ListadoFiltros = new Dictionary<string, object>();
                }


                // The period limit applies only when no parent entry has a field name equal to the
                // G_STR_OPCION_COM_FACTURACABECERA_AUX option key. When such an entry exists,
                // neither the list nor the dictionary gains a period entry.
                if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX)) == false))
                {
                    // Scoped inside the condition, since the period id is needed only when the
                    // period limit applies.
                    Int64 _long_idEjercicio = new Int64();

                    // Same resolution as elsewhere: a parent entry ("idEjercicio", 5) gives filter
                    // ID [5] and leaves the list unchanged.
                    if ((_lst_INTERNO_Filtro_OpcionPadre_Modelo == null) || (_lst_INTERNO_Filtro_OpcionPadre_Modelo.Exists(m => m.NOMBRE_CAMPO.Equals("idEjercicio")) == false))
                    {

                        if (_lst_INTERNO_Filtro_OpcionPadre_Modelo == null)
                        {
                            _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                        }

                        _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id));
                        _long_idEjercicio = _mdl_INTERNO_ValoresGenerales_Modelo.EjercicioActivo.id;
                    }
                    else
                    {
                        _long_idEjercicio = _lst_INTERNO_Filtro_OpcionPadre_Modelo.Where(m => m.NOMBRE_CAMPO.Equals("idEjercicio")).FirstOrDefault().VALOR;
                    }

                    // Built only on the path that applies the period limit; on the other path the
                    // dictionary may stay empty.
                    INTERNO_Listado_Filtros_Relacionadas_Modelo miFiltro = new INTERNO_Listado_Filtros_Relacionadas_Modelo();
                    miFiltro.CAMPO = "idEjercicio";
                    miFiltro.ID = new List<long>() { _long_idEjercicio };

                    if (_dct_ListadoFiltros.Count > 0 && _dct_ListadoFiltros.ContainsKey("Ejercicio"))
                    {
                        _dct_ListadoFiltros["Ejercicio"] = miFiltro;
                    }
                    else
                    {
                        _dct_ListadoFiltros.Add("Ejercicio", miFiltro);
                    }
                }

                // The due-dates listing is built on both paths, with or without the period entry.
                __clase_ABS_Listado = new Bas.ABS_Listado_COM_Vencimientos(_mdl_INTERNO_ValoresGenerales_Modelo);
            }


            // Runs for every option, matched or not. It receives the local references, which may
            // by now point to collections this method created in place of null arguments, or to
            // the caller's collections with entries added.
            __clase_Funciones_Listado.Mostrar_Listado(_bol_ListadoSeleccionable, _int_AccionesPermitidas, _frm_P_Base_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _str_SeleccionFiltro_NombreCampo, _str_SeleccionFiltro_Valor, _bol_SeleccionFiltro_SencibleMayusculasMinusculas, _bol_SeleccionFiltro_PalabraCompleta, __Nombre_Tabla_Listado, _str_Opcion, __clase_ABS_Listado, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _dct_ListadoFiltros, _obj_Auxiliar);
        }
        #endregion[METODOS COMUNES]  
    }
}
