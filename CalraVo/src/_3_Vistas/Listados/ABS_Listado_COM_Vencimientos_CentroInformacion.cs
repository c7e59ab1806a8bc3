/*
 * Sets up a listing of due items that plugs into the ABS_Listado base by returning its
 * configuration through overrides. The constructor first stores the general values model, then
 * builds the secondary tree selection from three global lists keyed by "idProveedor", and only
 * then fills the column dictionary, because one column filter reads the company id from that
 * model. The columns carry plain, option-list and related-table search filters. The override
 * methods hand back these fields, fixed strings or null; the rows themselves come from the
 * inherited Registros.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo.General;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_Vencimientos_CentroInformacion : ABS_Listado
    {
        public ABS_Listado_COM_Vencimientos_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // The dictionary must exist before Rellenar_Columnas runs at the end of the
            // constructor, since every column is added into it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            // This assignment has to come before Rellenar_Columnas, which reads lng_idEmpresa from
            // this model for the Ejercicio filter; a null argument would make that call throw.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps the provider tree identifier to the parent key column "idProveedor"; this is
            // the only entry, so only the provider tree is linked.
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_IdentificadoresTablasPadre = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            dct_IdentificadoresTablasPadre.Add(Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.ENUM_ARBOLSECUNDARIO_IDENTIFICADORES_PROVEEDOR, "idProveedor");

            // Concatenates the provider, provider cartera and provider contabilidad selections in
            // that order; AddRange keeps that order and does not remove entries that appear in
            // more than one list.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_ArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
            // The helper receives the field by ref, so it may fill or replace it; whatever it
            // leaves there is what LISTADO_ARBOLSECUNDARIOSELECCION later returns.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_IdentificadoresTablasPadre, lst_ArbolSecundarioSeleccion, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Kept last because the Ejercicio column depends on
            // g_mdl_INTERNO_ValoresGenerales_Modelo being set.
            Rellenar_Columnas();
        }
        /// <summary>
        /// Supplies the current company id used by the Ejercicio filter.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        /// <summary>
        /// Column definitions keyed by the same name passed as the second constructor argument of
        /// each entry; the key is also what ORDENACION_NOMBRECOLUMNA_PORDEFECTO refers to.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so every column name added
        /// here must be unique; adding a column with an existing name fails during construction.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // "id" is the only column built with the first flag true and a width of 0; all other
            // columns use false and a positive width.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_NUMERO, true, 0, false, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_NUMERO, false, 90, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_TEXTO, false, 250, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_MONEDA, false, 50, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Pendiente", "Importe Pendiente", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_MONEDA, false, 50, true, true, true, false));

            // Option filter for "Pendiente", with multiple selection turned on. Each entry takes
            // its description and code from a model in Variables_Compras, giving four choices.
            INTERNO_Filtro_Opciones_Modelo mdl_Pendiente = new INTERNO_Filtro_Opciones_Modelo();
            mdl_Pendiente.MULTISELECCION = true;
            mdl_Pendiente.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_Pendiente.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Descripcion,  Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Codigo));
            mdl_Pendiente.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Codigo));
            mdl_Pendiente.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Codigo));
            mdl_Pendiente.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Descripcion,  Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Codigo));
            mdl_Pendiente.TIPO = 1;
            // Option columns use the longer constructor, which places the options model after the
            // "", null, false arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pendiente", "Pendiente", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_OPCIONES, false, 50, true, false, false, false, "", null, false, mdl_Pendiente));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimiento", "Fecha Vencimento", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_FECHA, false, 100, true, false, false, false));

            // For the state filter, each entry uses the same string as both its text and its
            // value, so a selected value is identical to the displayed state text.
            INTERNO_Filtro_Opciones_Modelo mdl_Estado_Texto = new INTERNO_Filtro_Opciones_Modelo();
            mdl_Estado_Texto.MULTISELECCION = true;
            mdl_Estado_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            mdl_Estado_Texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_OPCIONES, false, 100, true, false, false, false, "", null, false, mdl_Estado_Texto));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_TEXTO, false, 50, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Factura", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_FECHA, false, 120, true, false, false, false));

            //  Tesoreria.
            INTERNO_Filtro_Relacionadas_Modelo mdl_FiltroOpcionesRelacionadas_Tesoreria = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            // Related-table columns pass null for the options model and the related model right
            // after it, in the opposite slot from option columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_BUSQUEDASIMPLE, false, 250, true, false, false, true, "", null, false, null, mdl_FiltroOpcionesRelacionadas_Tesoreria));

            //  Proveedor.
            INTERNO_Filtro_Relacionadas_Modelo mdl_FiltroOpcionesRelacionadas_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_BUSQUEDASIMPLE, false, 250, true, false, false, true, "", null, false, null, mdl_FiltroOpcionesRelacionadas_Proveedor));

            //  Empresa.
            INTERNO_Filtro_Relacionadas_Modelo mdl_FiltroOpcionesRelacionadas_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_BUSQUEDASIMPLE, false, 250, true, false, false, true, "", null, false, null, mdl_FiltroOpcionesRelacionadas_Empresa));

            // Unlike the other related filters, this one also passes the column name idEmpresa
            // with the current lng_idEmpresa, plus "anioControl" and 1, so it is bound to the
            // company held in the general values model.
            INTERNO_Filtro_Relacionadas_Modelo mdl_FiltroOpcionesRelacionadas_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // This is the only column with the two extra trailing arguments "" and true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_BUSQUEDASIMPLE, false, 100, true, false, false, true, "", null, false, null, mdl_FiltroOpcionesRelacionadas_Ejercicio, "", true));
        }

        /// <summary>
        /// Registros is inherited and is not filled by this class.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Option details are looked up with the same identifier that
        /// NOMBRELISTADO_ALMACENARCONFIGURACION uses as its prefix.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_VENCIMIENTO);
        }

        /// <summary>
        /// Appending "_CentroInformacion" makes the saved configuration name differ from the bare
        /// option identifier.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_VENCIMIENTO + "_CentroInformacion";
        }

        /// <summary>
        /// Returns the field itself rather than a copy, so changes made by a caller affect this
        /// listing's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// The default sort column must be one of the dictionary keys, here the "codigo" column.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven auxiliary button slots return null for this listing.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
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

        /// <summary>
        /// Returns the list filled in the constructor, by reference.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// No paging filter is supplied; null is returned.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is given for the maintenance screen; null is returned.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
