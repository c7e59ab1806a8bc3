/*
 * Defines a three-column listing ("id", "codigo" and "descripcion") for the ABS_Listado base. The
 * constructor fills a column dictionary once, and LISTADO_COLUMNAS hands back that same instance
 * on every call. Option details and the saved-configuration name both come from
 * Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD, and the default sort is on "codigo". Every
 * auxiliary button, the secondary tree, the paging filter and the maintenance field list all
 * return null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas.Listados
{
    class ABS_Listado_CTA_PredefinidosEntidades : ABS_Listado
    {
        /// <summary>
        /// Keys are field names that other members refer to, such as the default sort column. A key
        /// renamed here must be renamed there as well.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_PredefinidosEntidades()
        {
            // Runs once per instance. Dictionary.Add throws ArgumentException on a repeated key,
            // so calling Rellenar_Columnas a second time on the same object would throw on "id".
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            // Only "id" passes true in the first and fifth positions and 0 in the sixth; the other
            // two columns pass false, false, and 90 and 250 there.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (true,  "id",          "id",         G_ENUM_TIPOSDATOS.Numerico_Entero,true,    0,false,false,true ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "codigo",      "Código",             G_ENUM_TIPOSDATOS.Numerico_Texto, false,        90, true,        true,              true             ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "descripcion", "Descripción", G_ENUM_TIPOSDATOS.Texto,        false, 250, true,        true,              true             ));
        }
        public override List<object> LISTADO()
        {
            // Hands back the base class's records unchanged; no filtering happens here.
            return base.Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key of the column dictionary above. The sort type below is passed as
            // the string "0", not as a number.
            return "codigo";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Returns null from all seven button hooks, and the three list hooks at the end do the
        /// same.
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
