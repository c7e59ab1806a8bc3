/*
 * Defines the column layout for a list of purchase order headers, and answers the base listing's
 * queries with constants, the inherited Registros or null. The constructor stores the company id
 * first and then builds the column dictionary once, so the Ejercicio column's related-value filter
 * captures that id. Each column is keyed by the same name passed as the descriptor's second
 * argument. LISTADO_COLUMNAS hands out this one dictionary instance on every call, so a caller
 * that edits it changes this listing's columns for the rest of the instance's life. The option
 * lookup and the stored-configuration name share one option constant.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Collections.Generic;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Holds no row-loading logic of its own: rows come from the inherited Registros, and every
    /// remaining override returns a fixed value or null.
    /// </summary>
    public class ABS_Listado_COM_PedidosComprasCabecera_Bolsa : ABS_Listado
    {
        /// <summary>
        /// Read only by the Ejercicio column in Rellenar_Columnas. The -1 initializer is replaced
        /// by the constructor before that read happens.
        /// </summary>
        private long g_lng_idEmpresa = -1;
        /// <summary>
        /// Filled only by Rellenar_Columnas. Dictionary.Add throws on a repeated key, so a second
        /// call to it on the same instance would fail at the first entry, "id".
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo
         = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// The company id is a long passed by value. Whatever value is supplied here is what the
        /// Ejercicio filter keeps, and nothing in this class changes the field afterwards.
        /// </summary>
        public ABS_Listado_COM_PedidosComprasCabecera_Bolsa(long _lng_idEmpresa)
        {
            g_lng_idEmpresa = _lng_idEmpresa;
            // Must run after the assignment above. If the order were swapped, the Ejercicio filter
            // would capture -1 instead of the caller's company id, because the argument is copied
            // when the descriptor is built.
            Rellenar_Columnas();
        }
        /// <summary>
        /// Every entry's key equals its second constructor argument. For example, key "Delegacion"
        /// gets "Delegacion", and "Nº Documento" is only the third, display text. Code that looks
        /// columns up by name relies on that match.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // "id" is the only entry with true as its first and fifth arguments. It also uses 0
            // where every other column uses 100, 130 or 250.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, true, false, "", null));
            // Related-value columns pass an INTERNO_Filtro_Relacionadas_Modelo that names a field
            // on the row (here idDelegacion), a table, its "id" column, two further columns and
            // "fechaBorrado". Every relation in this method passes "fechaBorrado" in that last
            // position.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true,false, true, true, "",null,false,null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado")));
            // numeroDocumento and fecha are the only entries with true in the eighth argument.
            // numeroDocumento is also the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming this key would break that default.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", G_ENUM_TIPOSDATOS.ENTERO, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            // Each option passes the same Descripcion text as both of its arguments, so the value
            // and the text shown are identical. MULTISELECCION is true, and TIPO is set to 1, as
            // in Estado_Texto below.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", Enumerados.G_ENUM_TIPOSDATOS.LISTADOOPCIONES, false, 100, true, false, true, false, "", null, false
                , new INTERNO_Filtro_Opciones_Modelo()
                {
                    MULTISELECCION = true,
                    LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>
                    {
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion,Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion,Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion,Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion,Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion ,Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion)
                    },
                    TIPO= 1
                }));
            // autorizado passes a thirteenth argument of true, as do fechaPrevista, both discount
            // rates and all the total_ columns. The Anexo_ columns pass false there explicitly,
            // and the shorter calls leave it out.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("autorizado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "autorizado", "Autorizado", G_ENUM_TIPOSDATOS.BOOLEANO, false, 100, true, false, false, false
                , "",null,true));
            // Built the same way as Situacion_Texto, but its two options come from the accounting
            // open and closed text constants instead of purchase-order situation descriptors.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.LISTADOOPCIONES, false, 100, true, false, true, false, "", null, false
                , new INTERNO_Filtro_Opciones_Modelo()
                {
                    MULTISELECCION = true,
                    LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>
                    {
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO,Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO),
                        new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO,Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO)
                    },
                    TIPO = 1
                }));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaPrevista", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaPrevista", "Fecha prevista", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, false, false
                , "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", G_ENUM_TIPOSDATOS.DECIMAL, false, 200, true, false, false, false
                , "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", G_ENUM_TIPOSDATOS.DECIMAL, false, 200, true, false, false, false
                , "", null, true));
            // Moneda uses "moneda" as its first display column where most relations use "codigo".
            // Empleado below likewise uses "nombre" in place of "descripcion".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true,false, false, true, "",null,false,null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado")));
            // The three Predefinido columns all read CTA_PredefinidosCabeceras and differ only in
            // the row field used as the key: idPredefinidoCabecera_Pedido, _Cancelacion or
            // _Anulacion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraPedido", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraPedido", "Predefinido (Pedido)", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pedido", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraCancelacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraCancelacion", "Predefinido (Cancelación)", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
               ,new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Cancelacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraAnulacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraAnulacion", "Predefinido (Anulación)", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
                ,new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Anulacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado")));
            // ClaveAnalitica is looked up in CTA_ClavesAnaliticas, not in the table of the three
            // predefined-header columns above, through idClaveAnalitica.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 250, true, false, false, true, "", null, false, null
               , new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado")));
            // Ejercicio is the only relation with extra arguments. After five empty strings it
            // pairs "idEmpresa" with g_lng_idEmpresa and "anioControl" with 1. It then adds "" and
            // true after the filter, making sixteen arguments in all. For a listing built with
            // company id 7, the descriptor holds 7 from then on.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.VALORRELACIONADO, false, 100, true, false, false, true, ""
                , null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado"
                , "", "", "", "", "", "idEmpresa", g_lng_idEmpresa,"anioControl",1)
                ,"",true));
            // The eight Anexo_ entries from here on are identical except for key and text: TEXTO
            // type, 200, and false in every flag position from the ninth on.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false
                , "",null,false));
            // The seven total columns are all DECIMAL with true as the thirteenth argument. The
            // two discount totals use 130 instead of 100, and only "total" has true in the ninth
            // position.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false
                , false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", G_ENUM_TIPOSDATOS.DECIMAL, false, 130, true
                , false, false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", G_ENUM_TIPOSDATOS.DECIMAL, false, 130, true
                , false, false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true
                , false, false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true
                , false, false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true
                , false, false, false, "",null,true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, true, false, "",null,true));
        }

        /// <summary>
        /// Returns the inherited Registros reference as it is. No filtering, copying or null check
        /// happens here.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Passes the bolsa option constant to PRV_Opciones_Buscar_Detalles and returns its result
        /// without inspecting it. Whatever that lookup yields for a missing option reaches the
        /// caller directly.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            var resOpciones = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA);

            return resOpciones;
        }

        /// <summary>
        /// Uses the same constant as DATOS_OPCION, so the stored list configuration and the option
        /// details are keyed alike. Changing one without the other would split them.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
        }

        /// <summary>
        /// Returns the live field rather than a copy, so additions or removals by a caller persist
        /// in this instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// The name must match a key in the column dictionary, and "numeroDocumento" is added in
        /// Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroDocumento";
        }

        /// <summary>
        /// Returned as the string "0", not as a number. How the base listing reads it is decided
        /// outside this class.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven BOTONAUXILIAR overrides, this one through BOTONAUXILIAR_7, return null, so
        /// this listing supplies no auxiliary button models.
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
        /// Returns null rather than an empty list, so no secondary selection tree is supplied.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this class adds no paging filters of its own on top of the column
        /// definitions.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no field names are listed to pass on to a maintenance view from this
        /// listing.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
