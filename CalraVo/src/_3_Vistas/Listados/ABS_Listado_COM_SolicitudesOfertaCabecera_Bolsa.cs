/*
 * Defines one listing view as a subclass of ABS_Listado, with one instance per company id. The
 * constructor stores the company id and then fills a dictionary of column models once. Some
 * columns carry a fixed option list for filtering, and others a lookup into a related table. The
 * overrides hand that dictionary to the caller, along with an option key, a default sort column
 * and sort type, and Registros. Every auxiliary button, the secondary tree, the paging filter and
 * the maintenance field list return null. The column set shared with callers is the same
 * dictionary object this instance built, not a copy.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;

using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Every column, filter and option list is fixed in code, so adding or changing a listing
    /// column means editing Rellenar_Columnas.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa : ABS_Listado
    {
        /// <summary>
        /// Starts at -1 but is always overwritten in the constructor before any column is built. It
        /// only reaches the Ejercicio lookup, where it ties that lookup to the given company.
        /// </summary>
        long g_lng_idEmpresa = -1;
        /// <summary>
        /// Holds the column models keyed by column name. It is filled once per instance and
        /// returned by reference from LISTADO_COLUMNAS, so any change a caller makes to it also
        /// changes this listing's columns.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// The id must be assigned before Rellenar_Columnas runs. The Ejercicio lookup copies the
        /// value of g_lng_idEmpresa when it is built. If the order were swapped, for example with
        /// id 7, the lookup would receive -1 instead of 7.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa(long _lng_idEmpresa)
        {
            g_lng_idEmpresa = _lng_idEmpresa;
            Rellenar_Columnas();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key that is already present. Each key below
        /// therefore appears once, and this method must run only once per instance, which the
        /// constructor ensures.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Only this entry passes true as the first argument and 0 as the sixth. Its key, "id",
            // is also repeated as the column name.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false));

            // Each related-table lookup names, in order, the foreign key column of the listed row,
            // the related table, its key column, two display columns and "fechaBorrado". The
            // Delegacion, Moneda, ImpuestoCabecera, Empleado and Empresa lookups all follow this
            // same six-argument shape.
            INTERNO_Filtro_Relacionadas_Modelo IFR_Delegacion = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 250, true, false, true, true, "", null, false, null, IFR_Delegacion));
            // numeroDocumento must stay a key here because ORDENACION_NOMBRECOLUMNA_PORDEFECTO
            // returns it as the default sort column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", G_ENUM_TIPOSDATOS.ENTERO, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false));

            // The three Proveedor columns are plain TEXTO columns with no filter object. They
            // differ only in the final flag, which is false for Proveedor_NombreComercial and true
            // for the other two.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false));

            // The option filter sets MULTISELECCION to true and TIPO to 1. Its listed values are
            // the Descripcion of the pending, rejected and accepted situation models. Each
            // description is passed as both arguments, so the value stored and the text shown are
            // the same string.
            INTERNO_Filtro_Opciones_Modelo IFO_Situacion = new INTERNO_Filtro_Opciones_Modelo();
            IFO_Situacion.MULTISELECCION = true;
            IFO_Situacion.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            IFO_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion));
            IFO_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion));
            IFO_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion, G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion));
            IFO_Situacion.TIPO = 1;
            // The option filter goes in the fourteenth argument, where the related-table columns
            // pass null and put their lookup in the fifteenth.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", G_ENUM_TIPOSDATOS.TEXTOCOMBOBOX, false, 100, true, false, true, false, "", null, false, IFO_Situacion));

            // Built the same way as the Situación filter, but its two entries come from the
            // accounting open and closed text constants instead of model descriptions.
            INTERNO_Filtro_Opciones_Modelo IFO_Estado = new INTERNO_Filtro_Opciones_Modelo();
            IFO_Estado.MULTISELECCION = true;
            IFO_Estado.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            IFO_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            IFO_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            IFO_Estado.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.TEXTOCOMBOBOX, false, 100, true, false, true, false, "", null, false, IFO_Estado));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripcion", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false));

            // The two discount columns and all the total_ columns pass true in the thirteenth
            // argument. Apart from these, only the PedidoCompraCabecera column passes true there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 200, true, false, false, false, "", null, true));
            // Moneda shows the "moneda" column of GEN_Monedas, where the other lookups show
            // "codigo" or "numeroDocumento".
            INTERNO_Filtro_Relacionadas_Modelo IFR_Moneda = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 250, true, false, false, true, "", null, false, null, IFR_Moneda));
            INTERNO_Filtro_Relacionadas_Modelo IFR_Impuesto = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 250, true, false, false, true, "", null, false, null, IFR_Impuesto));
            INTERNO_Filtro_Relacionadas_Modelo IFR_Empleado = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 250, true, false, false, true, "", null, false, null, IFR_Empleado));
            INTERNO_Filtro_Relacionadas_Modelo IFR_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 250, true, false, false, true, "", null, false, null, IFR_Empresa));

            // Besides the usual six arguments, this lookup names a library, a data library and a
            // search procedure through constants, and adds "Proveedor" as its last argument.
            INTERNO_Filtro_Relacionadas_Modelo IFR_PedidoCompraCabecera = new INTERNO_Filtro_Relacionadas_Modelo("idPedidoCompraCabecera", "COM_PedidosComprasCabecera", "id", "numeroDocumento", "descripcion", "fechaBorrado", G_STR_LIBRERIA_COMPRAS, G_STR_LIBRERIA_DATOSCOMPRAS, G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPEDIDOSCOMPRACABECERA_BUCARDATOSFILTROSRELACIONADOS, "Proveedor");
            // At 350, this column's sixth argument is the largest among the columns defined here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PedidoCompraCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PedidoCompraCabecera", "Pedido Compra", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 350, true, false, false, true, "", null, true, null, IFR_PedidoCompraCabecera));

            // The five empty strings fill the optional positions that the PedidoCompraCabecera
            // lookup uses. They are followed by "idEmpresa" with this instance's company id, then
            // "anioControl" and 1. This ties the Ejercicio lookup to the company passed to the
            // constructor.
            INTERNO_Filtro_Relacionadas_Modelo IFR_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_lng_idEmpresa, "anioControl", 1);
            // Only this column passes two arguments after the lookup: an empty string and true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.ENTERORELACIONADA, false, 100, true, false, false, true, "", null, false, null, IFR_Ejercicio, "", true));

            // The eight Anexo_ columns are identical plain TEXTO definitions apart from their key
            // and label.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null, false));

            // The seven total_ columns are NUMERODECIMAL2. Of these, only "total" passes true in
            // the ninth argument, which it shares with id-less columns such as Delegacion and
            // numeroDocumento.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", G_ENUM_TIPOSDATOS.NUMERODECIMAL2, false, 100, true, false, true, false, "", null, true));
        }

        public override List<object> LISTADO()
        {
            // Returns Registros unchanged. That member is not declared in this class, so the rows
            // it holds are filled elsewhere.
            return Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // option details and stored configuration share one key.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Changing this constant also changes the key used by DATOS_OPCION.
            return G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key of the column dictionary; "numeroDocumento" is added in
            // Rellenar_Columnas.
            return "numeroDocumento";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The sort type is returned as the string "0", not as a number.
            return "0";
        }

        /// <summary>
        /// All seven auxiliary button methods return null.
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
        /// Returns null, as do FILTRADO_PARAPAGINADO and LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO
        /// below.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// No paging filter list is supplied, and the value is null rather than an empty list.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is supplied for maintenance; the value is null.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
