/*
 * Describes a list view of accounting report lines for the ABS_Listado base. The constructor fills
 * a column dictionary with the id, line number, description, indentation count, sign, a
 * multi-select special column and a level column. The special column's five options come from the
 * Descripcion of special-field models in Variables_Contabilidad. The overrides return that
 * dictionary, the base's Registros, the option details and a default sort on linea. No auxiliary
 * button or other optional hook is supplied.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using AlleMex.General;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_InformesContablesLinea:ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by field name. They are filled once by the constructor and
        /// returned as the same instance by LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
            new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_InformesContablesLinea()
        {
            // Must run before the base reads LISTADO_COLUMNAS. Calling Rellenar_columnas again
            // would throw, because every key would already exist.
            Rellenar_columnas();
        }

        private void Rellenar_columnas()
        {
            // Every column in this listing passes a thirteenth argument, which the header listing
            // does not. Here id passes false and 100 as its fifth and sixth arguments, where the
            // header listing passes true and 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.DATOINT, false, 100, false, false,
                    true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Linea", Enumerados.G_ENUM_TIPOSDATOS.DATOSHORT, false, 50, true,
                    true, true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.DATOSTRING,
                    false, 400, true, true, true, false, "", null, false));

            // The key and the field name stay espacios even though the third argument reads
            // Tabulaciones, so lookups must use espacios.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("espacios",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "espacios", "Tabulaciones", Enumerados.G_ENUM_TIPOSDATOS.DATOSHORT, false,
                    70, true, true, true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("signo",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "signo", "Signo", Enumerados.G_ENUM_TIPOSDATOS.DATOSTRING, false, 35,
                    true, true, true, false, "", null, false));

            // Read when the listing is constructed, so these five models must already be set. If
            // any of them is null, accessing Descripcion throws NullReferenceException here and
            // the listing is never created.
            var columnaSi = Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Descripcion;
            var columnaSalto = Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA.Descripcion;
            var columnaSigno = Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO.Descripcion;
            var columnaBlanco = Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO.Descripcion;
            var columnaSalto2 = Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Descripcion;

            // Each description is passed as both arguments of its entry. If two descriptions were
            // equal, both entries would still be kept, because a List allows duplicates.
            var opcionesEspeciales = new INTERNO_Filtro_Opciones_Modelo
            {
                MULTISELECCION = true,
                LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>()
                    {
                        new INTERNO_Filtro_Opciones_Listado_Modelo(columnaSi,columnaSi),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(columnaSalto,columnaSalto),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(columnaSigno,columnaSigno),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(columnaBlanco,columnaBlanco),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(columnaSalto2,columnaSalto2),
                    },
                TIPO = 1
            };
            // This is the only column in the file of type DATOSCOMBINADO. It is also the only one
            // that passes the option set, as a fourteenth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("LineaEspecial_Texto",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "LineaEspecial_Texto", "Especial", Enumerados.G_ENUM_TIPOSDATOS.DATOSCOMBINADO, false, 100, true, false,
                    true, false, "", null, false, opcionesEspeciales));

            // nivelTitulo is the only column whose thirteenth argument is true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nivelTitulo",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "nivelTitulo", "Nivel", Enumerados.G_ENUM_TIPOSDATOS.DATOSHORT, false, 40,
                    true, true, true, false, "", null,true));



        }

        public override List<object> LISTADO()
        {
            // Returns the base's Registros reference unchanged.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant as NOMBRELISTADO_ALMACENARCONFIGURACION.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA;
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
            // All seven auxiliary buttons return null here, so unlike the header listing this one
            // defines no print button.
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
            // The secondary tree, paging filter and maintenance field list hooks all return null.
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
