/*
 * Builds a portfolio of purchase invoices in two steps. One SQL text returns a flat row set where
 * each invoice, due date, payment and payment return is its own row, tagged by Documento_Tipo. A
 * second method turns those rows into balances: it sums child rows onto invoice rows by Factura_Id
 * and onto due-date rows by Vencimiento_Id. It then stamps every row with the company's active
 * fiscal year that covers its invoice date. The Documento_Tipo codes written into the SQL are the
 * same codes the aggregation compares against, so both must change together.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using System.Collections.Generic;
using System.Linq;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Updates the given rows in place and returns them in input order. A null or empty input
        /// gives a new empty list and skips the fiscal-year lookup. Only invoice and due-date rows
        /// get their amounts and Saldo recomputed. Payment and return rows keep their own amounts,
        /// so the sums below can read them while the loop runs, whatever the row order.
        /// </summary>
        private List<INTERNO_CTU_Cartera_Compras_Modelo> CTU_Cartera_Compras_Rellenar_EjerciciosSaldos(List<INTERNO_CTU_Cartera_Compras_Modelo> _lst_INTERNO_CTU_Cartera_Compras_Modelo, long _lng_idEmpresa)
        {
            List<INTERNO_CTU_Cartera_Compras_Modelo> lst_INTERNO_CTU_Cartera_Compras_Modelo = new List<INTERNO_CTU_Cartera_Compras_Modelo>();
            if (_lst_INTERNO_CTU_Cartera_Compras_Modelo != null &&
                _lst_INTERNO_CTU_Cartera_Compras_Modelo.Count > 0)
            {
                // Loaded once per call for the company, then matched in memory against each row's
                // invoice date.
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresa);
                bool pasa = true;

                foreach (INTERNO_CTU_Cartera_Compras_Modelo mdl_INTERNO_CTU_Cartera_Compras_Modelo in _lst_INTERNO_CTU_Cartera_Compras_Modelo)
                {
                    // Reset for every row; at the end of the iteration it decides whether the row
                    // is copied to the result.
                    pasa = true;

                    // Por si está nulo, o es cero...
                    if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Documento_Tipo == Variables.G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA.Codigo)
                    {
                        // Sums the due-date rows of this invoice. Sum over nullable decimals skips
                        // nulls and gives 0 when nothing matches, and the next check turns that 0
                        // into null. The total is stored on the row but does not enter the invoice
                        // Saldo below.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Importe = _lst_INTERNO_CTU_Cartera_Compras_Modelo.Where(m => m.Factura_Id.Equals(mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Id) && m.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_VENCIMIENTO.Codigo && m.Vencimiento_Importe.HasValue).Sum(m => m.Vencimiento_Importe);
                        // A zero total, whether from no matching rows or from amounts that cancel
                        // out, is stored as null.
                        if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Importe == 0M)
                        {
                            mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Importe = null;
                        }
                        // Payment rows carry the invoice id, so every payment of every due date of
                        // the invoice is included. Return rows have a null Pago_Importe in the
                        // query, so they add nothing here.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe = _lst_INTERNO_CTU_Cartera_Compras_Modelo.Where(m => m.Factura_Id.Equals(mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Id) && m.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_PAGO.Codigo && m.Pago_Importe.HasValue).Sum(m => m.Pago_Importe);
                        if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe == 0M)
                        {
                            mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe = null;
                        }
                        // Same pattern for returns; below, a return is added back to the balance
                        // rather than subtracted.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe = _lst_INTERNO_CTU_Cartera_Compras_Modelo.Where(m => m.Factura_Id.Equals(mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Id) && m.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_DEVOLUCION.Codigo && m.Devolucion_Importe.HasValue).Sum(m => m.Devolucion_Importe);
                        if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe == 0M)
                        {
                            mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe = null;
                        }
                        // Nulls count as zero. Example: total 1000, payments 600 and 300, and one
                        // return of 100 give 1000 - 900 + 100 = 200.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Saldo = (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Importe ?? 0M) - (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe ?? 0M) + (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe ?? 0M);
                    }
                    else if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_VENCIMIENTO.Codigo)
                    {
                        // Payment and return rows carry the id of their own due date, so only that
                        // due date's payments are summed here. The due date's own
                        // Vencimiento_Importe, set by the query, is left as read.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe = _lst_INTERNO_CTU_Cartera_Compras_Modelo.Where(m => m.Vencimiento_Id.Equals(mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Id) && m.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_PAGO.Codigo && m.Pago_Importe.HasValue).Sum(m => m.Pago_Importe);
                        if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe == 0M)
                        {
                            mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe = null;
                        }
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe = _lst_INTERNO_CTU_Cartera_Compras_Modelo.Where(m => m.Vencimiento_Id.Equals(mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Id) && m.Documento_Tipo == Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_DEVOLUCION.Codigo && m.Devolucion_Importe.HasValue).Sum(m => m.Devolucion_Importe);
                        if (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe == 0M)
                        {
                            mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe = null;
                        }
                        // Example: a due amount of 600, a payment of 600 and a return of 100 give
                        // 600 - 600 + 100 = 100 still open.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Saldo = (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Vencimiento_Importe ?? 0M) - (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Pago_Importe ?? 0M) + (mdl_INTERNO_CTU_Cartera_Compras_Modelo.Devolucion_Importe ?? 0M);
                    }
                    // With no fiscal-year list, Ejercicios_Empresa is left as it came in.
                    if (lst_GEN_EjerciciosActivos_Empresa != null)
                    {
                        // Applies to every row type, since each row carries its invoice's
                        // Factura_Fecha. Both period bounds are inclusive, the first covering
                        // period in list order wins if ranges overlap, and a date outside all
                        // periods gives null.
                        mdl_INTERNO_CTU_Cartera_Compras_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Fecha && m.temporadaFechaInicio <= mdl_INTERNO_CTU_Cartera_Compras_Modelo.Factura_Fecha).FirstOrDefault();
                    }
                    if (pasa)
                    {
                        lst_INTERNO_CTU_Cartera_Compras_Modelo.Add(mdl_INTERNO_CTU_Cartera_Compras_Modelo);
                    }
                }
            }
            // Holds the same instances that were passed in, not copies.
            return lst_INTERNO_CTU_Cartera_Compras_Modelo;
        }

        /// <summary>
        /// Four UNION ALL branches give invoice, due-date, payment and return rows under one column
        /// list, and the outer SELECT over P passes them through unchanged. Each branch fills the
        /// ids it lacks with bigint -1 and its amounts with null. This keeps column types aligned
        /// and lets the aggregation above tell the rows apart.
        /// </summary>
        private string CTU_Cartera_Compras_Consulta()
        {
            // Every joined table is filtered on fechaBorrado is null, so deleted records drop out
            // at each level. Because the joins are inner, an invoice without due dates yields only
            // its invoice row. Remittance data is left-joined, so payments outside a remittance
            // still appear with null Remesa columns. Each branch's WHERE ends in an XXXXXXXX_n
            // token after "and", which must be replaced by a condition before the text is valid
            // SQL.
            return @" SELECT Delegacion_Id=P.Delegacion_Id,Delegacion_Codigo=P.Delegacion_Codigo,Delegacion_Descripcion=P.Delegacion_Descripcion,Factura_Id=P.Factura_Id,Factura_Numero=P.Factura_Numero,Factura_Fecha=P.Factura_Fecha,Factura_Importe=P.Factura_Importe,Vencimiento_Id=P.Vencimiento_Id,Vencimiento_Numero=P.Vencimiento_Numero,Vencimiento_Fecha=P.Vencimiento_Fecha,Vencimiento_Importe=P.Vencimiento_Importe,Pago_Id=P.Pago_Id,Pago_Numero=P.Pago_Numero,Pago_Fecha=P.Pago_Fecha,Pago_Importe=P.Pago_Importe,Devolucion_Id=P.Devolucion_Id,Devolucion_Numero=P.Devolucion_Numero,Devolucion_Fecha=P.Devolucion_Fecha,Devolucion_Importe=P.Devolucion_Importe,Remesa_Codigo=P.Remesa_Codigo,Remesa_Importe=P.Remesa_Importe,Documento_Tipo=P.Documento_Tipo,Documento_Estado=P.Documento_Estado FROM 
 (
 SELECT Delegacion_Id=GEN_Delegaciones.id,Delegacion_Codigo=GEN_Delegaciones.codigo,Delegacion_Descripcion=GEN_Delegaciones.descripcion,Factura_Id=COM_FacturasCabecera.id,Factura_Numero=COM_FacturasCabecera.numeroFactura,Factura_Fecha=COM_FacturasCabecera.fecha,Factura_Importe=COM_FacturasCabecera.total,Vencimiento_Id=convert(bigint,'-1'),Vencimiento_Numero= null,Vencimiento_Fecha=null,Vencimiento_Importe=null,Pago_Id=convert(bigint,'-1'),Pago_Numero=null,Pago_Fecha=null,Pago_Importe=null,Devolucion_Id=convert(bigint,'-1'),Devolucion_Numero=null,Devolucion_Fecha=null,Devolucion_Importe=null,Remesa_Codigo=null,Remesa_Importe=null,Documento_Tipo='" + Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA.Codigo + @"',Documento_Estado=COM_FacturasCabecera.estado
              FROM COM_FacturasCabecera INNER JOIN  GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id WHERE COM_FacturasCabecera.fechaBorrado is null and  XXXXXXXX_1 
 UNION ALL 
 SELECT Delegacion_Id=GEN_Delegaciones.id,Delegacion_Codigo=GEN_Delegaciones.codigo,Delegacion_Descripcion=GEN_Delegaciones.descripcion,Factura_Id=COM_FacturasCabecera.id,Factura_Numero=COM_FacturasCabecera.numeroFactura,Factura_Fecha=COM_FacturasCabecera.fecha,Factura_Importe=null,Vencimiento_Id=COM_Vencimientos.id,Vencimiento_Numero=COM_Vencimientos.codigo,Vencimiento_Fecha=COM_Vencimientos.fechaVencimiento,Vencimiento_Importe=COM_Vencimientos.importe,Pago_Id=convert(bigint,'-1'),Pago_Numero=null,Pago_Fecha=null,Pago_Importe=null,Devolucion_Id=convert(bigint,'-1'),Devolucion_Numero=null,Devolucion_Fecha=null,Devolucion_Importe=null,Remesa_Codigo=null,Remesa_Importe=null,Documento_Tipo='" + Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_VENCIMIENTO.Codigo + @"',Documento_Estado=COM_Vencimientos.estado
              FROM COM_FacturasCabecera INNER JOIN  GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id INNER JOIN  COM_Vencimientos ON COM_FacturasCabecera.id=COM_Vencimientos.idFacturaCabecera and COM_Vencimientos.fechaBorrado is null  WHERE COM_FacturasCabecera.fechaBorrado is null and  XXXXXXXX_4 
 UNION ALL 
 SELECT Delegacion_Id=GEN_Delegaciones.id,Delegacion_Codigo=GEN_Delegaciones.codigo,Delegacion_Descripcion=GEN_Delegaciones.descripcion,Factura_Id=COM_FacturasCabecera.id,Factura_Numero=COM_FacturasCabecera.numeroFactura,Factura_Fecha=COM_FacturasCabecera.fecha,Factura_Importe=null,Vencimiento_Id=COM_Vencimientos.id,Vencimiento_Numero=COM_Vencimientos.codigo,Vencimiento_Fecha=COM_Vencimientos.fechaVencimiento,Vencimiento_Importe=null,Pago_Id=COM_Pagos.id,Pago_Numero=COM_Pagos.codigo,Pago_Fecha=COM_Pagos.fecha,Pago_Importe=COM_Pagos.importe,Devolucion_Id=convert(bigint,'-1'),Devolucion_Numero=null,Devolucion_Fecha=null,Devolucion_Importe=null,Remesa_Codigo=COM_RemesasCabecera.codigo,Remesa_Importe=COM_RemesasCabecera.importe,Documento_Tipo='" + Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_PAGO.Codigo + @"',Documento_Estado=COM_Pagos.estado
              FROM COM_FacturasCabecera INNER JOIN  GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id INNER JOIN  COM_Vencimientos ON COM_FacturasCabecera.id=COM_Vencimientos.idFacturaCabecera and COM_Vencimientos.fechaBorrado is null  INNER JOIN  COM_Pagos ON COM_Vencimientos.id=COM_Pagos.idVencimiento and COM_Pagos.fechaBorrado is null  LEFT JOIN  COM_RemesasLinea ON COM_RemesasLinea.id=COM_Pagos.idRemesaLinea and COM_RemesasLinea.fechaBorrado is null  LEFT JOIN  COM_RemesasCabecera ON COM_RemesasCabecera.id=COM_RemesasLinea.idRemesaCabecera and COM_RemesasCabecera.fechaBorrado is null  WHERE COM_FacturasCabecera.fechaBorrado is null and  XXXXXXXX_5 
 UNION ALL 
 SELECT Delegacion_Id=GEN_Delegaciones.id,Delegacion_Codigo=GEN_Delegaciones.codigo,Delegacion_Descripcion=GEN_Delegaciones.descripcion,Factura_Id=COM_FacturasCabecera.id,Factura_Numero=COM_FacturasCabecera.numeroFactura,Factura_Fecha=COM_FacturasCabecera.fecha,Factura_Importe=null,Vencimiento_Id=COM_Vencimientos.id,Vencimiento_Numero=COM_Vencimientos.codigo,Vencimiento_Fecha=COM_Vencimientos.fechaVencimiento,Vencimiento_Importe=null,Pago_Id=COM_Pagos.id,Pago_Numero=COM_Pagos.codigo,Pago_Fecha=COM_Pagos.fecha,Pago_Importe=null,Devolucion_Id=COM_DevolucionesPagos.id,Devolucion_Numero=COM_DevolucionesPagos.codigo,Devolucion_Fecha=COM_DevolucionesPagos.fecha,Devolucion_Importe=COM_DevolucionesPagos.importe,Remesa_Codigo=null,Remesa_Importe=null,Documento_Tipo='" + Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_COMPRA_DEVOLUCION.Codigo + @"',Documento_Estado=COM_DevolucionesPagos.estado
              FROM COM_FacturasCabecera INNER JOIN  GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id INNER JOIN  COM_Vencimientos ON COM_FacturasCabecera.id=COM_Vencimientos.idFacturaCabecera and COM_Vencimientos.fechaBorrado is null  INNER JOIN  COM_Pagos ON COM_Vencimientos.id=COM_Pagos.idVencimiento and COM_Pagos.fechaBorrado is null  INNER JOIN  COM_DevolucionesPagos ON COM_Pagos.id=COM_DevolucionesPagos.idPago and COM_DevolucionesPagos.fechaBorrado is null  WHERE COM_FacturasCabecera.fechaBorrado is null and  XXXXXXXX_6 
 ) AS P 
";
        }
    }
}
