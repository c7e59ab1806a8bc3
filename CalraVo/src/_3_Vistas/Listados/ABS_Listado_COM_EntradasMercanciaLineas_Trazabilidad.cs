/*
 * Defines a listing of lot records with lot, expiry date, quantity and second-unit quantity
 * columns, by overriding the hooks of ABS_Listado. The constructor keeps the general values model
 * and builds the column dictionary once, and LISTADO_COLUMNAS hands out that same dictionary. Rows
 * come straight from base.Registros. The option details and the stored-configuration name both
 * come from one option constant. All seven auxiliary-button hooks return null, as do the hooks for
 * the secondary tree, the paging filters and the fields sent to maintenance.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad : ABS_Listado
    {
        //VARIABLES GLOBALES
        private INTERNO_ValoresGenerales_Modelo             g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Column definitions keyed by the same text as each entry's NombreColumnaDatos.
        /// Rellenar_Columnas replaces this instance in the constructor, and LISTADO_COLUMNAS
        /// returns the replacement by reference.
        /// </summary>
        private Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// The column set depends on nothing passed in, so every instance ends up with the same
        /// five columns whatever model it receives.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // The dictionary is filled at construction, so the first call to LISTADO_COLUMNAS
            // already sees all five columns.
            Rellenar_Columnas();
        }

        //--//--//--//--//--//--//--//--//
        //METODOS PRIVADOS
        //--//--//--//--//--//--//--//--//
        private void Rellenar_Columnas()
        {
            // A fresh dictionary is created before the Add calls because Dictionary.Add throws
            // ArgumentException on a repeated key, so a second call rebuilds the set instead of
            // failing. The hidden "id" column is the only identifier, has width 0 and is the only
            // one flagged to sort by default. The four visible columns are each 80 wide and all
            // sortable. Only the two DECIMAL columns pass the extra last argument, false for
            // "cantidad" and true for "segundaUnidad_cantidad".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // IDENTIFICADOR
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                true,                                                       //CampoIdentificador
                "id",                                                       //NombreColumnaDatos
                "id",                                                       //TituloCabecera
                Enumerados.G_ENUM_TIPOSDATOS.NUMERO,                        //TipoDatos
                true,                                                       //OrdenarPorDefecto
                0,                                                          //AnchoColumna
                false,                                                      //Visible
                false,                                                      //Alineacion
                true,                                                       //EsCampoOrdenacion
                false,                                                      //ClicPorElement
                "",                                                         //AbrirFormulario
                null)                                                       //CondicionesColores
                );
            // LOTE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lote", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false,                                                      //CampoIdentificador
                "lote",                                                     //NombreColumnaDatos
                "Lote",                                                     //TituloCabecera
                Enumerados.G_ENUM_TIPOSDATOS.TEXTO,                         //TipoDatos
                false,                                                      //OrdenarPorDefecto
                80,                                                         //AnchoColumna
                true,                                                       //Visible
                true,                                                       //Alineacion
                true,                                                       //EsCampoOrdenacion
                false,                                                      //ClicPorElement
                "",                                                         //AbrirFormulario
                null)                                                       //CondicionesColores
                );
            // FECHA DE CADUCIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaCaducidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false,                                                      //CampoIdentificador
                "fechaCaducidad",                                           //NombreColumnaDatos
                "Fecha caducidad",                                          //TituloCabecera
                Enumerados.G_ENUM_TIPOSDATOS.FECHAHORA,                     //TipoDatos
                false,                                                      //OrdenarPorDefecto
                80,                                                         //AnchoColumna
                true,                                                       //Visible
                false,                                                      //Alineacion
                true,                                                       //EsCampoOrdenacion
                false,                                                      //ClicPorElement
                "",                                                         //AbrirFormulario
                null)                                                       //CondicionesColores
                );
            // CANTIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false,                                                      //CampoIdentificador
                "cantidad",                                                 //NombreColumnaDatos
                "Cantidad",                                                 //TituloCabecera
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL,                       //TipoDatos
                false,                                                      //OrdenarPorDefecto
                80,                                                         //AnchoColumna
                true,                                                       //Visible
                true,                                                       //Alineacion
                true,                                                       //EsCampoOrdenacion
                false,                                                      //ClicPorElement
                "",                                                         //AbrirFormulario
                null,                                                       //CondicionesColores
                false)                                                      //UnidadPersonalizada
                );
            // SEGUNDAUNIDAD CANTIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false,                                                      //CampoIdentificador
                "segundaUnidad_cantidad",                                   //NombreColumnaDatos
                "2º Unidad",                                                //TituloCabecera
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL,                       //TipoDatos
                false,                                                      //OrdenarPorDefecto
                80,                                                         //AnchoColumna
                true,                                                       //Visible
                true,                                                       //Alineacion
                true,                                                       //EsCampoOrdenacion
                false,                                                      //ClicPorElement
                "",                                                         //AbrirFormulario
                null,                                                       //CondicionesColores
                true)                                                       //UnidadPersonalizada
                );
        }

        //--//--//--//--//--//--//--//--//
        //METODO OBLIGATORIOS CREADOS Y VIRTUALES
        //--//--//--//--//--//--//--//--//
        public override List<object> LISTADO()
        {
            // The rows the base class already holds are returned unchanged, with no filtering or
            // ordering here, so sorting relies on the column flags and the default-order hooks
            // below.
            return base.Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The same constant is used at the configuration-name hook, so the option details and
            // the saved listing settings stay tied to one option. Changing it in one place alone
            // would split them.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // This name identifies where this listing's configuration is stored, so renaming it
            // separates the listing from settings saved under the old name.
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD;
        }

        //--//--//--//--//--//--//--//--//
        //METODO OPCIONALES
        //--//--//--//--//--//--//--//--//
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Callers get the live dictionary, not a copy, so any change they make to it also
            // alters this listing's columns.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The default sort column must be one of the dictionary keys. "lote" is visible and
            // sortable, even though the hidden "id" column carries the default-order flag.
            return "lote";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The default sort direction is returned as the text "0" rather than an enumerated
            // value, so it has to stay in the exact form the base class expects.
            return "0";
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Returning null leaves the first auxiliary button undefined, and the same holds for
            // buttons 2 to 7 below.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            // Null, so the second auxiliary button is undefined.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            // Null, so the third auxiliary button is undefined.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            // Null, so the fourth auxiliary button is undefined.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            // Null, so the fifth auxiliary button is undefined.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            // Null, so the sixth auxiliary button is undefined.
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            // Null, so the seventh auxiliary button is undefined, and the listing defines none of
            // the seven.
            return null;
        }
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Null, not an empty list, so any caller of this hook has to handle null.
            return null;
        }
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Null, so no paging filters are contributed, and a caller iterating the result
            // directly would need a null check first.
            return null;
        }
        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Null, so no field values are named for passing on to maintenance.
            return null;
        }
    }
}
