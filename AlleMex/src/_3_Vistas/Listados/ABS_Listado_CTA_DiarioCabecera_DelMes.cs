/*
 * Describes the listing of records for the G_STR_OPCION_CTA_DIARIOCABECERA option under a
 * configuration name ending in "_DelMes". The constructor builds the column models once, and the
 * abstract ABS_Listado hooks answer from them. The rows come from the inherited Registros. The
 * option details come from the same constant that the Descuadre listing uses, but the suffix keeps
 * the two configuration names apart. The default order is numeroAsiento descending, and every
 * button, tree, paging and maintenance hook returns null.
 */
using System.Collections.Generic;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_General;
namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_DiarioCabecera_DelMes : ABS_Listado
    {
        #region "Variables Globales"
        /// <summary>
        /// Keyed by column name and filled only in the constructor. LISTADO_COLUMNAS returns this
        /// same instance, so callers share it.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion

        #region "Constructores"
        public ABS_Listado_CTA_DiarioCabecera_DelMes()
        {

            // This must run before any hook is called, or the column dictionary would still be
            // empty.
            Rellenar_Columnas();


        }
        #endregion

        #region "Rellenar Columnas"
        void Rellenar_Columnas()
        {

            // Every model here uses the thirteen-argument constructor. The trailing argument is
            // false for all columns except Volcado_TipoFichero and Punteado_Texto. A repeated key
            // would make Dictionary.Add throw and abort construction.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( true , "id", "id",     Enumerados.G_ENUM_TIPOSDATOS.SINFORMATO,          true  ,  0,                    false, false , false, false, "", null, false ));
            // numeroAsiento is typed SINFORMATO, like id, and it is the default sort column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroAsiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "numeroAsiento", "Nº de Asiento", Enumerados.G_ENUM_TIPOSDATOS.SINFORMATO,           false , 150, true, true , true , false, "", null , false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.FECHACORTA,    false , 100,   true , true , true , false, "", null , false));
            // Total_Debe, Total_Haber and Saldo share the DECIMAL0x2_N2 type and the same
            // remaining arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Debe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Debe", "Total debe", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL0x2_N2, false, 120, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Haber", "Total haber", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL0x2_N2, false, 120, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Saldo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Saldo", "Saldo", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL0x2_N2, false, 120, true, true, true, false, "", null, false));
            // Descuadre is the column this listing has and the Descuadre listing lacks. It is
            // typed BOLEANO and passes false as its eighth argument, where Total_Debe, Total_Haber
            // and Saldo pass true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Descuadre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuadre", "Descuadre", Enumerados.G_ENUM_TIPOSDATOS.BOLEANO, false, 90, true, false, true, false, "", null ,false));


            // The related-filter model is built from Volcado_idPredefinidoFichero,
            // CTA_PredefinidosFicheros and the column names id, codigo, descripcion and
            // fechaBorrado.
            INTERNO_Filtro_Relacionadas_Modelo modelo = new INTERNO_Filtro_Relacionadas_Modelo("Volcado_idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // This is the only STRINGRELACIONADO column. Its model goes in as the fifteenth
            // argument, with null before it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Volcado_TipoFichero", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Volcado_TipoFichero", "Fichero", Enumerados.G_ENUM_TIPOSDATOS.STRINGRELACIONADO, false, 250, true, false, true, true, "", null, true, null, modelo));

            // Punteado_Texto is typed BOLEANO_TEXTO2 rather than BOLEANO.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Punteado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Punteado_Texto", "Punteado", Enumerados.G_ENUM_TIPOSDATOS.BOLEANO_TEXTO2, false, 80, true, true, true, false, "", null, true));


            
        }
        #endregion

        #region "Implementación de las funciones Abstractas."
        //Esta es la función que devuelve el listado. El Registro DEBE DE ESTAR en el listado antes de pasar por aquí.
        public override List<object> LISTADO()
        {
            return this.Registros ;
        }
        //Esta función está OBLIGADA y nos tiene que DEVOLVER los datos que contienen este listado
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The option constant is shared with the Descuadre listing, so both get the same
            // option details.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOCABECERA);            
        }
        //Identificador del Listado
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Appending "_DelMes" gives this listing a configuration name that differs from the
            // plain constant and from the "_Descuadre" name.
            return Variables.G_STR_OPCION_CTA_DIARIOCABECERA + "_DelMes";
        }

        //Colunas del listado.
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        //Columna por la que quiero ordenar
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // "numeroAsiento" matches a key added in Rellenar_Columnas.
            return "numeroAsiento";
        }
        //Dirección de la ordenación. 0-> Ascendente; 1->Descendente
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // With direction "1", higher numeroAsiento values are listed first.
            return "1";
        }
           
        //------------------------------
        //Funciones para los botones Auxiliares. Es opcional su uso.
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Each of the seven button hooks returns null, so no auxiliary button models are
            // supplied.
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
        //------------------------------                

        //Cuando la selecion se hace con un arbol secundario.
        //En vista de Listado
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // This hook and the two below return null, so no secondary tree, paging filter or
            // field list is supplied.
            return null;
        }
        //en Vista de Mantenimiento
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        //Datos que quiero enviar a través de la selección al formulario de mantenimiento.
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion


    }
}
