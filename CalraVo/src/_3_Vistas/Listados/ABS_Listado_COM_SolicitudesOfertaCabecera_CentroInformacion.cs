/*
 * Configures a listing of offer request headers by overriding the ABS_Listado hooks with a fixed
 * column set, filter options, a secondary selection tree and two action buttons. All of the work
 * happens in the constructor. It stores the general values model, fills the tree from one parent
 * identifier and three static child lists, and then builds the column dictionary in
 * Rellenar_Columnas. After that, the override methods hand back those stored instances or small
 * constant values, and nothing is rebuilt per call. The model must be stored before the columns
 * are built, because the Ejercicio filter reads the company id from it.
 */
using System.Collections.Generic;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_General;

using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Imagenes;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Listing definition whose column and tree state is fixed at construction; apart from LISTADO
    /// and DATOS_OPCION, every override returns either a stored field or a constant.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaCabecera_CentroInformacion : ABS_Listado
    {
        /// <summary>
        /// The parameter must not be null. Rellenar_Columnas reads its lng_idEmpresa while building
        /// the Ejercicio filter, so a null model throws a NullReferenceException during
        /// construction.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaCabecera_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // Each instance gets its own dictionary and list. LISTADO_COLUMNAS and
            // LISTADO_ARBOLSECUNDARIOSELECCION return these same objects, so any change a caller
            // makes to them changes this listing.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // This assignment has to come before Rellenar_Columnas at the end of the constructor.
            // Otherwise the Ejercicio related filter would dereference the null set just above.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            #region Rellenar arbol secundario de seleccion:

            // A single parent entry: the provider identifier mapped to the field name
            // "idProveedor". Every child node added below hangs off this one parent.
            Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> _dctPadres = new Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>()
                {
                    {G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.IDENTIFICADORPROVEEDOR, "idProveedor" },
                };

            // The children are the provider, provider portfolio and provider accounting static
            // lists, appended in that order. Changing the AddRange order changes the order in
            // which the nodes are handed to the fill helper.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lstHijos = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            _lstHijos.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            _lstHijos.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            _lstHijos.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // The tree list is passed by ref, so the helper may replace the instance as well as
            // fill it. The field is read again only through LISTADO_ARBOLSECUNDARIOSELECCION,
            // after this call.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(_dctPadres, _lstHijos, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            #endregion

            // This runs last so that both the model and the empty column dictionary already exist.
            Rellenar_Columnas();
        }


        /// <summary>
        /// General values model received in the constructor; in this class it is only read for its
        /// company id while the Ejercicio filter is built.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;

        /// <summary>
        /// Column definitions keyed by column name; each key is the same string passed as the
        /// second constructor argument of its model.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;

        /// <summary>
        /// Secondary selection tree nodes, filled once in the constructor through the ref call and
        /// returned unchanged afterwards.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        #region Funciones privadas:

        /// <summary>
        /// Adds every column definition to the dictionary with Dictionary.Add, which throws
        /// ArgumentException on a repeated key. Calling this method a second time on the same
        /// instance would fail on "id". Each new column needs a key not used elsewhere in this
        /// method.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // "id" is the only column created with true as its first argument and width 0; every
            // other column passes false first and a positive width.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.IS_DOUBLE, true, 0, false, false, true, false, "", null));


            // Related filters are built from a key field name ("idDelegacion"), a source name and
            // further column names. The resulting object is passed as the last argument of the
            // matching column model.
            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_EM04 = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 250, true, false, true, true, "", null, false, null, _Filtro_Relacionadas_EM04));

            // "numeroDocumento" is also the column named by ORDENACION_NOMBRECOLUMNA_PORDEFECTO,
            // so renaming this key must be mirrored there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", G_ENUM_TIPOSDATOS.IS_DOUBLE, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.IS_DATETIME, false, 100, true, true, true, false, "", null));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null));


            #region Solicitud oferta situacion - opciones:

            // Option filter for the Situacion_Texto column. Each entry passes the same Descripcion
            // string as both of its arguments, so the option's two values are identical text.
            INTERNO_Filtro_Opciones_Modelo dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion = new INTERNO_Filtro_Opciones_Modelo();
            // Several situations can be chosen at once; this is set before the list is created,
            // and the order of the two assignments does not matter.
            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.MULTISELECCION = true;

            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Three options are added, in the order pending, rejected, accepted, each from the
            // Descripcion of a shared static situation model.
            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion));
            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion));
            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion));
            dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion.TIPO = 1;

            #endregion

            // The combo column receives the options object as the fourteenth argument, after a
            // false in the thirteenth position; related-filter columns instead pass null there and
            // the filter in fifteenth place.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", G_ENUM_TIPOSDATOS.IS_COMBO, false, 100, true, false, true, false, "", null, false, dctValoresOpciones_COM_SolicitudOfertaCabecera_Situacion));


            #region Estado - opciones:

            // Same shape as the situation options, but with two entries taken from the open and
            // closed accounting state text constants.
            INTERNO_Filtro_Opciones_Modelo dctValoresOpciones_Estado = new INTERNO_Filtro_Opciones_Modelo();
            dctValoresOpciones_Estado.MULTISELECCION = true;

            dctValoresOpciones_Estado.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            dctValoresOpciones_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            dctValoresOpciones_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            dctValoresOpciones_Estado.TIPO = 1;

            #endregion                
            // Estado_Texto uses the two-option filter built just above, with multiselection on and
            // TIPO 1 like the situation column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.IS_COMBO, false, 100, true, false, true, false, "", null, false, dctValoresOpciones_Estado));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripcion", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null));
            // The two discount columns are decimals with a trailing true. That is the same extra
            // flag used by the total columns further down and by PedidoCompraCabecera.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 200, true, false, false, false, "", null, true));


            // Currency lookup, which differs from the other related filters in naming "moneda"
            // rather than "codigo" as its fourth column.
            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_GEN03 = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 250, true, false, false, true, "", null, false, null, _Filtro_Relacionadas_GEN03));

            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_GENIMPCAB_A = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 250, true, false, false, true, "", null, false, null, _Filtro_Relacionadas_GENIMPCAB_A));

            // Employee lookup, the only related filter here whose fifth column is "nombre" instead
            // of "descripcion".
            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_EM03 = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 250, true, false, false, true, "", null, false, null, _Filtro_Relacionadas_EM03));

            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_GEN02 = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 250, true, false, false, true, "", null, false, null, _Filtro_Relacionadas_GEN02));


            // Unlike the simpler related filters, this one also names the purchases library, a
            // data library, a search procedure constant and the string "Proveedor", making eleven
            // arguments instead of six.
            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_PEDIDOSCOMPRACAB = new INTERNO_Filtro_Relacionadas_Modelo("idPedidoCompraCabecera", "COM_PedidosComprasCabecera", "id", "numeroDocumento", "descripcion", "fechaBorrado", G_STR_LIBRERIA_COMPRAS, G_STR_LIBRERIA_DATOSCOMPRAS, G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPEDIDOSCOMPRACABECERA_BUCARDATOSFILTROSRELACIONADOS, "Proveedor", "");
            // At 350, this column is the widest in the listing, and it combines the trailing true
            // flag with a related filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PedidoCompraCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PedidoCompraCabecera", "Pedido Compra", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 350, true, false, false, true, "", null, true, null, _Filtro_Relacionadas_PEDIDOSCOMPRACAB));


            // The only related filter that receives a value from this instance: "idEmpresa" is
            // paired with the model's lng_idEmpresa, followed by "anioControl" and 1. The value is
            // read once, here at construction.
            INTERNO_Filtro_Relacionadas_Modelo _Filtro_Relacionadas_EM08 = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // Only Ejercicio passes two arguments after its related filter, an empty string and
            // true; its width is 100 rather than the 250 of the other lookups.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.IS_DOUBLEDESCRIPCION, false, 100, true, false, false, true, "", null, false, null, _Filtro_Relacionadas_EM08, "", true));


            // The Anexo_ columns are plain strings of width 200 that end with an explicit false in
            // the thirteenth position.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", G_ENUM_TIPOSDATOS.IS_STRING, false, 200, true, false, false, false, "", null, false));


            // The seven total columns are decimals carrying the trailing true flag; "total" at the
            // end differs from the others by a true in the ninth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", G_ENUM_TIPOSDATOS.IS_DECIMAL, false, 100, true, false, true, false, "", null, true));
        }

        #endregion Funciones privadas:
        /// <summary>
        /// Returns the Registros member as it is, without copying or filtering it here.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }                

        /// <summary>
        /// Looks up option details by the solicitud oferta cabecera option constant through
        /// Datos_Generales on every call; the result is not cached.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(G_STR_OPCION_COM_SOLICITUDOFERTACABECERA);
        }

        /// <summary>
        /// The stored configuration name is the option constant with "_CentroInformacion" appended,
        /// so it never equals the bare option constant.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return G_STR_OPCION_COM_SOLICITUDOFERTACABECERA + "_CentroInformacion";
        }

        /// <summary>
        /// Returns the live dictionary filled in the constructor, not a copy.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key in the column dictionary; "numeroDocumento" is added in
        /// Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroDocumento";
        }
        
        /// <summary>
        /// The default sort type is returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Both defined buttons share the library, class, main option, permission, selection type
        /// and menu side. They differ only in name, image and procedure constant.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // A new button model is created on each call, so callers never share one instance.
            INTERNO_Listado_BotonesAuxiliares_Modelo _botonAuxiliar = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            _botonAuxiliar.Boton_Visible = true;
            _botonAuxiliar.Boton_Nombre = "Copiar";
            _botonAuxiliar.Boton_Imagen = G_ENUM_IMAGENES._017_GENERICOS__COPIOS;
            _botonAuxiliar.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.FICHASUNAOMULTIPLE;
            _botonAuxiliar.Nombre_Libreria = G_STR_LIBRERIA_COMPRAS;
            _botonAuxiliar.Nombre_Clase = G_STR_LIBRERIA_OPCIONES;
            // This procedure constant is the only setting that connects the button to the copy
            // process; the other settings match BOTONAUXILIAR_2.
            _botonAuxiliar.Nombre_Procedimiento = G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR;
            _botonAuxiliar.Opcion_Principal = G_STR_OPCION_COM_SOLICITUDOFERTACABECERA;
            _botonAuxiliar.TipoPermiso = Enumerados.G_ENUM_PERMISOS.MODIFICACION;
            _botonAuxiliar.MenuBotonesIzquierdo = false;
            return _botonAuxiliar;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            INTERNO_Listado_BotonesAuxiliares_Modelo _botonAuxiliar = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            _botonAuxiliar.Boton_Visible = true;
            // Same settings as the copy button except for the label, the image and the
            // convert-to-order procedure constant.
            _botonAuxiliar.Boton_Nombre = "Convertir a pedido";
            _botonAuxiliar.Boton_Imagen = G_ENUM_IMAGENES._095_COMERCIAL__CONVERTIR_CARRO;
            _botonAuxiliar.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.FICHASUNAOMULTIPLE;
            _botonAuxiliar.Nombre_Libreria = G_STR_LIBRERIA_COMPRAS;
            _botonAuxiliar.Nombre_Clase = G_STR_LIBRERIA_OPCIONES;
            _botonAuxiliar.Nombre_Procedimiento = G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO;
            _botonAuxiliar.Opcion_Principal = G_STR_OPCION_COM_SOLICITUDOFERTACABECERA;
            _botonAuxiliar.TipoPermiso = Enumerados.G_ENUM_PERMISOS.MODIFICACION;
            _botonAuxiliar.MenuBotonesIzquierdo = false;
            return _botonAuxiliar;
        }

        /// <summary>
        /// Auxiliary slots 3 to 7 all return null; no button model exists for them in this listing.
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
        /// Returns the tree list filled in the constructor; the instance is the one the ref call
        /// left in the field.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// No paging filter list is supplied; null is returned.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is supplied for sending to maintenance; null is returned.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
