/*
 * Configures the ABS_Listado grid tied to the option key
 * Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA by returning fixed settings from overrides
 * the base listing calls. The constructor stores the general values model, builds the secondary
 * tree selection list keyed on the idProveedor column, and then fills a dictionary of column
 * definitions that LISTADO_COLUMNAS hands back as is. Only the Ejercicio column depends on runtime
 * state, the company id read from the stored model, so that model must be assigned before
 * Rellenar_Columnas runs. Rows come from the base class through Registros, and two button slots
 * are filled: a process launcher and a left-side Bolsa menu of six bag actions.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;
using System.Windows.Forms;
using Modelos_Listado_Filtros = Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Holds no rows of its own; every override returns either a constant, a freshly built button
    /// model, or one of the three private fields filled once by the constructor.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaCabecera : ABS_Listado
    {
        #region "Public Métodos Genéricos"

        /// <summary>
        /// Order matters here: the two collections must exist before they are filled, and the model
        /// must be stored before Rellenar_Columnas reads its lng_idEmpresa. A null argument
        /// therefore makes construction fail with a NullReferenceException inside
        /// Rellenar_Columnas.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            //Genéricos
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;

            // Created on each construction, so every listing instance gets its own column set;
            // Rellenar_Columnas only adds to it, and Dictionary.Add would throw ArgumentException
            // if a key were added twice.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // Must stay ahead of Rellenar_Columnas, which reads lng_idEmpresa from this field to
            // build the Ejercicio filter.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps the supplier identifier to the column name idProveedor, which is how the
            // secondary tree finds the supplier of the selected row.
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> LST_PARAMS = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>
            {
                { Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.IDPROVEEDOR, "idProveedor" }
            };

            // The three global lists are appended in a fixed order (general supplier fields, then
            // cartera, then contabilidad), and that order is the order handed to
            // Rellenar_Listado_ArbolSecundarioSeleccion.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> LST_DATOSORIGEN = new List<INTERNO_ArbolSecundarioSeleccion_Modelo> ();
            LST_DATOSORIGEN.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR); //Visualiza los campos genéricos de la tabla MAE_Proveedores
            LST_DATOSORIGEN.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA); //Si tiene el dato informado que visualice el de tipo cartera
            LST_DATOSORIGEN.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD); //Si tiene el dato informado que visualice el de tipo contabilidad

            //Se rellena una lista de objetos
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(LST_PARAMS, LST_DATOSORIGEN, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Called once only; a second call would hit Dictionary.Add with the key "id" already
            // present and throw.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Returns whatever rows the base class currently holds in Registros; this class never adds
        /// to or filters that list.
        /// </summary>
        public override List<object> LISTADO()
        {
            return base.Registros;
        }

        //Este método es para rellenar los datos del formulario de opciones.
        //La mayoría de veces no hay que poner esto porque se hace on-fly pero si es necesario quitar algún texto, condiciones de filtrado,
        //funciones de almacenado descativarlo etc pues en este método se puede hacer todo eso
        //Este método se obtiene en la carga del formulario para que los valores aplicados se carguen a la primera y no se tenga que esperar
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option key that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // option details and stored configuration refer to one listing.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Must stay equal to the key used in DATOS_OPCION and to Opcion_Principal of the
            // process buttons; changing only one of them splits the listing across two option
            // keys.
            return Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Hands out the dictionary field itself, so changes a caller makes to it are seen by
            // later calls.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must name a key added in Rellenar_Columnas; numeroDocumento is added in the visible
            // columns block.
            return "numeroDocumento";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Passed to the base listing as a string together with the default sort column above.
            return "0";
        }

        /// <summary>
        /// Builds a new model on every call. Needs no selected rows and runs the process procedure
        /// G_STR_OPCION_COM_LISTADOPROCESOS from the purchases library, sets no TipoPermiso, and
        /// stays out of the left-side menu.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.PROCESAR16,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SINREGISTROSELECCIONADOS,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA,
                MenuBotonesIzquierdo = false
            };
        }

        /// <summary>
        /// Returns a single Bolsa button whose Listado_Botones_Izquierdos carries six entries, with
        /// MenuBotonesIzquierdo set to true. The first entry repeats the "Procesos" button of slot
        /// 1 but calls the DESDEBOLSA procedure. Every bag action uses the _BOLSA option key
        /// instead of the listing key, and each one's TipoPermiso matches its action: CONSULTAR to
        /// view, INSERTAR to add, BORRAR to remove.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            //Botones auxiliares del listado colocados en el menú izquierdo.
            List<INTERNO_Listado_BotonesAuxiliares_Modelo> _lst_INTERNO_Listado_BotonesAuxiliares_Modelo = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>();

            //i.1)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.PROCESAR16,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SINREGISTROSELECCIONADOS,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA,
                MenuBotonesIzquierdo = false
            });

            //i.2)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Ver la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSA24,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.UNREGISTROSELECCIONADO,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.CONSULTAR
            });

            //i.3)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Añadir a la Bolsa (F9)",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSAAGREGAR16,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.UNREGISTROSELECCIONADO,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.INSERTAR,
                Tecla_AccesoRapido = Keys.F9
            });

            //i.4)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Borrar de la Bolsa (Ctrl+F9)",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSABORRAR16,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.UNREGISTROSELECCIONADO,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR,
                Tecla_AccesoRapido = Keys.F9 | Keys.Control
            });

            //i.5)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Añadir todo la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSAADDALL24,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.TODOSREGISTROS,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.INSERTAR
            });

            //i.6)
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Borrar toda la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSADELALL24,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.TODOSREGISTROS,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR
            });

            //ii)
            return new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BOLSA16,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SINREGISTROSVISUALIZADO,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.CONSULTAR,
                MenuBotonesIzquierdo = true,
                Listado_Botones_Izquierdos = _lst_INTERNO_Listado_BotonesAuxiliares_Modelo
            };
        }

        /// <summary>
        /// Slots 3 to 7 return null, so only slots 1 and 2 carry button definitions for this
        /// listing.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// Returns the list filled by Rellenar_Listado_ArbolSecundarioSeleccion in the constructor,
        /// from the idProveedor mapping and the three supplier source lists.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// Null here means this listing supplies no filter list for paging.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Null here means this listing names no fields to pass on to the maintenance form.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion "Public Métodos Genéricos"

        #region "vpriv_Variables"

        /// <summary>
        /// Set in the constructor; its lng_idEmpresa feeds the Ejercicio filter, and no other
        /// member reads it.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;

        /// <summary>
        /// Keyed by the same string that appears as the second constructor argument of each column
        /// model, for example "numeroDocumento". The sort default and LISTADO_COLUMNAS rely on
        /// these keys.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;

        /// <summary>
        /// Initialized empty and then filled by reference in the constructor, so it is never null
        /// once construction completes.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        #endregion "vpriv_Variables"

        #region "Private Métodos"

        /// <summary>
        /// Adds the column definitions in three blocks: locked registry columns (id and Bolsa),
        /// related-field columns, and the columns shown in the listing. The constructor takes
        /// positional arguments, so a new column must keep the same argument order as its
        /// neighbours. The id entry is the only one whose first and fifth arguments are true, and
        /// the only one with 0 in the sixth. Columns that end with a filter object also switch
        /// their tenth argument to true.
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region "REGISTRO BLINDADO"

            //i)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERO, true, 0, false, false, true, false, "", null));

            //ii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa", Enumerados.G_ENUM_TIPOSDATOS.CHECKBOX, false, 60, true, false, true, false, "", null));

            #endregion "REGISTRO BLINDADO"

            #region "CAMPOS RELACIONADOS"

            //i)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Delegacion = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            // The related-field constructor pairs idDelegacion with table GEN_Delegaciones and its
            // id, codigo, descripcion and fechaBorrado columns. The column model receives it as
            // its fifteenth argument, after a false and a null placeholder.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 250, true, false, true, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Delegacion));

            #endregion "CAMPOS RELACIONADOS"

            #region "COLUMNAS VISIBLES EN EL LISTADO"

            //i)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.NUMERO, false, 100, true, true, true, false, "", null));

            //x)
            //COLUMNA FECHA QUE HACE REFERENCIA A LA FECHA AL DÍA DE DOCUMENTO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));

            //x)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));

            //x)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));

            //ii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));

            //x)
            Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo _mdl_INTERNO_Filtro_Opciones_Modelo_Situacion = new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo
            {
                MULTISELECCION = true,
                LISTADO = new List<Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>
                {
                    new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion,Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion),
                    new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion,Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion),
                    new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion,Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion)
                },
                TIPO = 1
            };

            // The situation selector offers three options: pending, rejected and accepted. Each
            // option passes the same Descripcion text as both of its arguments, so the text shown
            // and the value matched are identical. The model goes in as the fourteenth argument,
            // which for the relation columns is null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", Enumerados.G_ENUM_TIPOSDATOS.SELECTOR_MULTIPLE, false, 100, true, false, true, false, "", null, false, _mdl_INTERNO_Filtro_Opciones_Modelo_Situacion));

            //x)
            Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo _mdl_INTERNO_Filtro_Opciones_Modelo_Estado = new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo
            {
                MULTISELECCION = true,
                LISTADO = new List<Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>
                {
                    new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO),
                    new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO)
                },
                TIPO = 1
            };

            // Built like Situacion_Texto but with two options, the open and closed accounting
            // state texts, each again used as both of its arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.SELECTOR_MULTIPLE, false, 100, true, false, true, false, "", null, false, _mdl_INTERNO_Filtro_Opciones_Modelo_Estado));

            //x)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripcion", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));

            //x)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 200, true, false, false, false, "", null, true));

            //x)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 200, true, false, false, false, "", null, true));

            //xi)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Monedas = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            // Shares its arguments with the Delegacion column except for the fourth boolean, which
            // is false here as for all relation columns after Delegacion. The lookup reads the
            // moneda column of GEN_Monedas rather than codigo.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 250, true, false, false, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Monedas));

            //xii)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Impuestos = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            // Looks up GEN_ImpuestosCabecera through idImpuestoCabecera, with the same codigo,
            // descripcion and fechaBorrado columns as the delegation filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 250, true, false, false, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Impuestos));

            //xiii)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Empleados = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            // Uses the nombre column of MAE_Empleados where the other lookups use descripcion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 250, true, false, false, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Empleados));

            //xiv)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Empresas = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            // Filters on idEmpresa against GEN_Empresas, independent of the company id held in the
            // general values model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 250, true, false, false, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Empresas));

            //xv)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_PedidosCompraCabecera = new INTERNO_Filtro_Relacionadas_Modelo("idPedidoCompraCabecera", "COM_PedidosComprasCabecera", "id", "numeroDocumento", "descripcion", "fechaBorrado", Variables.G_STR_LIBRERIA_COMPRAS, Variables.G_STR_LIBRERIA_DATOSCOMPRAS, Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPEDIDOSCOMPRACABECERA_BUCARDATOSFILTROSRELACIONADOS, "Proveedor", "");
            // Unlike the other relation filters, this one also names the purchases library, a data
            // class and a specific search procedure, plus the text "Proveedor". It is the widest
            // column at 350, and the only relation column whose thirteenth argument is true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PedidoCompraCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PedidoCompraCabecera", "Pedido Compra", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 350, true, false, false, true, "", null, true, null, _mdl_iFiltro_Relacionadas_PedidosCompraCabecera));

            //xvi)
            INTERNO_Filtro_Relacionadas_Modelo _mdl_iFiltro_Relacionadas_Ejercicios = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // Takes idEmpresa with the current company id from
            // g_mdl_INTERNO_ValoresGenerales_Modelo, plus anioControl and 1, so its lookup on
            // GEN_EjerciciosActivos_Empresa depends on runtime state. This is why the model must
            // be stored before this method runs. The column model also takes two extra trailing
            // arguments, "" and true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.FILTRO_DE_RELACIONES, false, 100, true, false, false, true, "", null, false, null, _mdl_iFiltro_Relacionadas_Ejercicios, "", true));

            //xvii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xviii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xiX)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xx)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xxi)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xxii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xxiii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xxiv)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            //xxv)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, true));

            //xxvi)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 130, true, false, false, false, "", null, true));

            //xxvii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 130, true, false, false, false, "", null, true));

            //xxviii)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, true));

            //xxix)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, true));

            //xxx)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, true));

            //xxxi)
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, true, false, "", null, true));

            #endregion "COLUMNAS VISIBLES EN EL LISTADO"
        }

        #endregion "Private Métodos"
    }
}
