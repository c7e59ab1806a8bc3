/*
 * Describes a list view of the breakdown rows of an accounting report line for the ABS_Listado
 * base. The constructor fills a column dictionary with the id, line number, an account text, a
 * debit/credit control and two related columns. Each related column is built from an
 * INTERNO_Filtro_Relacionadas_Modelo naming CTA_Mayor or CTA_PlanGeneralContable. The overrides
 * return that dictionary, the base's Registros, the option details and a default sort on linea.
 * Every button and other optional hook returns null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_InformesContablesLineaDesglose: ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by field name. They are filled once by the constructor and
        /// returned unchanged by LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
            new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_InformesContablesLineaDesglose()
        {
            // Fills the columns before the base can request them. A repeated fill would throw on
            // the first duplicate key.
            Rellenar_columnas();
        }

        private void Rellenar_columnas()
        {
            // Here id passes false as its ninth argument, where the other two listings pass true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.DATOINT, true, 0, false, false,
                    false, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Linea", Enumerados.G_ENUM_TIPOSDATOS.DATOSHORT, false, 50,
                    true, true, true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Cuenta_Texto",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Cuenta_Texto", "Cuenta", Enumerados.G_ENUM_TIPOSDATOS.DATOSTRING, false,
                    400, false, true, true, false, "", null, false));

            // Of the four plain columns, this is the only one whose thirteenth argument is true,
            // and its seventh to ninth arguments are true, false, false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("control_DebeHaber",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "control_DebeHaber", "control Debe/Haber", Enumerados.G_ENUM_TIPOSDATOS.DATOSTRING, false, 50,
                    true, false, false, false, "", null, true));

            // Both related models take six strings in the same order: the local field, the related
            // name, then id, codigo, descripcion and fechaBorrado. The first string equals the
            // column key it is attached to.
            var relacionadas = new INTERNO_Filtro_Relacionadas_Modelo("idMayor", "CTA_Mayor", "id", "codigo", "descripcion","fechaBorrado");
            // Passes null as the fourteenth argument, where the Linea listing put its option set,
            // and the related model as the fifteenth. Its sixth argument is 0, like the header
            // listing's id.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idMayor",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idMayor", "Mayor", Enumerados.G_ENUM_TIPOSDATOS.DATOSRELACIONADAS,
                    true, 0, true, true, false, true, "", null,true,null,relacionadas));

            var relacionadas2 = new INTERNO_Filtro_Relacionadas_Modelo("idPlanGeneralContable", "CTA_PlanGeneralContable", "id", "codigo", "descripcion", "fechaBorrado");
            // Same argument pattern as idMayor, with only the field, related name and third
            // argument changed.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idPlanGeneralContable",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPlanGeneralContable", "Plan general contable", Enumerados.G_ENUM_TIPOSDATOS.DATOSRELACIONADAS,
                    true, 0, true, true, false, true, "", null, true, null, relacionadas2));

        }

        public override List<object> LISTADO()
        {
            // Returns the base's Registros reference unchanged.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant as NOMBRELISTADO_ALMACENARCONFIGURACION.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Default sort on linea, a key added in Rellenar_columnas.
            return "linea";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // All seven auxiliary buttons return null for this listing.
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
            // The secondary tree, paging filter and maintenance field list hooks return null.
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
