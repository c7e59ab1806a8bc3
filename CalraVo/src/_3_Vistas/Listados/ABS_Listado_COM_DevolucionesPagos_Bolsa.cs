/*
 * Describes one listing screen to the ABS_Listado base. The constructor stores the company id and
 * then builds a dictionary of column definitions, some of which carry filter models for related
 * tables or a fixed list of options. The overrides then return that dictionary, the base class's
 * records, an option key, and a default sort column and direction. All other hooks return null.
 * The company id must be set before the columns are built, because the Ejercicio filter reads it
 * at build time.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_General.Datos_Generales;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_DevolucionesPagos_Bolsa : ABS_Listado
    {
        /// <summary>
        /// Starts at -1 and is overwritten in the constructor before Rellenar_columnas reads it, so
        /// the Ejercicio filter never sees -1 when the constructor order below is kept.
        /// </summary>
        long g_lng_idEmpresa = -1;
        /// <summary>
        /// Keyed by column name and filled once in the constructor. Dictionary.Add throws
        /// ArgumentException on a repeated key, so each key added in Rellenar_columnas must be
        /// distinct.
        /// </summary>
        private readonly Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_COM_DevolucionesPagos_Bolsa(long _lng_idEmpresa)
        {
            // Must run before Rellenar_columnas: the Ejercicio filter model receives
            // g_lng_idEmpresa by value when it is built. Swapping these two lines would freeze -1
            // into that filter.
            this.g_lng_idEmpresa = _lng_idEmpresa;
            // Runs exactly once per instance, so the dictionary is complete before any override
            // below can return it.
            this.Rellenar_columnas();
        }

        /// <summary>
        /// Every entry's dictionary key equals the second constructor argument, and the third
        /// argument is the header text. RELACIONADAS columns use a longer overload whose fifteenth
        /// argument is a filter model for a related table, and the OPCIONES column passes its
        /// options model as the fourteenth argument instead.
        /// </summary>
        void Rellenar_columnas()
        {
            // This is the only column whose first and fifth arguments are true; every other column
            // passes false for both.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, true, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", G_ENUM_TIPOSDATOS.ENTERO, false, 60, true, true, true, false, "", null));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));

            // Names the key column idTesoreria and the table MAE_Tesorerias; the model is handed
            // to the Tesoreria column on the next line.
            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_TESORERIA = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_TESORERIA));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("comision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "comision", "Comisión", G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("correo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "correo", "Correo", G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("porcentajeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "porcentajeComision", "Porcentaje Comisión", G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeComision", "Importe Comisión", G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", G_ENUM_TIPOSDATOS.TEXTO, false, 150, true, false, false, false, "", null));


            //Busqueda de Estado en el Listado
            INTERNO_Filtro_Opciones_Modelo str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD = new INTERNO_Filtro_Opciones_Modelo();
            // With MULTISELECCION set, more than one accounting state can be chosen at once in
            // this filter.
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.MULTISELECCION = true;
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option uses the same shared text as both of its values, so the Estado_Texto
            // column is matched against these three texts.
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD.TIPO = 1;
            // Passes null for the related-table argument because this column filters by the option
            // list built above, not by a related table.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, str_INTERNO_Filtro_Opciones_Modelo_ESTADOCONTABILIDAD));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Codigo", "Pago Código", G_ENUM_TIPOSDATOS.ENTERO, false, 100, true, false, false, true, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Importe", "Pago Importe", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, true, "", null));


            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", G_ENUM_TIPOSDATOS.TEXTO, false, 120, true, true, true, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Generación", G_ENUM_TIPOSDATOS.FECHA, false, 120, true, true, true, false, "", null));

            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_FacturaCabecera_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            // Links to GEN_Empresas through idEmpresa; the list of companies in this filter is not
            // limited by g_lng_idEmpresa, unlike the Ejercicio filter.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_FacturaCabecera_Empresa));

            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_FacturaCabecera_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            // The related model for this column reads razonSocial rather than descripcion as its
            // fifth field.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Cliente", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_FacturaCabecera_Proveedor));

            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_Vencimiento = new INTERNO_Filtro_Relacionadas_Modelo("idVencimiento", "COM_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            // The related model for this column takes observaciones as its fifth field.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_Vencimiento));

            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_ClaveAnalitica = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave Analítica", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_ClaveAnalitica));


            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_PredefinidoCabecera_Pago = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_DevolucionPago", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            // The key column in the model, idPredefinidoCabecera_DevolucionPago, differs from the
            // dictionary key PredefinidoCabecera_Pago.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Pago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Pago", "Asiento Predefinido (pago)", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_PredefinidoCabecera_Pago));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, true, true, false, "", null));
            
            //Filtros Cascada
            //Para que no muestre datos en vacio
            INTERNO_Filtro_Relacionadas_Modelo str_INTERNO_Filtro_Relacionadas_Modelo_COM_DEVOLUCIONPAGO_EJERCICIO = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", this.g_lng_idEmpresa, "anioControl", 1);
            // The filter model on the previous line adds idEmpresa bound to g_lng_idEmpresa, plus
            // anioControl and 1, so the year choices are scoped to the company given to the
            // constructor. This is the only column that also passes the trailing "" and true
            // arguments.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.RELACIONADAS, false, 100, true, false, false, true, "", null, false, null, str_INTERNO_Filtro_Relacionadas_Modelo_COM_DEVOLUCIONPAGO_EJERCICIO, "", true));

        }

        public override List<object> LISTADO()
        {
            // Hands back whatever the base class holds in Registros; nothing in this class fills
            // or changes it.
            return base.Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same constant as NOMBRELISTADO_ALMACENARCONFIGURACION, so option details
            // and stored configuration share one key.
            return PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field itself rather than a copy, so any change a caller makes to the
            // dictionary alters this listing's columns.
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Names a key added in Rellenar_columnas; renaming or removing that column would leave
            // this default pointing at nothing.
            return "FacturaCabecera_Fecha";    //Ordenacion por defecto
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The direction is returned as the string "0", not a number.
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // This method and the other six auxiliary button hooks all return null, so the listing
            // adds no auxiliary buttons.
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
            // Returns null, not an empty list, for the secondary selection tree.
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Returns null, so this class adds no extra pagination filters of its own.
            return null;
        }

        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Returns null, so no field names are listed for sending to the maintenance screen.
            return null;
        }
    }
}
