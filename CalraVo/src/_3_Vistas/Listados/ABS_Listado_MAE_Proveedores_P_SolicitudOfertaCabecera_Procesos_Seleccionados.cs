/*
 * Configures a provider listing by answering the overridable queries of ABS_Listado with fixed
 * values. The constructor fills a per-instance dictionary of column models once, keyed by field
 * name, and LISTADO_COLUMNAS hands back that same dictionary. The default sort column must be one
 * of those keys, so renaming the razonSocial entry means changing
 * ORDENACION_NOMBRECOLUMNA_PORDEFECTO as well. Both the option details and the configuration name
 * come from Variables.G_STR_OPCION_MAE_PROVEEDOR. Rows come from the inherited Registros, and
 * every remaining hook returns null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
  public class ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados : ABS_Listado
  {
    /// <summary>
    /// Created by the field initializer, which runs before the constructor body, so the dictionary
    /// already exists when Rellenar_Columnas adds to it; each instance has its own dictionary.
    /// </summary>
    private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
      new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

    /// <summary>
    /// Fills the columns exactly once per instance. A second call to Rellenar_Columnas on the same
    /// object would throw ArgumentException, because Dictionary.Add rejects a key that is already
    /// present.
    /// </summary>
    public ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados()
    {
      Rellenar_Columnas();
    }

    /// <summary>
    /// Each key equals the second constructor argument of its model, so a lookup by key and the
    /// model's own name agree; keep the two in step when adding or renaming a column. The Fecha,
    /// SiNo and importe columns are all grouped by the fourth argument, the data-type enum.
    /// </summary>
    private void Rellenar_Columnas()
    {
      // id is the only entry whose first and fifth arguments are true, the only one with 0 as the
      // sixth argument, and the only one typed EnteroSinFormato.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id",
       Enumerados.G_ENUM_TIPOSDATOS.EnteroSinFormato, true, 0, false, false, true, false, "", null));

      // codigo and razonSocial are the only entries with true in the eighth argument; together
      // with id they are also the only ones with true in the ninth.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, true, true, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("razonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "razonSocial", "Razon Social",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 250, true, true, true, false, "", null));

      // From here to the end of the method, every entry uses the pattern true, false, false, false
      // for the seventh to tenth arguments, with an empty string and null last; they differ only
      // in key, label, type and the number in the sixth argument (90, 100 or 250).
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "nombreComercial", "Nombre Comercial",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 250, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cif", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cif", "Cif",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono1", "Telefono1",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono2", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono2", "Telefono2",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fax", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fax", "Fax",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("email", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "email", "Email",
       Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 100, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("web", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "web", "Web",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 100, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("registroMercantil", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "registroMercantil", "Registro Mercantil",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 100, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 250, true, false, false, false, "", null));

      // These four numeric columns share the type ImporteSinDecimales.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("riesgo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "riesgo", "Riesgo",
        Enumerados.G_ENUM_TIPOSDATOS.ImporteSinDecimales, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Descuento Pronto Pago",
        Enumerados.G_ENUM_TIPOSDATOS.ImporteSinDecimales, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Descuento General",
        Enumerados.G_ENUM_TIPOSDATOS.ImporteSinDecimales, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Descuento final factura",
        Enumerados.G_ENUM_TIPOSDATOS.ImporteSinDecimales, false, 90, true, false, false, false, "", null));

      // The nine entries from acogidoACriterioCaja through papelPreImpreso use the SiNo type;
      // cargarEnTerminalyTeleVenta below is typed TextoLibre.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acogidoACriterioCaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acogidoACriterioCaja", "Acogido a criterio de caja",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("noDeclararEnInformativas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "noDeclararEnInformativas", "No declarar en informativas",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acreedorArrendamiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acreedorArrendamiento", "Acreedor arrendamiento",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorAcreedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorAcreedor", "Proveedor Acreedor",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorInterno", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorInterno", "Proveedor Interno",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("operadorAduanas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "operadorAduanas", "Operador aduanas",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cancelarPedidosNoCompletados", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cancelarPedidosNoCompletados", "Cancelar Pedidos No Completados",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("imprimirTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "imprimirTrazabilidad", "Imprimir Trazabilidad",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("papelPreImpreso", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "papelPreImpreso", "Papel Preimpreso",
        Enumerados.G_ENUM_TIPOSDATOS.SiNo, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cargarEnTerminalyTeleVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cargarEnTerminalyTeleVenta", "Cargar Terminal y TeleVenta",
        Enumerados.G_ENUM_TIPOSDATOS.TextoLibre, false, 90, true, false, false, false, "", null));

      // The three print line counts use the Entero type, unlike id, which uses EnteroSinFormato.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasTotalesImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasTotalesImpresion", "Lineas Totales de Impresion",
        Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnCabeceraImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnCabeceraImpresion", "Lineas en Cabecera de Impresión",
        Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnPieImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnPieImpresion", "Lineas de Impresion",
        Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 90, true, false, false, false, "", null));

      // fechaAlta and fechaBaja are the only Fecha columns.
      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlta", "Fecha Alta",
        Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 90, true, false, false, false, "", null));

      g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaBaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaBaja", "Fecha Baja",
        Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 90, true, false, false, false, "", null));
    }

    /// <summary>
    /// Returns the inherited Registros list itself, not a copy, so whatever fills Registros decides
    /// what this listing shows.
    /// </summary>
    public override List<object> LISTADO()
    {
      return Registros;
    }

    public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
    {
      // Looks up option details with the same constant that prefixes
      // NOMBRELISTADO_ALMACENARCONFIGURACION, so changing the constant affects both.
      return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_MAE_PROVEEDOR);
    }

    public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
    {
      // Appends a fixed suffix to the option constant; if the constant were X, the result would be
      // X_P_SolicitudOfertaCabecera_Procesos.
      return Variables.G_STR_OPCION_MAE_PROVEEDOR + "_P_SolicitudOfertaCabecera_Procesos";
    }

    public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
    {
      // Hands out the live dictionary, so a caller that adds or removes entries changes the
      // columns of this instance.
      return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
    }

    public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
    {
      // Must match a key added in Rellenar_Columnas; razonSocial is one of them.
      return "razonSocial";
    }

    public override string ORDENACION_TIPO_PORDEFECTO()
    {
      // Returns the sort type as the string "0", not as a number.
      return "0";
    }

    public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
    {
      // Each of the seven auxiliary button slots returns null, so this listing supplies no button
      // model for any of them.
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
    /// Returns null instead of an empty list, so callers that iterate the result without a null
    /// check would fail.
    /// </summary>
    public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
    {
      return null;
    }

    /// <summary>
    /// No paging filter models are supplied; the result is null, not an empty list.
    /// </summary>
    public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
    {
      return null;
    }

    /// <summary>
    /// No field names are supplied for maintenance; like the two methods above, this returns null.
    /// </summary>
    public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
    {
      return null;
    }
  }
}
