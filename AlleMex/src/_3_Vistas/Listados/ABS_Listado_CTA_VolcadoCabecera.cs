/*
 * Sets up the columns, fixed settings and one menu button for a listing of headers with file,
 * delegation, document number, date, entity, Debe/Haber amounts, a Cuadrado flag, a volcado date
 * and a fiscal-year (Ejercicio) column. The constructor first stores the general-values model and
 * then fills a private column dictionary. The order matters because the Ejercicio column's related
 * filter reads the company id from that model. LISTADO_COLUMNAS returns that dictionary, and
 * BOTONAUXILIAR_1 builds a "Procesos" button that holds two sub-buttons, "Volcar" and "Desvolcar".
 * Every other auxiliary button, the secondary tree, the paging filter and the maintenance field
 * list are null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_VolcadoCabecera : ABS_Listado
    {
        #region VARIABLES GLOBALES

        /// <summary>
        /// Column descriptors, keyed by the same string each descriptor gets as its second
        /// argument. Filled once in Rellenar_Columnas and returned by reference from
        /// LISTADO_COLUMNAS. Dictionary.Add throws on a repeated key, so keys must stay distinct.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// General values passed to the constructor. Here they are read only for lng_idEmpresa,
        /// when the Ejercicio filter is built.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        
        #endregion
        #region METODOS Y FUNCIONES

        #region PROPIOS

        public ABS_Listado_CTA_VolcadoCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // Must be assigned before Rellenar_Columnas runs, which reads lng_idEmpresa from this
            // model. Passing null makes the constructor throw NullReferenceException when the
            // Ejercicio filter is built.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }
         
        /// <summary>
        /// The first nine columns use the twelve-argument descriptor constructor.
        /// PredefinidosFicheros and Ejercicio use the longer form, which also takes a
        /// related-filter model.
        /// </summary>
        private void Rellenar_Columnas()
        {
            //Nombre de la columna en el listado, Al ser propiedades .Net anteponemos un "_"                                            

            //0
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true, false, "", null));

            // Related-filter model for the file column, given idPredefinidoFichero, the table name
            // CTA_PredefinidosFicheros and the field names id, codigo, descripcion and
            // fechaBorrado.
            INTERNO_Filtro_Relacionadas_Modelo _mdl_INTERNO_Filtro_Relacionadas_Modelo = new INTERNO_Filtro_Relacionadas_Modelo(
                "idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // An Entero_SEL column with its tenth argument true, like Ejercicio. It is the only
            // other column besides Ejercicio that carries a related filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosFicheros", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidosFicheros",
                "Fichero", Enumerados.G_ENUM_TIPOSDATOS.Entero_SEL, false, 250, true, true, true, true, "", null, false, null, _mdl_INTERNO_Filtro_Relacionadas_Modelo));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Delegacion_Codigo", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 80, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("NumeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "NumeroDocumento", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 150, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 100, true, true, true, false, "", null));
            // The two entity columns and the two amount columns pass false as the eighth argument,
            // where the columns above pass true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Entidad_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Entidad_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 100, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Entidad_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Entidad_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 150, true, false, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Deber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Importe_Deber", "Debe", Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 100, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Importe_Haber", "Haber", Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 100, true, false, true, false, "", null));

            // Cuadrado is the only Booleano column. It and volcado pass false as both the eighth
            // and ninth arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Cuadrado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Cuadrado", "Cuadrado", Enumerados.G_ENUM_TIPOSDATOS.Booleano, false, 80, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("volcado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "volcado", "Volcado", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 80, true, false, false, false, "", null));

            // Filter model for the fiscal year, built with the longer constructor. After the six
            // names come five empty strings, then the field name idEmpresa paired with the current
            // company id, then anioControl and 1. For a model whose lng_idEmpresa is 7, the filter
            // receives idEmpresa and 7.
            INTERNO_Filtro_Relacionadas_Modelo _mdl_INTERNO_Filtro_Relacionadas_ModeloEjercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio"
                , "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "","", "idEmpresa"
                , g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // Entero_SEL column with the eighth and ninth arguments false and the tenth true. It
            // passes the fiscal-year filter, an empty string and true at the end of the longer
            // constructor.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio",
                "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.Entero_SEL, false, 100, true, false, false, true, "", null, false, null, _mdl_INTERNO_Filtro_Relacionadas_ModeloEjercicio, "", true));
        }
        #endregion

        #region SOBREESCRITOS

        public override List<object> LISTADO()
        {
            // Hands back the rows held by the base class; this listing adds none of its own.
            return base.Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // option details and stored configuration share one key.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_VOLCADOCABECERA); 
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_VOLCADOCABECERA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Default sort column name, paired with ordering type "0" below.
            return "PredefinidosFicheros_Codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Builds new models on every call, so callers never share button instances between calls.
        /// The returned button carries the two sub-buttons rather than a procedure of its own.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Sub-buttons, added in the order Volcar and then Desvolcar.
            List<INTERNO_Listado_BotonesAuxiliares_Modelo> _lst_INTERNO_Listado_BotonesAuxiliares_Modelo_Botones_Izquierdo = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>();
            
            // Volcar acts on multiple selected rows and needs Update permission. It names the
            // accounting library, the options class and the procedure constant for volcar
            // documents, with this listing's option constant as the main option.
            INTERNO_Listado_BotonesAuxiliares_Modelo _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Visible = true;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Nombre = "Volcar";
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.VENTAS_Facturar_32c;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SelecciMultiples;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Libreria = Variables.G_STR_LIBRERIA_CONTABILIDAD;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Clase = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Procedimiento = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_VOLCAR_DOCUMENTOS;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.Opcion_Principal = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_VOLCADOCABECERA;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1.TipoPermiso = Enumerados.G_ENUM_PERMISOS.Update;
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo_Botones_Izquierdo.Add(_mdl_INTERNO_Listado_BotonesAuxiliares_Modelo1);

            // Desvolcar matches Volcar in every field except the name, the image and the procedure
            // constant, which here is the one for desvolcar documents.
            INTERNO_Listado_BotonesAuxiliares_Modelo _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Visible = true;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Nombre = "Desvolcar";
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.BorrarLinea_16x16;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SelecciMultiples;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Libreria = Variables.G_STR_LIBRERIA_CONTABILIDAD;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Clase = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Procedimiento = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_DESVOLCAR_DOCUMENTOS;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.Opcion_Principal = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_VOLCADOCABECERA;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2.TipoPermiso = Enumerados.G_ENUM_PERMISOS.Update;
            _lst_INTERNO_Listado_BotonesAuxiliares_Modelo_Botones_Izquierdo.Add(_mdl_INTERNO_Listado_BotonesAuxiliares_Modelo2);

            // The parent button sets no library, class or procedure. It has the multi-selection
            // type, Update permission, MenuBotonesIzquierdo set to true and the sub-button list.
            INTERNO_Listado_BotonesAuxiliares_Modelo _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Visible = true;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Nombre = "Procesos";
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ArbolPlusMinus_r1_color;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SelecciMultiples;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.TipoPermiso = Enumerados.G_ENUM_PERMISOS.Update;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.MenuBotonesIzquierdo = true;
            _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo.Listado_Botones_Izquierdos = _lst_INTERNO_Listado_BotonesAuxiliares_Modelo_Botones_Izquierdo;

            return _mdl_INTERNO_Listado_BotonesAuxiliares_Modelo;
        }

        /// <summary>
        /// Only the first auxiliary button is defined; BOTONAUXILIAR_2 through BOTONAUXILIAR_7
        /// return null.
        /// </summary>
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
        /// No secondary tree, paging filter or maintenance field list is supplied for this listing.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Lista de campos a pasar al maestro anexado en el listado grupal.
        /// </summary>
        /// <returns></returns>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion

        #endregion
    }
}
