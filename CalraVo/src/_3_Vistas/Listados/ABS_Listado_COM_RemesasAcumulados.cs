/*
 * Describes a payments listing by building its column and filter layout and handing it to the
 * ABS_Listado base through overrides. The constructor fills one dictionary of column models with
 * thirteen entries, and LISTADO_COLUMNAS later returns that same dictionary. Two columns link to
 * other tables through relation models, seven offer fixed option lists, and four are plain typed
 * columns. The other overrides return the inherited Registros list, the option identifier, the
 * default sort column and direction, or null for the seven auxiliary buttons and the secondary,
 * paging and maintenance hooks.
 */
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Every member below except Rellenar_Columnas is an override, so the base listing decides when
    /// each is called; this class only supplies fixed answers and the column dictionary.
    /// </summary>
    public class ABS_Listado_COM_RemesasAcumulados : Selsaro_Aplicacion.General.ABS_Listado
    {
        #region Variables

        /// <summary>
        /// The only state the class holds; filled once by Rellenar_Columnas and returned by
        /// reference from LISTADO_COLUMNAS, so a caller that edits the returned dictionary edits
        /// this instance's layout. In every entry the key repeats the model's second constructor
        /// argument.
        /// </summary>
        Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion


        #region Constructor

        /// <summary>
        /// Building the columns here means the dictionary is complete before any override can
        /// return it.
        /// </summary>
        public ABS_Listado_COM_RemesasAcumulados()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so this must run only
            // once per instance; a second call would fail at the first key, "id".
            this.Rellenar_Columnas();
        }

        #endregion


        #region Funciones

        /// <summary>
        /// Adds thirteen entries in three shapes: plain typed columns (id, importe, concepto,
        /// transferencia_MismoDia), related columns whose fifteenth argument is a relation model
        /// (Proveedor, CuentaBancaria), and OPCIONES columns whose fourteenth argument is an
        /// options filter. The related columns pass null in that fourteenth slot. The third
        /// argument is the human-readable text, such as "Cuenta Bancaria" for the key
        /// "CuentaBancaria".
        /// </summary>
        private void Rellenar_Columnas()
        {
            //Código
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO_64BITS, true, 0, false, false, true));

            #region Relacionadas


            #region Proveedor

            // The table and column names are plain string literals, so the compiler cannot check
            // them against the database; a renamed table or column shows up only at run time. The
            // bank account relation below uses the same six-string shape.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo r_Proveedor = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", 
                                                                                                                                                                                      "codigo", "razonSocial", "fechaBorrado");

            // "Proveedor" is also the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming this key means changing that return
            // value too. Its eleventh argument is "" and its colour list is null, unlike
            // CuentaBancaria.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor", "Proveedor", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.STRING, false, 250, true, true, true, true, "", null, true, null, r_Proveedor));

            #endregion


            #region Cuenta bancaria

            // Colour conditions are collected in a list so that more than one could be attached to
            // a column; here it holds a single condition.
            List<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_CondicionesColores_Modelo> condiciones_Cuenta01 = new List<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Pairs a code/description model that names "CuentaBancaria" twice with the shared
            // text constant G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE and the colours White and Red.
            Selsaro_Aplicacion.General.INTERNO_ABS_Listado_CondicionesColores_Modelo condicion_Error01 = new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_CondicionesColores_Modelo(new Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo("CuentaBancaria", "CuentaBancaria"), 
                                                                                                                                                                                         CalraVo.General.Variables_Compras.G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE, System.Drawing.Color.White, System.Drawing.Color.Red);
            // Once the list is passed to the column model below, the model and this method share
            // the same list instance.
            condiciones_Cuenta01.Add(condicion_Error01);

            
            // Same layout as the Proveedor relation, but pointing at a different table and using
            // "iban" and "descripcion" where Proveedor uses "codigo" and "razonSocial".
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo r_CuentaBancaria_10 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idCuentaBancariaSEPA_Pago", 
                                                                                                                                                                                        "MAE_CuentasBancariasSEPA_Pagos", "id", "iban", "descripcion", "fechaBorrado");

            // The only column that gets a colour-condition list and a non-empty eleventh argument
            // ("CuentaBancaria", matching its key). Every other entry passes "" and null in those
            // two slots.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("CuentaBancaria", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "CuentaBancaria", "Cuenta Bancaria", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.STRING, 
                                                                                                                                                                false, 250, true, true, true, true, "CuentaBancaria", condiciones_Cuenta01, true, null, r_CuentaBancaria_10));

            #endregion


            #region Importe

            // The only decimal column; it uses the thirteen-argument form, so it has no relation
            // and no options filter.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL_2DECIMALES, false, 50, true, true, true, false, 
                                                                                                                                                     "", null, true));

            #endregion


            #region Concepto

            // The only TEXTO column; it passes twelve arguments and stops after the colour-list
            // slot.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "concepto", "Concepto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 50, true, 
                false, false, false, "", null));

            #endregion



            #region Tipo de pago

            // Every options column is built the same way: new filter, MULTISELECCION on, a fresh
            // LISTADO list, the options added in display order, and TIPO set to 1. The list is
            // assigned here before Add is called, so the code does not depend on the filter
            // creating one itself.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_TipoPago = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            // Set on every options filter in this method, so each of the seven option columns
            // allows more than one choice.
            filtro_TipoPago.MULTISELECCION = true;
            filtro_TipoPago.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option passes the same Descripcion for both constructor arguments, so both
            // slots carry one string and editing a Descripcion constant changes both. This column
            // gets four options.
            filtro_TipoPago.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion));
            filtro_TipoPago.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion));
            filtro_TipoPago.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion));
            filtro_TipoPago.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion));
            // Every options filter in this method sets TIPO to the same value, 1.
            filtro_TipoPago.TIPO = 1;

            // An OPCIONES column receives its filter in the fourteenth slot; its thirteenth
            // argument is false, where the two related columns pass true.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoPago_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoPago_Texto", "Tipo pago", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_TipoPago));

            #endregion


            #region Prioridad

            // Same options pattern with only two entries, the high and normal priority
            // descriptions.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_Prioridad = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_Prioridad.MULTISELECCION = true;
            filtro_Prioridad.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_Prioridad.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion));
            filtro_Prioridad.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion, CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion));
            filtro_Prioridad.TIPO = 1;

            // Same fourteen-argument OPCIONES form as the other option columns.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Prioridad_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Prioridad_Texto", "Prioridad", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_Prioridad));

            #endregion


            #region Gastos

            // Four expense options, built the same way as the payment-type filter above.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_Gastos = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_Gastos.MULTISELECCION = true;
            filtro_Gastos.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_Gastos.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion));
            filtro_Gastos.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion, CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion));
            filtro_Gastos.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion, CalraVo.General.Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion));
            filtro_Gastos.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion));
            filtro_Gastos.TIPO = 1;

            // Same fourteen-argument OPCIONES form, with filtro_Gastos in the filter slot.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Gastos_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Gastos_Texto", "Gastos", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_Gastos));

            #endregion


            #region Interna

            // The only LOGICO column; it has no filter, so any filtering on it is left to whatever
            // the base listing does for logical types.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("transferencia_MismoDia", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "transferencia_MismoDia", "Transferencia mismo día", 
                                                                                                                                                      Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.LOGICO, false, 50, true, false, false, false, "", null, false));

            #endregion


            #region TipoCheque_Texto

            // Two cheque-type options, bank and payroll descriptions, same pattern as the other
            // option filters.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_tipocheque = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_tipocheque.MULTISELECCION = true;
            filtro_tipocheque.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_tipocheque.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion));
            filtro_tipocheque.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion));
            filtro_tipocheque.TIPO = 1;

            // Same OPCIONES form as the other option columns.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCheque_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCheque_Texto", "Tipo cheque", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_tipocheque));

            #endregion



            #region Seguimiento

            #region Cruzado_Texto

            // Three options, whose first entry comes from the same Variables_Compras group as the
            // Carta filter below.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_cruzado = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_cruzado.MULTISELECCION = true;
            filtro_cruzado.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_cruzado.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion));
            filtro_cruzado.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion));
            filtro_cruzado.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion));
            filtro_cruzado.TIPO = 1;

            // Added inside the Seguimiento region together with Carta_Texto; the regions only
            // group code and change nothing at run time.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Cruzado_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Cruzado_Texto", "Cruzado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_cruzado));

            #endregion


            #region Carta_Texto

            // Three options built the same way as filtro_cruzado.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_carta = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_carta.MULTISELECCION = true;
            filtro_carta.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_carta.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion));
            filtro_carta.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion));
            filtro_carta.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion));
            filtro_carta.TIPO = 1;

            // Same OPCIONES form as the other option columns.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Carta_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Carta_Texto", "Carta", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_carta));

            #endregion

            #endregion


            #region Entrega_Texto

            // The largest options filter, with seven delivery options added in the order they
            // should be listed.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo filtro_entrega = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            filtro_entrega.MULTISELECCION = true;
            filtro_entrega.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion));
            filtro_entrega.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion, CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion));
            // TIPO is set to 1 here as well, matching the other six option filters.
            filtro_entrega.TIPO = 1;

            // The last entry added; its key "TipoEntrega_Texto" differs from the region label, so
            // search by key rather than by region when changing it.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoEntrega_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoEntrega_Texto", "Tipo entrega", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.OPCIONES,
                                                                                                                                                                     false, 100, true, false, false, false, "", null, false, filtro_entrega));

            #endregion

            #endregion
        }

        #endregion


        #region Funciones: Arrancar listado con datos

        /// <summary>
        /// The rows come from the inherited Registros member, so this class never loads or filters
        /// data itself.
        /// </summary>
        public override List<object> LISTADO()
        {
            // Returns the list reference as it is, without copying, filtering or sorting.
            return this.Registros;
        }

        #endregion


        #region Funciones

        /// <summary>
        /// Looks up this listing's option details by the shared constant
        /// G_STR_OPCION_COM_REMESASACUMULADO.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The lookup result is returned as is, with no null check here.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_REMESASACUMULADO);
        }

        /// <summary>
        /// Uses the same constant as DATOS_OPCION, so stored configuration and option details are
        /// keyed by one identifier.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_REMESASACUMULADO;
        }

        /// <summary>
        /// Callers receive the constructor-built dictionary itself, not a copy.
        /// </summary>
        public override Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// The returned name must match a key in the column dictionary; here it is "Proveedor".
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "Proveedor";
        }

        /// <summary>
        /// The direction is returned as the string "0", not as a number or an enum.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        #endregion


        #region Funciones: Botones auxiliares

        /// <summary>
        /// All seven auxiliary button slots return null, so this listing defines no extra buttons.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        /// <summary>
        /// Same as button 1: no button model.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        #endregion


        #region Funciones nuevas

        #region FUNCIONES SECUNDARIAS

        /// <summary>
        /// Retorna los datos del arbol secundario para la selección de los registros del listado.
        /// </summary>
        /// <returns>Retorna la lista de arbol secundario</returns>
        public override List<Selsaro_Aplicacion.General.INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            //Devuelvo nada
            return null;
        }

        #endregion


        #region FUNCIONES GENERICAS: Filtros usados el paginado

        /// <summary>
        /// Devuelve la lista de filtrados, que se usaran si el listado usa el paginado
        /// </summary>
        public override List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            //Devuelvo vacio, para que lo use el modulo
            return null;
        }

        #endregion


        #region FUNCIONES GENERICAS: Envio a mantenimiento

        /// <summary>
        /// Devuelve los campos que se envian a mantenimiento
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Returns null rather than an empty list, so no fields are named for sending to
            // maintenance.
            return null;
        }

        #endregion

        #endregion
    }
}
