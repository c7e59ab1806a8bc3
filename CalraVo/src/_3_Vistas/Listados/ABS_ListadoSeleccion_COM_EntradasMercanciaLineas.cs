/*
 * Configures a selection-only listing over goods-entry line records by overriding the members of
 * ABS_ListadoSeleccion. The rows themselves come straight from the inherited Registros list. Most
 * of the logic is in LISTADO_COLUMNAS, which builds a fresh column dictionary on every call. Each
 * entry is keyed by its field name and may carry a related-table lookup, colour conditions or an
 * option filter. Default ordering is by numeroLinea with the type string "0". Every other override
 * returns null, so the listing has no detail option, auxiliary buttons, secondary tree, paging
 * filters or fields to send.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using BrireRio;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_ListadoSeleccion_COM_EntradasMercanciaLineas : Selsaro_Aplicacion.General.ABS_ListadoSeleccion
    {
        /// <summary>
        /// Returns the inherited Registros reference as is, with no filtering or sorting here. Any
        /// change made through the returned list is therefore a change to Registros itself.
        /// </summary>
        public override List<dynamic> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Returns a constant literal, so every instance of this class reports the same name.
        /// Changing the text gives the listing a different name wherever the base class uses it.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_SoloSeleccion";
        }

        /// <summary>
        /// Builds a new dictionary on each call, holding 18 columns. In every entry the key equals
        /// the constructor's second argument, which is the field name. Dictionary.Add throws
        /// ArgumentException on a duplicate key, so a new column must use a key not already
        /// present.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> v_STR_DICCIONARIO = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            //NO USAR EL -> WIDTH EN ESTE LISTADO.

            v_STR_DICCIONARIO.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true));
            // Same field and label pattern as "id", but it differs in the first and last booleans.
            // Of all the entries, only "id" passes true as the first argument.
            v_STR_DICCIONARIO.Add("idEntradaMercanciaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idEntradaMercanciaLinea_Padre", "idEntradaMercanciaLinea_Padre", G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false));

            // Holds a single colour condition: the IGUALA comparison type against the literal "X".
            // A row whose EnPromocion value equals "X" takes the ARTICULOENPROMOCION letter and
            // background colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> v_LISTADO_COLORES = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            v_LISTADO_COLORES.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO));
            // Passes "EnPromocion" again as a further argument together with the colour list built
            // just above. This makes it one of two columns here that carry colour conditions.
            v_STR_DICCIONARIO.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", G_ENUM_TIPOSDATOS.LetraSiNo, false, 80, true, true, true, false, "EnPromocion", v_LISTADO_COLORES, false));

            v_STR_DICCIONARIO.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", G_ENUM_TIPOSDATOS.Numerico, false, 60));

            // Relation model for the purchase type: the local field idTipoCompraVenta is matched
            // against id in GEN_TiposCompraVenta. The model also names that table's codigo,
            // descripcion and fechaBorrado columns. The article, packaging and warehouse relations
            // below follow the same six-argument pattern.
            INTERNO_Filtro_Relacionadas_Modelo v_REL_TIPOCOMPRA = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            v_STR_DICCIONARIO.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", G_ENUM_TIPOSDATOS.Relacion, false, 120, true, false, true, true, "", null, false, null, v_REL_TIPOCOMPRA));

            // The article code is typed CampoCompletoSql and has no relation model. The
            // description column below reaches the same article through an idArticulo relation on
            // MAE_Articulos.
            v_STR_DICCIONARIO.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", G_ENUM_TIPOSDATOS.CampoCompletoSql, false, 60));

            INTERNO_Filtro_Relacionadas_Modelo v_REL_ARTICULOS_DESCRIPCION = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            v_STR_DICCIONARIO.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", G_ENUM_TIPOSDATOS.Relacion, false, 350, true, true, true, true, "", null, false, null, v_REL_ARTICULOS_DESCRIPCION));

            // EmbalajePrincipal and EmbalajeRelacional both point at MAE_Embalajes but start from
            // different local fields. This one uses idEmbalaje and the later one uses
            // segundaUnidad_idEmbalaje, so each needs its own relation model.
            INTERNO_Filtro_Relacionadas_Modelo v_REL_EMBALAJE = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            v_STR_DICCIONARIO.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", G_ENUM_TIPOSDATOS.Relacion, false, 100, true, false, true, true, "", null, false, null, v_REL_EMBALAJE));

            INTERNO_Filtro_Relacionadas_Modelo v_REL_ALMACEN = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            // Unlike the other relation columns, the Almacen column passes false in the third
            // boolean after its width.
            v_STR_DICCIONARIO.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", G_ENUM_TIPOSDATOS.Relacion, false, 250, true, false, false, true, "", null, false, null, v_REL_ALMACEN));

            v_STR_DICCIONARIO.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", G_ENUM_TIPOSDATOS.Decimal, false, 80));

            INTERNO_Filtro_Relacionadas_Modelo v_REL_EMBALAJE_RELACIONAL = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            v_STR_DICCIONARIO.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", G_ENUM_TIPOSDATOS.Relacion, false, 120, true, false, true, true, "", null, false, null, v_REL_EMBALAJE_RELACIONAL));
            // Of all the entries, only segundaUnidad_cantidad passes true in the thirteenth
            // argument.
            v_STR_DICCIONARIO.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", G_ENUM_TIPOSDATOS.Decimal, false, 80, true, true, true, false, "", null, true));

            // The price-related columns pass the same trailing arguments: an empty string, a null
            // colour list and false. They differ only in field, label, data type and width.
            v_STR_DICCIONARIO.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", G_ENUM_TIPOSDATOS.LetraSiNo, false, 120, true, false, true, false, "", null, false));
            v_STR_DICCIONARIO.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", G_ENUM_TIPOSDATOS.Decimal, false, 100, true, false, true, false, "", null, false));
            v_STR_DICCIONARIO.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", G_ENUM_TIPOSDATOS.Decimal, false, 100, true, false, true, false, "", null, false));
            v_STR_DICCIONARIO.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", G_ENUM_TIPOSDATOS.Decimal, false, 100, true, false, true, false, "", null, false));


            // Option filter for the traceability state column, with multiple selection enabled.
            // Each of the six options uses the state model's Descripcion as both value and text.
            // Filtering therefore compares the same text that the colour conditions below test
            // for.
            INTERNO_Filtro_Opciones_Modelo v_FILTRO_ESTADOLINEAENTRADA = new INTERNO_Filtro_Opciones_Modelo() { MULTISELECCION = true, LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>() };
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion));
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion));
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion));
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion));
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion));
            v_FILTRO_ESTADOLINEAENTRADA.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion));
            // TIPO is set only after the option list is filled. The type-of-traceability filter
            // further down sets the same value.
            v_FILTRO_ESTADOLINEAENTRADA.TIPO = 1;

            // Holds five colour conditions, all of the IGUALA type, one each for CORRECTO,
            // SINCOMPLETAR, SOBREPASADO, VACIO and INCORRECTO. NADA appears among the filter
            // options but has no entry here, so no condition in this list matches a row in that
            // state.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> v_LISTADO_ESTADOLINEAENTRADA = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            v_LISTADO_ESTADOLINEAENTRADA.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO));
            v_LISTADO_ESTADOLINEAENTRADA.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR));
            v_LISTADO_ESTADOLINEAENTRADA.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO));
            v_LISTADO_ESTADOLINEAENTRADA.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO));
            v_LISTADO_ESTADOLINEAENTRADA.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO));
            // The only column here that receives both a colour list and an option filter. Its
            // field name is also passed as the extra string argument, as EnPromocion does.
            v_STR_DICCIONARIO.Add("EstadoTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EstadoTrazabilidad", "Estado trazabilidad", G_ENUM_TIPOSDATOS.LetraSql, false, 50, true, false, true, false, "EstadoTrazabilidad", v_LISTADO_ESTADOLINEAENTRADA, false, v_FILTRO_ESTADOLINEAENTRADA));

            // Three-option filter for the traceability type, built the same way as the state
            // filter. Each option's value and text come from the type model's Descripcion.
            INTERNO_Filtro_Opciones_Modelo v_FILTRO_TIPOTRAZABILIDAD = new INTERNO_Filtro_Opciones_Modelo() { MULTISELECCION = true, LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>() };
            v_FILTRO_TIPOTRAZABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion));
            v_FILTRO_TIPOTRAZABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion));
            v_FILTRO_TIPOTRAZABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion));
            v_FILTRO_TIPOTRAZABILIDAD.TIPO = 1;

            // This column gets the option filter but passes an empty string and null in place of a
            // colour list, so no rows are coloured by traceability type.
            v_STR_DICCIONARIO.Add("TipoTrazabilidad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoTrazabilidad_Texto", "Tipo trazabilidad", G_ENUM_TIPOSDATOS.LetraSql, false, 50, true, false, true, false, "", null, false, v_FILTRO_TIPOTRAZABILIDAD));


            return v_STR_DICCIONARIO;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }

        /// <summary>
        /// The sort type is returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// No detail option is supplied. Null is also returned for all seven auxiliary button slots
        /// below, so this listing defines none of them.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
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

        /// <summary>
        /// Null is returned here, and for the paging filters and the list of fields to send further
        /// down, instead of empty lists.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
