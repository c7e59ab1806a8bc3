/*
 * Defines the columns and fixed settings of a remittance-line listing, built on the ABS_Listado
 * base whose members it overrides. The constructor fills a private dictionary once, with one
 * column model per field, keyed by field name. The columns cover plain text, number, date and
 * boolean fields, reference columns that point at a related table, and option columns backed by
 * fixed multi-select choice lists. The overrides hand back that dictionary, the inherited
 * Registros rows, an option identifier and a default sort. Each auxiliary button, secondary tree,
 * paging filter and field-list hook returns null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo.General;
using Selsaro_General;
using System.Collections.Generic;
using System.Drawing;

namespace CalraVo._3_Vistas.Listados {
    /// <summary>
    /// Holds no row logic of its own: rows come from the inherited Registros, and all column shape
    /// lives in the dictionary filled at construction.
    /// </summary>
    public class ABS_Listado_COM_RemesasLinea : ABS_Listado {
        /// <summary>
        /// In every entry the key equals the second argument of the column model, so a lookup by
        /// key and the name stored in the model always agree. Only Rellenar_Columnas writes to it,
        /// and LISTADO_COLUMNAS hands out this same instance.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// Columns are filled here, so the dictionary is complete before any override can be called
        /// on the new instance.
        /// </summary>
        public ABS_Listado_COM_RemesasLinea() {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Uses Dictionary.Add, so each key may appear only once. Calling this method a second time
        /// on the same instance would throw ArgumentException at the first key, "id". The model
        /// constructor takes several overloads: 10, 11, 13, 14 or 15 arguments, extended at the
        /// tail.
        /// </summary>
        private void Rellenar_Columnas() {
            // "id" is the only column whose first argument is true; it and idPago are the two
            // columns given a width-like value of 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, ""));
            // Uses the 13-argument form, which appends a null and a trailing true after the empty
            // text argument; several later columns share that tail.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPago", "idPago", Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, "", null, true));
            // Reference descriptor for the provider column, linked through idProveedor to
            // MAE_Proveedores. Unlike the other two descriptors, it receives a seventh argument,
            // "cif".
            INTERNO_Filtro_Relacionadas_Modelo proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado", "cif");
            // Reference columns use the 15-argument form: null in the fourteenth slot, where
            // option columns put their choice model, and the descriptor in the fifteenth.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor", Enumerados.G_ENUM_TIPOSDATOS.REFERENCIA, false, 250, true, true, true, true, "", null, true, null, proveedor));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Confirmado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Confirmado", "Confirmado", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Factura", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 120, true, true, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Factura", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Total", "Total Factura", Enumerados.G_ENUM_TIPOSDATOS.NUM, false, 120, true, false, false, false, "", null, true));
            // Same descriptor shape as the provider one, minus the seventh argument, pointing at
            // VTA_Vencimientos through idVencimiento.
            INTERNO_Filtro_Relacionadas_Modelo vencimiento = new INTERNO_Filtro_Relacionadas_Modelo("idVencimiento", "VTA_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            // Compared with the provider column, this one passes false in the eighth, ninth and
            // thirteenth slots; the reference descriptor still goes last.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", Enumerados.G_ENUM_TIPOSDATOS.REFERENCIA, false, 250, true, false, false, true, "", null, false, null, vencimiento));
            // Colour-condition list used only by the bank-account column below; every other column
            // passes null in that slot.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> cuentaBancaria_condicionColor = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The condition's code and description are both "CuentaBancaria", the same text as the
            // column key and as that column's eleventh argument. It pairs the NOEXISTE text
            // constant with Color.White and Color.Red.
            INTERNO_ABS_Listado_CondicionesColores_Modelo condicionCuentaBancaria = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo("CuentaBancaria", "CuentaBancaria"),
                Variables_Compras.G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE, Color.White, Color.Red);
            cuentaBancaria_condicionColor.Add(condicionCuentaBancaria);
            // Descriptor for MAE_CuentasBancariasSEPA_Pagos through idCuentaBancariaSEPA_Pago; it
            // puts "iban" in the fourth slot, where the other two descriptors put "codigo".
            INTERNO_Filtro_Relacionadas_Modelo cuentaBancaria = new INTERNO_Filtro_Relacionadas_Modelo("idCuentaBancariaSEPA_Pago", "MAE_CuentasBancariasSEPA_Pagos", "id", "iban", "descripcion", "fechaBorrado");
            // The only column with a non-empty eleventh argument and a non-null condition list;
            // both tie it to the condition built above.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("CuentaBancaria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "CuentaBancaria", "Cuenta Bancaria", Enumerados.G_ENUM_TIPOSDATOS.REFERENCIA, false, 250, true, true, true, true, "CuentaBancaria", cuentaBancaria_condicionColor, true, null, cuentaBancaria));
            // Plain numeric column in the 13-argument form with a trailing false, so it differs
            // from FacturaCabecera_Total in that last flag.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.NUM, false, 50, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("bloqueado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "bloqueado", "Bloqueo", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 50, true, false, false, false, "", null, true));
            // Uses the shortest, 10-argument form, stopping before the text argument that most
            // other columns pass as "".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimiento", "F. Vto.", Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, true, true, false));
            // Also the 10-argument form.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "concepto", "Concepto", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 50, true, false, false, false));
            // Each option column follows the same sequence: create the model, switch on
            // MULTISELECCION, give it a fresh LISTADO, add one entry per constant, set TIPO, then
            // pass the model in the fourteenth slot. The six option columns after this one repeat
            // it.
            INTERNO_Filtro_Opciones_Modelo tipoPago_texto = new INTERNO_Filtro_Opciones_Modelo();
            tipoPago_texto.MULTISELECCION = true;
            // The list is assigned before the Add calls so they have an instance to append to.
            tipoPago_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each entry passes the constant's Descripcion twice. Because List allows duplicates,
            // two constants sharing a Descripcion would produce two identical entries. This column
            // offers four payment types.
            tipoPago_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion, Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion));
            tipoPago_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion, Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion));
            tipoPago_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion, Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion));
            tipoPago_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion, Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion));
            // TIPO is set to 1 on every option model here; its meaning is defined by the model,
            // not by this listing.
            tipoPago_texto.TIPO = 1;
            // Option columns use the 14-argument form: null for conditions, false in the
            // thirteenth slot, then the choice model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoPago_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoPago_Texto", "Tipo pago", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, tipoPago_texto));
            // Priority choices: two entries, high and normal.
            INTERNO_Filtro_Opciones_Modelo prioridad_texto = new INTERNO_Filtro_Opciones_Modelo();
            prioridad_texto.MULTISELECCION = true;
            prioridad_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            prioridad_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion, Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion));
            prioridad_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion, Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion));
            prioridad_texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Prioridad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Prioridad_Texto", "Prioridad", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, prioridad_texto));
            // Expense choices: four entries.
            INTERNO_Filtro_Opciones_Modelo gastos_texto = new INTERNO_Filtro_Opciones_Modelo();
            gastos_texto.MULTISELECCION = true;
            gastos_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            gastos_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion, Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion));
            gastos_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion, Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion));
            gastos_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion, Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion));
            gastos_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion, Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion));
            gastos_texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Gastos_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Gastos_Texto", "Gastos", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, gastos_texto));
            // Boolean column with no choice list, in the 13-argument form.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("transferencia_MismoDia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "transferencia_MismoDia", "Transferencia mismo día", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 50, true, false, false, false, "", null, false));
            // Cheque-type choices: two entries.
            INTERNO_Filtro_Opciones_Modelo tipoCheque_texto = new INTERNO_Filtro_Opciones_Modelo();
            tipoCheque_texto.MULTISELECCION = true;
            tipoCheque_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            tipoCheque_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion, Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion));
            tipoCheque_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion, Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion));
            tipoCheque_texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCheque_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCheque_Texto", "Tipo cheque", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, tipoCheque_texto));
            // Crossing choices: three entries.
            INTERNO_Filtro_Opciones_Modelo cruzado_texto = new INTERNO_Filtro_Opciones_Modelo();
            cruzado_texto.MULTISELECCION = true;
            cruzado_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            cruzado_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion, Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion));
            cruzado_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion, Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion));
            cruzado_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion, Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion));
            cruzado_texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Cruzado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Cruzado_Texto", "Cruzado", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, cruzado_texto));
            // Letter choices: three entries.
            INTERNO_Filtro_Opciones_Modelo carta_texto = new INTERNO_Filtro_Opciones_Modelo();
            carta_texto.MULTISELECCION = true;
            carta_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            carta_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion, Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion));
            carta_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion, Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion));
            carta_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion, Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion));
            carta_texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Carta_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Carta_Texto", "Carta", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, carta_texto));
            // Delivery-type choices: seven entries, the longest list in this listing.
            INTERNO_Filtro_Opciones_Modelo tipoEntrega_texto = new INTERNO_Filtro_Opciones_Modelo();
            tipoEntrega_texto.MULTISELECCION = true;
            tipoEntrega_texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion));
            tipoEntrega_texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion, Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion));
            tipoEntrega_texto.TIPO = 1;
            // Last column added; no column is added after the delivery-type one.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoEntrega_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoEntrega_Texto", "Tipo entrega", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, tipoEntrega_texto));
        }

        /// <summary>
        /// Returns the inherited Registros reference itself, so the rows are whatever the base
        /// class has loaded into it.
        /// </summary>
        public override List<object> LISTADO() {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION() {
            // Looks up option details with the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so both depend on one identifier.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASLINEA);
        }

        /// <summary>
        /// The stored-configuration name is that same option constant, not a separate string.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION() {
            return Variables.G_STR_OPCION_COM_REMESASLINEA;
        }

        /// <summary>
        /// Returns the field itself, not a copy, so a caller that adds or removes entries changes
        /// this instance's column set.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS() {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Matches the provider reference column's key, so the default sort points at a column that
        /// exists in the dictionary.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO() {
            return "FacturaCabecera_Proveedor";
        }

        /// <summary>
        /// Returned as the string "0", not as a number; how it is read is up to the caller.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO() {
            return "0";
        }

        /// <summary>
        /// First of seven auxiliary-button hooks; all seven return null, so this listing defines no
        /// auxiliary buttons.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6() {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7() {
            return null;
        }

        /// <summary>
        /// No secondary tree selection is supplied for this listing.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION() {
            return null;
        }

        /// <summary>
        /// No paging filter is supplied; the result is null, not an empty list.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO() {
            return null;
        }

        /// <summary>
        /// No field list is supplied for sending to maintenance; null again rather than an empty
        /// list.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO() {
            return null;
        }
    }
}
