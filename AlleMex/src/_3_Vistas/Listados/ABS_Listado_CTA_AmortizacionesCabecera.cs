/*
 * Defines the columns and fixed settings of the listing for amortization headers, built on the
 * shared ABS_Listado base. The constructor stores the general-values model and then fills a single
 * dictionary of column models, each keyed by the same name passed as that column's second
 * argument. LISTADO_COLUMNAS hands that dictionary to the base. Some columns carry a related-table
 * filter, and the Estado column carries an options filter plus colour conditions. The Ejercicio
 * filter reads the company id from the stored model. The remaining overrides return the base's
 * rows, the option constant and the default sort, or null for hooks this listing leaves empty.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using System.Collections.Generic;


namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_AmortizacionesCabecera : ABS_Listado 
    {
        /// <summary>
        /// Column models by column name, filled only by the constructor through Rellenar_Columnas;
        /// Dictionary.Add throws ArgumentException on a repeated key, so adding a column under an
        /// existing name, or calling Rellenar_Columnas a second time, fails.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// General values passed to the constructor; Rellenar_Columnas reads lng_idEmpresa from
        /// this model to build the Ejercicio filter, and that is the only place the field is read.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;


        public ABS_Listado_CTA_AmortizacionesCabecera
            (
                INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo
            )
        {
            // This assignment must come before Rellenar_Columnas, because the Ejercicio filter
            // dereferences the stored model; if a null model is passed, the constructor throws
            // NullReferenceException when it builds that filter.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas ()
        {
            // Each column is added under a key equal to its second constructor argument, so
            // dictionary keys and column names always match here; id is the only column in this
            // listing whose first argument is true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº documento", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.NUMDOC, false, 90, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 250, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAmortizacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAmortizacion", "Fecha amortización", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 250, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Naturaleza_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Naturaleza_Texto", "Naturaleza", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.STRING, false, 120, true, true, true, false, "", null));

            // Related columns first build a filter model from field and table names, then pass it
            // as the last argument of a column typed RELACIONADA; Predefinido and the
            // accumulated-amortization account below repeat this pattern with their own tables.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Delegaciones = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado"); 
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, true, true,"",null,false,null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Delegaciones));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_CTA_Predefinidos = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado"); 
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera", "Predefinido", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false,null, mdl_INTERNO_Filtro_Relacionadas_Modelo_CTA_Predefinidos));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_CuentaAmortizacionAcumulada = new INTERNO_Filtro_Relacionadas_Modelo("idMayor_CuentaAmortizacionAcumulada", "CTA_Mayor", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor_CuentaAmortizacionAcumulada", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor_CuentaAmortizacionAcumulada", "Cta. Amortización acumulada", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_CuentaAmortizacionAcumulada));

            // The Estado options filter has multi-selection on and two entries, open and closed;
            // each entry uses the same constant for both of its values, and TIPO is set to 1.
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_Modelo_Estado = new INTERNO_Filtro_Opciones_Modelo();
            mdl_INTERNO_Filtro_Opciones_Modelo_Estado.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_Modelo_Estado.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_INTERNO_Filtro_Opciones_Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_INTERNO_Filtro_Opciones_Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_INTERNO_Filtro_Opciones_Modelo_Estado.TIPO = 1;
            //Condiciones colores
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lstCondiciones_Estado = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The single colour condition combines the search-type code and description copied
            // from a shared variable, the open-state text, and the ESTADONOSELECCIONABLE letter
            // and background colours.
            lstCondiciones_Estado.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Colores.G_COLOR_ESTADONOSELECCIONABLE_LETRA, Colores.G_COLOR_ESTADONOSELECCIONABLE_FONDO));

            // Estado is the only column typed SELECT and the only one passing its own name as the
            // eleventh argument; it receives the colour list and the options filter instead of a
            // related filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.SELECT, false, 100, true, false, true, false, "Estado_Texto", lstCondiciones_Estado, false, mdl_INTERNO_Filtro_Opciones_Modelo_Estado));

            // Unlike the other related filters, this one adds five empty strings, then the
            // idEmpresa name with the company id from the general-values model, then the
            // anioControl name with 1; this makes it the only column that depends on constructor
            // input.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo
                                                (
                                                 "idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", 
                                                 "", "", "", "", "",
                                                 "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa,
                                                 "anioControl", 1
                                                 );
            // After the filter, the Ejercicio column model also takes an empty string and true,
            // arguments that no other column in this listing passes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 100, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Ejercicio,"",true));
        }      

        public override List<object> LISTADO()
        {
            // Returns the rows held by the base class; this listing adds no filtering or mapping
            // of its own.
            return base.Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // DATOS_OPCION and NOMBRELISTADO_ALMACENARCONFIGURACION both use the
            // amortization-header option constant: here it is used to look up option details, and
            // below it is returned as the configuration name.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Default sort column; numeroDocumento is one of the keys added in Rellenar_Columnas.
            return "numeroDocumento";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // All seven auxiliary button hooks return null, and so do the secondary tree, paging
            // filter and maintenance field hooks further down.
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
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }


        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

    }
}
