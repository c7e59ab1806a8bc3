/*
 * Declares the column layout for a Windows Forms listing of payment-return records by subclassing
 * ABS_Listado and answering its override hooks from state prepared in the constructor. The
 * constructor stores the general values model, builds the secondary selection tree from three
 * supplier lists, and then fills a dictionary of column definitions. Later calls such as
 * LISTADO_COLUMNS and LISTADO_ARBOLSECUNDARIOSELECCION hand back those same instances, so the
 * columns are built once per object. The remaining hooks return fixed values or null: the option
 * detail, a configuration name, a default sort column and no auxiliary buttons.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_DevolucionesPagos_CentroInformacion : ABS_Listado
    {
        public ABS_Listado_COM_DevolucionesPagos_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // The field is first set to null and then overwritten from the parameter a few lines
            // below.
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // The dictionary and the list must exist before Rellenar_columnas and the tree fill
            // run, because both write into them instead of replacing them.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            this.g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // This assignment must come before Rellenar_columnas, because the Ejercicio column
            // reads lng_idEmpresa from this model. A null argument would make that read throw.
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps each tree identifier to the record field it filters on. Only the supplier
            // identifier is mapped here, to "idProveedor".
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_IDENTIFICADOR_Columna = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            dct_IDENTIFICADOR_Columna.Add(Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.ARBOLSECUNDARIOSELECCION_PROVEEDOR, "idProveedor");

            // Concatenates the three supplier selection lists in a fixed order: general, portfolio
            // and accounting. Duplicates across the lists are not removed here.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            lst.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
            // Receives the mapping and the combined list, and writes its result into the field
            // through ref. LISTADO_ARBOLSECUNDARIOSELECCION later returns that field.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_IDENTIFICADOR_Columna, lst, ref this.g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Columns are built last, after the general values model is in place.
            this.Rellenar_columnas();
        }
        /// <summary>
        /// Set from the constructor argument. Rellenar_columnas reads it to filter the exercise
        /// lookup by company.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        /// <summary>
        /// Column definitions keyed by field name. In every entry the key matches the second
        /// constructor argument, such as "codigo" to "codigo". Dictionary.Add throws on a repeated
        /// key, so each key may be added only once.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        /// <summary>
        /// Filled by the tree helper in the constructor. It is returned as is, not copied.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        /// <summary>
        /// Adds every column in display-definition order. Columns of type MODELO_COMPLEJO get an
        /// INTERNO_Filtro_Relacionadas_Modelo, which takes a field name, a table name and column
        /// names as strings. The options column passes its options model one argument earlier,
        /// leaving the relation slot unused. The plain columns pass neither.
        /// </summary>
        private void Rellenar_columnas()
        {
            // The "id" column is the only entry whose first argument is true, and the only one
            // with a 0 in the sixth position.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, false, 60, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));

            //TESORERIA
            INTERNO_Filtro_Relacionadas_Modelo mdl_tesoreria = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            // For relation columns, the filter model goes in the last position, after a false and
            // a null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_tesoreria));

            // COMISIÓN
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("comision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "comision", "Comisión", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));

            // CORREO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("correo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "correo", "Correo", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));

            // PORCENTAJE COMISIÓN
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("porcentajeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "porcentajeComision", "Porcentaje Comisión", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));

            // IMPORTE COMISIÓN
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeComision", "Importe Comisión", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, false, false, false, "", null));

            //OBSERVACIONES
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 150, true, false, false, false, "", null));

            // ESTADO TEXTO
            INTERNO_Filtro_Opciones_Modelo mdl_EstadoTexto = new INTERNO_Filtro_Opciones_Modelo();
            // Multi-selection is switched on, so the three state texts below can be chosen
            // together.
            mdl_EstadoTexto.MULTISELECCION = true;
            mdl_EstadoTexto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option passes the same constant twice. The stored value and the shown text are
            // therefore identical strings.
            mdl_EstadoTexto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_EstadoTexto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_EstadoTexto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            // TIPO is set to 1 before the model is attached to the column.
            mdl_EstadoTexto.TIPO = 1;
            // The options model fills the argument slot that the relation columns leave as null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_OPCIONES, false, 100, true, false, false, false, "", null, false, mdl_EstadoTexto));

            // PAGO CODIGO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Codigo", "Pago Código", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, false, 100, true, false, false, true, "", null));

            // PAGO IMPORTE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Importe", "Pago Importe", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, true, "", null));

            // FACTURA NUMERO FACTURA
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 120, true, true, true, false, "", null));

            // FACTURA FECHA
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Generación", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, true, true, false, "", null));

            //EMPRESA
            INTERNO_Filtro_Relacionadas_Modelo mdl_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            // The company relation uses the same column-name pattern as the treasury one. Only the
            // field name and the table name differ.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_Empresa));

            //PROVEEDOR
            INTERNO_Filtro_Relacionadas_Modelo mdl_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            // The supplier relation takes its description from "razonSocial" instead of
            // "descripcion".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Cliente", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_Proveedor));

            // VENCIMIENTO
            INTERNO_Filtro_Relacionadas_Modelo mdl_Vencimiento = new INTERNO_Filtro_Relacionadas_Modelo("idVencimiento", "COM_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            // The due-date relation uses "observaciones" as its descriptive column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_Vencimiento));

            //CLAVE ANALITICA
            INTERNO_Filtro_Relacionadas_Modelo mdl_ClaveAnalitica = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave Analítica", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_ClaveAnalitica));

            // PREDEFINIDO CABECERA
            INTERNO_Filtro_Relacionadas_Modelo mdl_PredefinidoFactura = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_DevolucionPago", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            // The filter's field name is "idPredefinidoCabecera_DevolucionPago", while the
            // dictionary key is "PredefinidoCabecera_Pago". The two names differ.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Pago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Pago", "Asiento Predefinido (pago)", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 250, true, false, false, true, "", null, false, null, mdl_PredefinidoFactura));

            // IMPORTE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 50, true, true, true, false, "", null));

            //EJERCICIO
            INTERNO_Filtro_Relacionadas_Modelo mdl_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // The exercise relation adds a condition field "idEmpresa" with the current company id
            // from the general values model. It also passes "anioControl" with 1. Two extra
            // arguments, "" and true, follow the relation model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.MODELO_COMPLEJO, false, 100, true, false, false, true, "", null, false, null, mdl_Ejercicio, "", true));
        }

        /// <summary>
        /// Returns the record list held by the base class. Nothing is filtered or copied here.
        /// </summary>
        public override List<Object> LISTADO()
        {
            return base.Registros;
        }
        /// <summary>
        /// Looks up the option details using the payment-return option constant. This is the same
        /// constant that prefixes the configuration name below.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
        }
        /// <summary>
        /// Produces the option constant followed by "_CentroInformacion". For example, a constant
        /// "X" gives "X_CentroInformacion", which keeps this listing's saved configuration under
        /// its own name.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO + "_CentroInformacion";
        }
        /// <summary>
        /// Returns the dictionary built by Rellenar_columnas. Changes made by a caller affect this
        /// instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// The default sort uses the document date column "FacturaCabecera_Fecha". That name must
        /// match a key added in Rellenar_columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "FacturaCabecera_Fecha";
        }
        /// <summary>
        /// The default sort type is the string "0".
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// All seven auxiliary button hooks, BOTONAUXILIAR_1 through BOTONAUXILIAR_7, return null.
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
        /// <summary>
        /// Returns the list that the constructor filled through the tree helper.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }
        /// <summary>
        /// No paging filters are supplied. Both this hook and the next return null.
        /// </summary>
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
