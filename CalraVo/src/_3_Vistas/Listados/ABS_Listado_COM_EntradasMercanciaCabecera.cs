/*
 * Builds the column, filter and button definitions for a purchase goods-receipt header listing on
 * top of the shared ABS_Listado base. The constructor fills a supplier selection tree from three
 * supplier lists, then fills the column dictionary. The base reads everything back through the
 * overrides: rows, columns, default ordering, the option string that keys the stored
 * configuration, and the auxiliary buttons. Order matters in the constructor because the Ejercicio
 * column reads the company id from the general values model. The "Procesos" button and the "Bolsa"
 * menu of six entries call into the purchases library by library, class and procedure name.
 */
#region USINGS

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Concrete listing whose overrides hand data to the base; all state lives in the three fields
    /// filled by the constructor and is returned by reference, not rebuilt per call.
    /// </summary>
    public class ABS_Listado_COM_EntradasMercanciaCabecera : Selsaro_Aplicacion.General.ABS_Listado
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Every step depends on the one before: the collections must exist, the model must be set,
        /// the tree is filled, and only then the columns, which read the model.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // Both collections are created here rather than relied on from field initializers, so
            // Rellenar_Columnas and Rellenar_Listado_ArbolSecundarioSeleccion always find non-null
            // targets.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // Must be assigned before Rellenar_Columnas runs, since the Ejercicio column
            // dereferences lng_idEmpresa on this model; passing null makes the constructor throw
            // NullReferenceException there.
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Only one tree identifier, PROVEEDORES, is mapped, to the row column "idProveedor";
            // it is passed to Rellenar_Listado_ArbolSecundarioSeleccion together with the node
            // list.
            Dictionary<Selsaro_Aplicacion.General.Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> _dct_INTERNO_NombresColumnas = new Dictionary<Selsaro_Aplicacion.General.Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>()
            {
                { Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDORES, "idProveedor" },
            };

            // Joins the three supplier node lists in a fixed order: plain, then cartera, then
            // contabilidad. The shared lists are only read here, and their items are added to this
            // new local list.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_xx = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            _lst_xx.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            _lst_xx.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            _lst_xx.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // The field goes in by ref, so the shared helper fills it or replaces it;
            // LISTADO_ARBOLSECUNDARIOSELECCION later returns whatever reference ends up here.
            Selsaro_Aplicacion.General.Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(_dct_INTERNO_NombresColumnas,
                                                                                                            _lst_xx,
                                                                                                            ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Runs last because the Ejercicio entry needs g_mdl_INTERNO_ValoresGenerales_Modelo
            // already set.
            Rellenar_Columnas();
        }
        #endregion

        #region VARAIBLES GLOBALES
        /* Variables locales - UTILIDADESLIBRERIA */
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Column definitions keyed by name. In every entry the key equals the second constructor
        /// argument, and Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = null;

        /* Variables locales - LISTADO */
        List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = null;
        #endregion

        #region FUNCIONES LOCALES - RELLENAR COLUMNAS
        /// <summary>
        /// Adds all column entries in a fixed insertion order. It is called once, from the
        /// constructor; a second call would throw on the first key, "id".
        /// </summary>
        void Rellenar_Columnas()
        {
            // The id entry is the only one with true as first and fifth arguments and 0 as the
            // numeric argument, where the other entries pass 60 to 250.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, true));
            // Bolsa is the only BOOLEANO column and has the narrowest non-zero number, 60.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO, false, 60, true, false, true));

            // RELACIONADOS entries take a filter model naming the row column (idDelegacion), the
            // table GEN_Delegaciones and its columns id, codigo, descripcion and fechaBorrado, in
            // that argument order.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, true, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado")));

            // numeroDocumento, fecha and fechaAlbaran are the only entries with true as eighth
            // argument. numeroDocumento is also the name returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming it means changing both places.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO, false, 100, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha almacen", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlbaran", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlbaran", "Fecha del albaran", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true));

            // The three supplier string columns match only in their first eight arguments;
            // Proveedor_NombreComercial ends with false where código and razón social end with
            // true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 200, true, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 200, true, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 200, true, false, false));

            // Options for the Estado_Texto filter: MULTISELECCION on, TIPO stored as the int value
            // of G_ENUM_TIPOSFILTROS.TEXTO, and a LISTADO created empty here so the two Add calls
            // below do not hit null.
            INTERNO_Filtro_Opciones_Modelo _ConfFilOpcionesX_2 = new INTERNO_Filtro_Opciones_Modelo()
            {
                MULTISELECCION = true,
                LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>(),
                TIPO = (int)Enumerados.G_ENUM_TIPOSFILTROS.TEXTO,
            };
            // Each option passes the same shared string twice, so if the open or closed state text
            // changes in Variables, this filter changes with it.
            _ConfFilOpcionesX_2.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            _ConfFilOpcionesX_2.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            // The options model goes in the fourteenth position, the slot where RELACIONADOS
            // entries pass null before their relation model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCION, false, 100, true, false, true, false, "", null, false, _ConfFilOpcionesX_2));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 200, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 200, true, false, false));

            // The two discount percentages and all total_ amounts pass true as thirteenth
            // argument, and no other entry does.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 200, true, false, false, false, "", null, true));
            // Moneda differs from the other relations by naming "moneda" as the fourth column
            // where the others use codigo or anioControl.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));
            // Empleado reads from MAE_Empleados and names "nombre" where the other relations name
            // "descripcion".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado")));
            // Here the key and row column differ more than usual: the key is
            // PredefinidoCabeceraEntradaMercancia while the filter reads
            // idPredefinidoCabecera_EntradaMercancia from CTA_PredefinidosCabeceras.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraEntradaMercancia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraEntradaMercancia", "Predefinido (Entrada mercancia)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_EntradaMercancia", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado")));
            // Ejercicio is the only relation with extra filter arguments: it restricts
            // GEN_EjerciciosActivos_Empresa rows to idEmpresa equal to the current lng_idEmpresa
            // and orders them by anioControl ascending, passed as the int value of the enum. This
            // is why the model must be set before this method runs.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADOS, false, 100, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", (int)Enumerados.G_ENUM_TIPOSORDENACION.ASCENDIENTE), "", true));

            // Amount columns take widths of 100, with 130 for the two discount totals, whose
            // captions are longer.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 100, true, false, false, false, "", null, true));
            // total is the only amount column with true as ninth argument, the same value the id,
            // code and date columns pass.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CANTIDAD, false, 100, true, false, true, false, "", null, true));
        }
        #endregion

        #region FUNCIONES HEREDADAS DEL ABS - OVERRIDE & VIRTUAL (?) - LISTADO GENERAL
        /// <summary>
        /// Rows come straight from the base's Registros; this class neither filters nor copies
        /// them.
        /// </summary>
        public override List<object> LISTADO()
        {
            return base.Registros;
        }

        /// <summary>
        /// Looks up option details by the same string that keys the saved configuration and appears
        /// as Opcion_Principal on the "Procesos" buttons, so the three stay in step.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA);
        }

        /// <summary>
        /// The stored listing configuration is keyed by the option string, not the class name.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA;
        }

        /// <summary>
        /// Returns the field itself, so a caller that edits the dictionary changes this listing's
        /// columns for later calls.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroDocumento";
        }

        /// <summary>
        /// Returned as the string "0", alongside the default column above.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Top-level "Procesos" button: multiple selection, calling the plain procesos procedure
        /// against the main option, and not placed in a left-side menu.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaDesplegableGrisVerde,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA,
                MenuBotonesIzquierdo = false,
            };
        }

        /// <summary>
        /// Builds a new list and models on every call; the returned "Bolsa" button is PERMANENTE,
        /// needs VER permission, and carries six entries as its left-side menu.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            List<INTERNO_Listado_BotonesAuxiliares_Modelo> _lstBotonIzquierdos = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>();

            // Same caption as the top-level "Procesos" button, but calls the _DESDEBOLSA
            // procedure, so the two are told apart by procedure name, not caption.
            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaDesplegableGrisVerde,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA,
                MenuBotonesIzquierdo = false,
            });

            // The bag entries use the _BOLSA option string as Opcion_Principal; viewing takes a
            // single selection and VER permission.
            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Ver la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaBolsa,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SIMPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.VER,
            });

            // Adding one record needs ESCRIBIR permission and is bound to F9.
            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Añadir a la Bolsa (F9)",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaBolsaVerde,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SIMPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.ESCRIBIR,
                Tecla_AccesoRapido = Keys.F9,
            });

            // Keys.Control | Keys.F9 combines both flags into one key value, which sets it apart
            // from the plain F9 used to add.
            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Borrar de la Bolsa (Ctrl+F9)",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaBolsaRoja,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SIMPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR,
                Tecla_AccesoRapido = Keys.Control | Keys.F9,
            });

            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Añadir todo la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BolsaAgregarTodoVerde,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.TODO,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.ESCRIBIR,
            });

            _lstBotonIzquierdos.Add(new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Borrar toda la Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BolsaBorrarTodoRojo,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.TODO,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,
                Opcion_Principal = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.BORRAR,
            });

            // Unlike the other entries, this parent names no library, class or procedure; the
            // entries in the left-side menu hold those.
            return new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaBolsaAzul,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.PERMANENTE,
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.VER,
                MenuBotonesIzquierdo = true,
                Listado_Botones_Izquierdos = _lstBotonIzquierdos,
            };
        }

        /// <summary>
        /// Slots three to seven all return null, so this listing defines only the first two
        /// auxiliary buttons.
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
        /// Returns the tree list filled in the constructor, from the PROVEEDORES mapping and the
        /// three supplier lists.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// No paging filters are supplied.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is supplied for the maintenance form.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion
    }
}
