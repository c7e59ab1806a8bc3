/*
 * Defines a listing over ABS_Listado. The constructor stores a company id and then fills a
 * dictionary of column definitions keyed by field name, some of which carry option-list or
 * related-table filters. The base class reads that dictionary through LISTADO_COLUMNAS and reads
 * rows through LISTADO, which returns the inherited Registros. Option details and the
 * saved-configuration name both come from the same option key. Default sorting is on codigo with
 * type "0", and every auxiliary button, secondary tree, paging filter and maintenance field list
 * is returned as null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo.General;
using System.Collections.Generic;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_Vencimientos_Bolsa : ABS_Listado
    {
        /// <summary>
        /// Company id, read in this class only by the Ejercicio related filter; it stays -1 until
        /// the constructor overwrites it.
        /// </summary>
        private long g_lng_idEmpresa = -1;

        /// <summary>
        /// Keys repeat the field name passed as each column's second argument. Dictionary.Add
        /// throws on a repeated key, so every key can be added once per instance.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_COM_Vencimientos_Bolsa(long _lng_idEmpresa)
        {
            // This assignment must come before Rellenar_Columnas, which copies the value into the
            // Ejercicio filter. Swapping the two lines would leave -1 in that filter.
            g_lng_idEmpresa = _lng_idEmpresa;

            Rellenar_Columnas();
        }

        /// <summary>
        /// Builds every column once, at construction. Plain columns pass only their settings, while
        /// option and related columns first build a filter model and pass it in through the longer
        /// argument list.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Only the id column passes true as its first argument and 0 as its numeric argument;
            // every other column passes false and a non-zero number.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_BIGINT, true, 0, false, false, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_BIGINT, false, 90, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_TEXTO, false, 250, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_DECIMALIN, false, 50, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Pendiente", "Importe Pendiente", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_DECIMALIN, false, 50, true, true, true));

            // Multi-select filter for Pendiente with four entries, each labelled with a
            // Descripcion and carrying the matching Codigo from Variables_Compras.
            INTERNO_Filtro_Opciones_Modelo lFiltro_Opciones = new INTERNO_Filtro_Opciones_Modelo();
            lFiltro_Opciones.MULTISELECCION = true;
            lFiltro_Opciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            lFiltro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Codigo));
            lFiltro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Codigo));
            lFiltro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Codigo));
            lFiltro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Descripcion, Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Codigo));
            lFiltro_Opciones.TIPO = 1;
            // The option filter goes in the fourteenth position, after the empty string, null and
            // false that fill the earlier optional settings.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pendiente", "Pendiente", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_OPCIONES, false, 50, true, false, false, false, "", null, false, lFiltro_Opciones));

            // This column, like the two FacturaCabecera columns below, uses the short argument
            // list of only six values.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimiento", "Fecha Vencimento", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_FECHA, false, 100));

            INTERNO_Filtro_Opciones_Modelo m_Filtro_Opciones = new INTERNO_Filtro_Opciones_Modelo();
            m_Filtro_Opciones.MULTISELECCION = true;
            m_Filtro_Opciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each state uses the same text as both its label and its value, so a selection sends
            // the displayed state text itself, unlike the Pendiente filter, which sends codes.
            m_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            m_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            m_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            m_Filtro_Opciones.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_OPCIONES, false, 100, true, false, false, false, "", null, false, m_Filtro_Opciones));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_TEXTO, false, 50));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Factura", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_FECHA, false, 120));

            // A related filter names the key column, the table, and that table's id, code,
            // description and deletion-date columns. The supplier filter uses razonSocial as its
            // description, and the company filter follows the same pattern.
            INTERNO_Filtro_Relacionadas_Modelo lFiltro_Relacionadas_Tesoreria = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            // Related columns pass null where option columns pass their option filter, and put the
            // related filter one position later.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_VINCULADA, false, 250, true, false, false, true, "", null, false, null, lFiltro_Relacionadas_Tesoreria));

            INTERNO_Filtro_Relacionadas_Modelo lFiltro_Relacionadas_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_VINCULADA, false, 250, true, false, false, true, "", null, false, null, lFiltro_Relacionadas_Proveedor));

            INTERNO_Filtro_Relacionadas_Modelo lFiltro_Relacionadas_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_VINCULADA, false, 250, true, false, false, true, "", null, false, null, lFiltro_Relacionadas_Empresa));

            // Unlike the other related filters, this one adds "idEmpresa" with g_lng_idEmpresa,
            // plus "anioControl" and 1, and uses anioControl as its code column. Built with
            // company id 7, the filter carries idEmpresa 7 for the life of this instance.
            INTERNO_Filtro_Relacionadas_Modelo lFiltro_Relacionadas_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_lng_idEmpresa, "anioControl", 1);
            // This column passes two extra trailing arguments, "" and true, that no other column
            // passes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.G_ENUM_TIPODATO_VINCULADA, false, 100, true, false, false, true, "", null, false, null, lFiltro_Relacionadas_Ejercicio, "", true));
        }

        #region ABSTRACT
        public override List<object> LISTADO()
        {
            // Hands back the inherited Registros collection without copying or filtering it.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up the option details with the same key that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Because this is the same key as the option lookup, the stored configuration and the
            // option details share one identifier.
            return Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The value must match a key in the column dictionary; codigo is added in
            // Rellenar_Columnas.
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The sort type is returned as the string "0", not as a number.
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // All seven auxiliary button slots return null in this listing.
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
            // No secondary selection tree is provided.
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // No extra paging filters are supplied.
            return null;
        }

        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // No field list is given for sending to maintenance.
            return null;
        }
        #endregion
    }
}
