// The codes a remittance header stores (COM_RemesasCabecera): how its due dates are captured (tipoCaptura: 1 by a
// range of dates, 2 by chosen documents, 0 none chosen), how it is paid (tipoPago: 1 bank order, 2 cheque) and which
// date a bank order uses (norma_TipoFecha: 1 the remittance header's, 2 each due date's), as INTERNO_COM_RemesasCabecera_Listado_Modelo
// and P_RemesaCabecera_Controladora read them.
namespace CalraVo
{
    public enum TipoCaptura
    {
        SinSeleccion = 0,
        Fechas = 1,
        Documentos = 2
    }

    public enum TipoPagoRemesa
    {
        Transferencia = 1,
        Cheque = 2
    }

    public enum TipoNorma
    {
        Remesa = 1,
        Proveedor = 2
    }
}
