using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Cuenta bancaria SEPA de pagos de un proveedor, tal como la devuelve la librería de maestros
    /// (G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENERLISTADO_RELACIONREMESASLINEAS_COMPRA).
    /// </summary>
    public class INTERNO_CuentasBancarias_Pagos_Modelo : MAE_CuentasBancariasSEPA_Pagos
    {
    }
}
