/*
 * Configures a listing of due items linked to supplier invoices for the generic ABS_Listado
 * screen, using fixed data. The constructor stores the general-values model, fills the secondary
 * tree selection from three global supplier lists and then builds the column dictionary. The
 * columns must be built last because one column filter reads the company id from the model. The
 * overrides then hand that state back: columns, tree selection, default sort, option details and
 * the settings key, plus two toolbar buttons that name a library, class and procedure for each
 * action. Records come from the inherited Registros, and the paging filter, buttons 3 to 7 and
 * LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO all return null.
 */
using Selsaro_Aplicacion.General;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Subclass of ABS_Listado whose overrides return only configuration built in the constructor
    /// or fixed values. It holds no per-record logic of its own.
    /// </summary>
    public class ABS_Listado_COM_Vencimientos : ABS_Listado
    {
        /// <summary>
        /// The order of steps matters here: the model must be assigned before Rellenar_Columnas
        /// runs, because the "Ejercicio" column dereferences it. A null argument therefore ends in
        /// a NullReferenceException during construction. The tree list is passed by ref, so
        /// whatever list the callee leaves in the field is the one LISTADO_ARBOLSECUNDARIOSELECCION
        /// later returns. The three global lists are concatenated in order (supplier, cartera,
        /// contabilidad) starting from an empty seed list. Concat does not drop duplicates, so an
        /// entry present in two of the lists appears twice.
        /// </summary>
        public ABS_Listado_COM_Vencimientos(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            //---

            g_mdl_INTERNO_ValoresGenerales_Modelo = null;

            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            // Created before the ref call below, so the callee receives an existing list in the
            // field rather than null.
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            //---

            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            //-----

            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> {
                { Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.proveedor_id, "idProveedor"}
            }, new List<INTERNO_ArbolSecundarioSeleccion_Modelo>() { }
            .Concat(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR)
            .Concat(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA)
            .Concat(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD)
            .ToList()
            , ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            //---

            Rellenar_Columnas();
        }

        #region "VARIABLES"

        /// <summary>
        /// Shared general values. Only lng_idEmpresa is read in this class, once, while the columns
        /// are built.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        /// <summary>
        /// Column definitions keyed by field name. Each key matches the second constructor argument
        /// of its entry, and the sort default "codigo" must be one of these keys.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        /// <summary>
        /// Secondary tree selection entries, filled once in the constructor and returned by
        /// reference on every call, so changes made by a caller persist in the field.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        #endregion

        #region "CONSTANTES"
        #endregion

        #region "FUNCIONES PRIVADAS"

        /// <summary>
        /// Adds every column in a fixed order, which is the dictionary's insertion order.
        /// Dictionary.Add throws ArgumentException on a repeated key, so each key may appear only
        /// once. Calling this twice on the same instance would fail on "id". Only the "id" entry
        /// passes true as the first argument.
        /// </summary>
        private void Rellenar_Columnas()
        {
            //---COLUMNAS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id",
                Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, true, 0, false, false, true));

            // Boolean column. Its key is spelled with a capital letter, unlike the lowercase keys
            // around it, and the key must match the field name exactly as written.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa",
                Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO, false, 60, true, false, true));

            // This key is also the one ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns, so renaming it
            // here requires changing that method too.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código",
                Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, false, 90, true, true, true));

            // Plain text column. It passes the same trailing flags (true, true, true) as "codigo"
            // and "importe".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones",
                Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 250, true, true, true));

            // Amount column. "Importe_Pendiente" below uses the same data type and arguments, and
            // differs only in key and caption.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe",
                Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 50, true, true, true));

            //-------------------------------------------------------------------------------------------------------------------------------
            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Pendiente", "Importe Pendiente",
                Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 50, true, true, true));

            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pendiente", "Pendiente",
                 Enumerados.G_ENUM_TIPOSDATOS.MODELO, false, 50, true, false, false, false, "",
                 null, false,
                 new INTERNO_Filtro_Opciones_Modelo()
                 {
                     MULTISELECCION = true,
                     LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>() {
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(General.Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Descripcion, General.Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Codigo),
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(General.Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Descripcion, General.Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Codigo),
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(General.Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Descripcion, General.Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Codigo),
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(General.Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Descripcion, General.Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Codigo)
                     },
                     TIPO = 1
                 }
                 ));

            // Date column. Its caption text is passed as written and shown as it stands.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimiento", "Fecha Vencimento",
                Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, false));

            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado"
                    , Enumerados.G_ENUM_TIPOSDATOS.MODELO, false, 100, true
                    , false, false, false, "", null, false
                    , new INTERNO_Filtro_Opciones_Modelo()
                    {
                        MULTISELECCION = true,
                        LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>() {
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO),
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO),
                                  new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO)
                        },
                        TIPO = 1
                    }
                    ));

            // Text column taken from the invoice header, as the "FacturaCabecera_" prefix shared
            // with the next entries shows.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento",
               Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 50, true, false, false));

            // Second header-derived column, a date, with the same trailing flags as the invoice
            // number column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Factura",
                Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, false, false));

            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería",
                Enumerados.G_ENUM_TIPOSDATOS.FKRELACIONADA, false, 250, true, false, false, true, ""
                , null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado")));

            //---

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor",
                Enumerados.G_ENUM_TIPOSDATOS.FKRELACIONADA, false, 250, true, false, false, true, ""
                , null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado")));

            // Related-key column, like "Tesoreria" and "FacturaCabecera_Proveedor": each passes an
            // INTERNO_Filtro_Relacionadas_Modelo giving the local field, the table, then id, code
            // and description columns and a deletion-date column. This one points at the company
            // table.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa",
               Enumerados.G_ENUM_TIPOSDATOS.FKRELACIONADA, false, 250, true, false, false, true, ""
               , null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));

            // Related-key column restricted by company. The extra arguments pair "idEmpresa" with
            // the model's lng_idEmpresa. That value is read once, when this line runs, so a later
            // change to the model's company id does not reach this filter. The trailing "" and
            // true are extra constructor arguments that no other column in this method passes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio",
                Enumerados.G_ENUM_TIPOSDATOS.FKRELACIONADA, false, 100, true, false, false, true, ""
                , null, false, null,
                new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1),
                "", true));
        }

        #endregion

        #region "FUNCIONES Y SUBRUTINAS HEREDADAS"

        /// <summary>
        /// Returns the inherited Registros as is. This class neither loads nor filters rows.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        #endregion

        /// <summary>
        /// Looks up option details by the same identifier that NOMBRELISTADO_ALMACENARCONFIGURACION
        /// returns, so both hooks share one key.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_VENCIMIENTO);
        }

        /// <summary>
        /// Key under which this listing's configuration is stored. Changing it separates the
        /// listing from both its stored settings and the option details looked up in DATOS_OPCION.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_VENCIMIENTO;
        }

        /// <summary>
        /// Returns the live dictionary built in the constructor rather than a copy, so changes made
        /// by a caller alter the columns for this instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must name an existing key of the column dictionary.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "codigo";
        }

        /// <summary>
        /// Returned as a string, as the base hook expects.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Builds a new button model on every call, so callers never share an instance. Clicks are
        /// routed by the library, class and procedure names, with this listing's option identifier
        /// as Opcion_Principal. MenuBotonesIzquierdo is false, so this button carries no submenu.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true
                ,
                Boton_Nombre = "Procesos"
                ,
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.COG_OPTIONS
                ,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.NINGUNO_TODOS_1_N
                ,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                ,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                ,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS
                ,
                Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO
                ,
                MenuBotonesIzquierdo = false
            };
        }

        /// <summary>
        /// Menu button built fresh on each call. Its MENU selection type and MenuBotonesIzquierdo =
        /// true go with the Listado_Botones_Izquierdos list below. Add and add-all share one
        /// procedure, as do delete and delete-all. Within each pair the entries differ only in
        /// caption, image, selection type (MULTIPLE_1 or NINGUNO) and shortcut key. Every entry
        /// except the first uses the bag option identifier as Opcion_Principal. Their permission
        /// types are consult for viewing, insert for adding and delete for removing.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            //---

            return new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true
                ,
                Boton_Nombre = "Bolsa"
                ,
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKET
                ,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MENU
                ,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.CONSULTAR
                ,
                MenuBotonesIzquierdo = true
                ,
                Listado_Botones_Izquierdos = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>()
                {
                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                            {
                                // Same routing as BOTONAUXILIAR_1 except for the "DESDEBOLSA"
                                // procedure, and it keeps the listing's own option identifier. It
                                // sets no TipoPermiso, so that property stays at the model's
                                // default. Elsewhere in the menu, Keys.F9 | Keys.Control combines
                                // the flag bits into Ctrl+F9, so that entry's shortcut differs
                                // from the F9 of the add entry.
                                Boton_Visible = true
                                ,
                                Boton_Nombre = "Procesos"
                                ,
                                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.COG_OPTIONS
                                ,
                                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.NINGUNO_TODOS_1_N
                                ,
                                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                                ,
                                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                                ,
                                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA
                                ,
                                Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO
                                ,
                                MenuBotonesIzquierdo = false
                    },


                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                    {
                        Boton_Visible = true
                        ,
                        Boton_Nombre = "Ver la Bolsa"
                        ,
                        Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKETGREEN
                        ,
                        Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE_1
                        ,
                        Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                        ,
                        Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                        ,
                        Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA
                        ,
                        Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA
                        ,
                        TipoPermiso = Enumerados.G_ENUM_PERMISOS.CONSULTAR
                    },
                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                    {
                        Boton_Visible = true
                        ,
                        Boton_Nombre = "Añadir a la Bolsa (F9)"
                        ,
                        Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKETLIGHTEN
                        ,
                        Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE_1
                        ,
                        Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                        ,
                        Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                        ,
                        Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA
                        ,
                        Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA
                        ,
                        TipoPermiso = Enumerados.G_ENUM_PERMISOS.INSERTAR
                        ,
                        Tecla_AccesoRapido = Keys.F9
                    },
                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                    {
                        Boton_Visible = true
                        ,
                        Boton_Nombre = "Borrar de la Bolsa (Ctrl+F9)"
                        ,
                        Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKETDARKEN
                        ,
                        Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE_1
                        ,
                        Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                        ,
                        Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                        ,
                        Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA
                        ,
                        Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA
                        ,
                        TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR
                        ,
                        Tecla_AccesoRapido = Keys.F9 | Keys.Control
                    },
                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                    {
                        Boton_Visible = true
                        ,
                        Boton_Nombre = "Añadir todo la Bolsa"
                        ,
                        Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKETCLEARLIGHTEN
                        ,
                        Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.NINGUNO
                        ,
                        Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                        ,
                        Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                        ,
                        Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA
                        ,
                        Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA
                        ,
                        TipoPermiso = Enumerados.G_ENUM_PERMISOS.INSERTAR
                    },
                    new INTERNO_Listado_BotonesAuxiliares_Modelo()
                    {
                        Boton_Visible = true
                        ,
                        Boton_Nombre = "Borrar toda la Bolsa"
                        ,
                        Boton_Imagen = Imagenes.G_ENUM_IMAGENES.SHOPPINGBASKETCLEARDARKEN
                        ,
                        Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.NINGUNO
                        ,
                        Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS
                        ,
                        Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES
                        ,
                        Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA
                        ,
                        Opcion_Principal = Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA
                        ,
                        TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR
                    }
                }
            };

        }

        /// <summary>
        /// Returns null, as slots 4 to 7 below also do. Only slots 1 and 2 build a button model.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            //---
            return null;
        }

        /// <summary>
        /// Null, like slot 3.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            //---

            return null;
        }

        /// <summary>
        /// Null, like slot 3.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            //---

            return null;
        }

        /// <summary>
        /// Null, like slot 3.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            //---

            return null;
        }

        /// <summary>
        /// Null, like slot 3. This is the last auxiliary button slot the class overrides.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            //---

            return null;
        }

        /// <summary>
        /// Returns the list filled in the constructor from the three concatenated supplier lists
        /// and the "idProveedor" mapping.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// No paging filter entries are supplied, and the method returns null rather than an empty
        /// list.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty list, so no field names are supplied.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
