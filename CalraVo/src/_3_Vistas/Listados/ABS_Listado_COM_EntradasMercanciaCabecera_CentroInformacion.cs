/*
 * Sets up a listing of document headers (supplier, dates, discounts, totals) for the ABS_Listado
 * base. The constructor stores the general values model, builds the secondary selection tree from
 * supplier option lists, and then fills the column dictionary. Each column is registered under a
 * key equal to its field name, with a display label, a data type, a width and positional flags.
 * Related and selector columns also carry a filter model that says where their filter options come
 * from. The overrides below return this state to the base on request: the column dictionary, the
 * tree list, the default sort and a configuration name. The auxiliary buttons, paging filters and
 * maintenance fields are all null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Collections.Generic;
using Modelos_Listado_Filtros = Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Column and tree setup happens once, in the constructor. The rows themselves come from
    /// Registros, which this class only returns.
    /// </summary>
    public class ABS_Listado_COM_EntradasMercanciaCabecera_CentroInformacion : ABS_Listado
    {
        #region DECLARACION DE VARIABLES
        /// <summary>
        /// Stays null until the constructor assigns it. Rellenar_Columnas reads lng_idEmpresa from
        /// it for the Ejercicio filter, so it must be set first.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Column definitions keyed by field name. Dictionary.Add throws ArgumentException on a
        /// repeated key, so every key added in Rellenar_Columnas must be distinct, and that method
        /// can only run once per instance.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// Starts as an empty list, so the ref argument in the constructor is never null.
        /// LISTADO_ARBOLSECUNDARIOSELECCION returns this same field.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
        #endregion DECLARACION DE VARIABLES

        #region CONSTRUCTOR
        /// <summary>
        /// The model is stored without a null check. If it is null, Rellenar_Columnas throws
        /// NullReferenceException while building the Ejercicio filter.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaCabecera_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Only the PROVEEDORES tree identifier is mapped, to the idProveedor field, so the
            // secondary tree relates to suppliers alone.
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_Relacion = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            dct_Relacion.Add(Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDORES, "idProveedor");

            // The three supplier option lists are joined in this order. AddRange keeps their order
            // and any repeated entries, and the shared source lists are not modified.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_Opciones = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            lst_Opciones.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst_Opciones.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst_Opciones.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // Passed by ref, so the helper can add to or replace the field's list. This must
            // happen before LISTADO_ARBOLSECUNDARIOSELECCION is called.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_Relacion, lst_Opciones, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Runs after the general values model is assigned, because the Ejercicio filter reads
            // the company id from it during column setup.
            Rellenar_Columnas();
        }
        #endregion CONSTRUCTOR

        #region FUNCIONES PRINCIPALES
        /// <summary>
        /// Every Add below repeats its key as the second argument and uses the third as the shown
        /// label. Relation filters go in the fifteenth argument and the selector filter in the
        /// fourteenth, with null in the unused slot.
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region COLUMNAS IDENTIFICADORES
            // The id column is the only one whose first argument is true and the only one with
            // width 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, true, 0, false, false, true, false, "", null));
            #endregion COLUMNAS IDENTIFICADORES

            #region COLUMNAS NORMALES

            #region FILTROS RELACIONADOS
            // Each relation filter names, in order, the listing field, the source table, its key
            // column, its code column, its description column and fechaBorrado. Moneda uses moneda
            // as its code column, and Empleado uses nombre as its description column.
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_Delegacion = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            // Every TEXTO_RELACIONADO column passes true as the tenth flag. No other column type
            // does.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, true, true, "", null, false, null, g_Delegacion));

            // numeroDocumento, fecha and fechaAlbaran are the only columns with the eighth flag
            // set to true. numeroDocumento is also the default sort column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha almacen", Enumerados.G_ENUM_TIPOSDATOS.FECHA_HORA, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlbaran", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlbaran", "Fecha del albaran", Enumerados.G_ENUM_TIPOSDATOS.FECHA_HORA, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));
            // Unlike the supplier code and name columns above, this one passes false as the ninth
            // flag. So does every column from descripcion onward except total.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));

            #region SELECTOR (Estado)
            // Both options use the same text as value and label, taken from the shared state
            // constants.
            Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo g_EstadoContabilidad = new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            g_EstadoContabilidad.MULTISELECCION = true;
            g_EstadoContabilidad.LISTADO = new List<Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>()
            {
                new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO),
                new Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO)
            };
            g_EstadoContabilidad.TIPO = Enumerados.G_ENUM_TIPOSOPCIONES.ELEGIR_UNO;
            // The selector model built above is passed as the fourteenth argument, with the
            // thirteenth set to false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.SELECTOR, false, 100, true, false, true, false, "", null, false, g_EstadoContabilidad));
            #endregion SELECTOR (Estado)

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            // PRECIO columns add a thirteenth argument set to true. Other columns either omit it
            // or pass false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 200, true, false, false, false, "", null, true));

            #region FILTROS RELACIONADOS
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_Moneda = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_Moneda));

            #region FILTROS RELACIONADOS
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_ImpuestoCabecera = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_ImpuestoCabecera));

            #region FILTROS RELACIONADOS
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_Empresa = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_Empresa));

            #region FILTROS RELACIONADOS
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_Empleado = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_Empleado));

            #region FILTROS RELACIONADOS
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_PredefinidoCabecera_EntradaMercancia = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_EntradaMercancia", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraEntradaMercancia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraEntradaMercancia", "Predefinido (Entrada mercancia)", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_PredefinidoCabecera_EntradaMercancia));

            #region FILTROS RELACIONADOS
            // This filter reads CTA_ClavesAnaliticas, not the template filter's table above, on the
            // idClaveAnalitica field.
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_ClaveAnaliticaPredefinida = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            #endregion FILTROS RELACIONADOS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 250, true, false, false, true, "", null, false, null, g_ClaveAnaliticaPredefinida));

            #region FILTROS RELACIONADOS
            // Unlike the other relation filters, this one also passes idEmpresa with the current
            // lng_idEmpresa, and anioControl with DESCENDENTE. Its options therefore depend on the
            // general values captured in the constructor. The five empty strings fill the
            // positional slots in between.
            Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo g_Ejercicio = new Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", Enumerados.G_ENUM_TIPOSORDENACIONGRID.DESCENDENTE);
            #endregion FILTROS RELACIONADOS
            // Only Ejercicio passes a sixteenth and seventeenth argument, an empty string and
            // true. Its width of 100 is also narrower than the other related columns, which use
            // 250.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_RELACIONADO, false, 100, true, false, false, true, "", null, false, null, g_Ejercicio, "", true));

            // Totals are added in a fixed order. Only the final total column keeps the ninth flag
            // true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Enumerados.G_ENUM_TIPOSDATOS.PRECIO, false, 100, true, false, true, false, "", null, true));
            #endregion COLUMNAS NORMALES
        }
        #endregion FUNCIONES PRINCIPALES

        #region FUNCIONES HEREDADAS
        public override List<object> LISTADO()
        {
            // Returns Registros as held by the base class; nothing in this class fills it.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up option details by the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION uses as its prefix, so both stay tied to one
            // option.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Appends _CentroInformacion to the option constant: a constant X gives
            // X_CentroInformacion. This keeps this listing's stored configuration apart from
            // anything stored under the bare constant.
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA + "_CentroInformacion";
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field itself rather than a copy, so changes made by a caller alter this
            // listing's columns.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Names a key registered in Rellenar_Columnas. Renaming that column means changing
            // this string too.
            return "numeroDocumento";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The default sort type is returned as the string 0, not as a number or enum value.
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // The seven auxiliary button slots, from this one through BOTONAUXILIAR_7, all return
            // null, so this listing supplies none of them.
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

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

        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Returns the list filled in the constructor, the same field that was passed by ref
            // there.
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // No paging filters are given. This override and LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO
            // both return null rather than an empty list.
            return null;
        }

        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion FUNCIONES HEREDADAS
    }
}
