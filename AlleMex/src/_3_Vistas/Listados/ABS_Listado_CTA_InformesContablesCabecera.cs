/*
 * Describes a list view of accounting report headers for the shared ABS_Listado base. The
 * constructor fills a column dictionary once, and the overrides hand that dictionary, the base's
 * Registros, the option details and a default sort back to the base. Of the seven auxiliary
 * buttons only the first is defined, a print button, and the other optional hooks return null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_InformesContablesCabecera:ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by field name. The constructor fills this once and
        /// LISTADO_COLUMNAS returns it, so the base gets the same instance on every call.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
            new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_InformesContablesCabecera()
        {
            // The columns must be in place before the base asks for them through LISTADO_COLUMNAS.
            // A second call to Rellenar_Columnas would throw ArgumentException, because
            // Dictionary.Add rejects a key that is already present.
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            // Each key repeats the model's second argument, the field name, so a renamed column
            // must change both. Only id passes true as its first argument, and it passes 0 as its
            // sixth, where codigo and descripcion pass 90 and 250.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.DATOINT, true, 0, false, false,
                    true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.DATOSFORMATO, false, 90, true,
                    true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.DATOSTRING, false, 250, true,
                    true, true, false, "", null));
            
            
        }

        public override List<object> LISTADO()
        {
            // Returns the base's Registros reference itself, so the base gets back exactly the
            // list it loaded.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up option details with the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so both refer to one option.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must name a key added in Rellenar_Columnas, here the codigo column.
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Returned as text. The other two listings in this folder use the same value.
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Print button, bound by library, class and procedure name to a procedure in the
            // accounting library. It is gated by the IMPRIMIR_INFORME_CONTABLE permission and set
            // to the single-selection mode on the current listing.
            return new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.IMPRIMIR_26X26,
                Boton_Nombre = "Imprimir",
                Boton_Visible = true,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_CONTABILIDAD,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_INFORMECONTABLE_IMPRESION,
                Opcion_Principal = "",
                Opcion_Secundaria = null,
                Tecla_AccesoRapido = System.Windows.Forms.Keys.None, // no shortcut (the button model's key is not nullable)
                TipoPermiso = Enumerados.G_ENUM_PERMISOS.IMPRIMIR_INFORME_CONTABLE,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.UNA_SELECCION_DE_LISTADO_ACTUAL
            };;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            // Buttons 2 to 7 return null. BOTONAUXILIAR_1 is the only one that supplies a model.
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
            // No secondary tree, paging filter or field list for maintenance is supplied, and each
            // of these three hooks returns null.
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
