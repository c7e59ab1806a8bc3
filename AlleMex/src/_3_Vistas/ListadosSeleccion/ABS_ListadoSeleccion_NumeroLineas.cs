/*
 * Describes a line-number selection listing for ABS_ListadoSeleccion, with a "Codigo" and a
 * "Descripcion" column. Unlike the other listings, LISTADO_COLUMNAS builds a new dictionary on
 * every call, so any change a caller makes to it is gone by the next call. The configuration name
 * is the literal "NumeroLineas". Option details, buttons, the tree, paging and maintenance hooks
 * all return null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Transactions;
using Selsaro_General;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas.ListadosSeleccion
{
    public class ABS_ListadoSeleccion_NumeroLineas : ABS_ListadoSeleccion
    {
        public override List<object> LISTADO()
        {
            return base.Registros;
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "NumeroLineas";
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> minterno_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            
            // Both columns carry the header "Nº Linea". "Codigo" passes true first and 0 in the
            // sixth position, like the "id" columns of the other listings, while "Descripcion"
            // passes 50 there.
            minterno_ABS_Listado_ColumnasDatos_Modelo.Add("Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "Codigo", "Nº Linea", G_ENUM_TIPOSDATOS.Texto, true, 0, false, false, false));
            minterno_ABS_Listado_ColumnasDatos_Modelo.Add("Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descripcion", "Nº Linea", G_ENUM_TIPOSDATOS.Texto, false, 50, true, true, true));

            return minterno_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Dictionary keys compare case-sensitively by default, so this must read "Codigo" with
            // a capital C to match the key above. The other listings use lowercase "codigo".
            return "Codigo";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // No option details are returned here, unlike the listings that look them up through
            // Datos_Generales.
            return null;
        }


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
