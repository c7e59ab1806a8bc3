/*
 * Builds an unsaved purchase order in memory from a request-for-offer header, as one step of the
 * conversion process run from the P_SolicitudOfertaCabecera process form. The single method copies
 * the header fields and reads the order date and an optional employee from the form's selectors.
 * It looks up three accounting predefined headers by reflection into a library loaded at run time,
 * then clones the first annex, the live top-level lines with their rate and promotion entries and
 * conditions, and their live child lines. The assembled header then goes to the summary routine,
 * which supplies the summary rows and the totals. Every new record carries -1 ids, and any
 * failure, whether reported by the summary routine or thrown, yields null rather than a partial
 * order.
 */
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region PROCESOS

        /// <summary>
        /// Returns a new purchase order header whose records are not yet stored, or null on any
        /// failure, so callers must test for null before saving or showing it. Besides the offer's
        /// own fields it reads the GEN_Empresas, GEN_Delegaciones and MAE_Proveedores navigations
        /// of the offer and its line, rate and condition collections, plus values from the given
        /// exercise. It also reads the date and employee selectors of
        /// g_frm_P_SolicitudOfertaCabecera_Procesos, so that form must be set up first. Nothing
        /// here writes to a database; the ids stay -1 for whatever code saves the result.
        /// </summary>
        private COM_PedidosComprasCabecera Proceso_ConvertirAPedidoCompra_Convertir_SolicitudOferta(COM_SolicitudesOfertaCabecera _mdl_COM_SolicitudesOfertaCabecera,
            GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            // Starts as null so that the catch block and the failed-summary branch both end in a
            // null return without extra code.
            COM_PedidosComprasCabecera l_mdl_COM_PedidosComprasCabecera = null;

            try
            {
                l_mdl_COM_PedidosComprasCabecera = new COM_PedidosComprasCabecera();

                // TABLA PADRE //
                l_mdl_COM_PedidosComprasCabecera.id = -1; // Es un registro nuevo.
                l_mdl_COM_PedidosComprasCabecera.numeroDocumento = -1; // Valor por Defecto.
                l_mdl_COM_PedidosComprasCabecera.observaciones = _mdl_COM_SolicitudesOfertaCabecera.observaciones;
                l_mdl_COM_PedidosComprasCabecera.idDelegacion = _mdl_COM_SolicitudesOfertaCabecera.idDelegacion;
                l_mdl_COM_PedidosComprasCabecera.idEmpresa = _mdl_COM_SolicitudesOfertaCabecera.idEmpresa;
                // The order date comes from the form's date selector as text, not from the offer.
                // ParseExact with the invariant culture treats the slashes as literal slashes on
                // any machine culture. Text that does not match day/month/four-digit-year raises a
                // FormatException, which the catch turns into a null result.
                l_mdl_COM_PedidosComprasCabecera.fecha = DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha,
                    "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Description made of the company code, the exercise year control, the delegation
                // code and the literal suffix "XXXXXXXX", joined by slashes. For example, company
                // code "A", year control "B" and delegation code "C" give "A/B/C/XXXXXXXX". When
                // the exercise is null the middle segment is empty, giving "A//C/XXXXXXXX".
                l_mdl_COM_PedidosComprasCabecera.descripcion = _mdl_COM_SolicitudesOfertaCabecera.GEN_Empresas.codigo + "/" +
                    (_mdl_GEN_EjerciciosActivos_Empresa != null ? _mdl_GEN_EjerciciosActivos_Empresa.anioControl : "") + "/" +
                    _mdl_COM_SolicitudesOfertaCabecera.GEN_Delegaciones.codigo + "/" + "XXXXXXXX";
                // A new order always starts in the open accounting state, whatever state the offer
                // had.
                l_mdl_COM_PedidosComprasCabecera.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                // Supplier, currency, tax header and both discount percentages are taken from the
                // offer unchanged; the totals that depend on them are filled later from the
                // summary result.
                l_mdl_COM_PedidosComprasCabecera.idProveedor = _mdl_COM_SolicitudesOfertaCabecera.idProveedor;
                l_mdl_COM_PedidosComprasCabecera.idMoneda = _mdl_COM_SolicitudesOfertaCabecera.idMoneda;
                l_mdl_COM_PedidosComprasCabecera.idImpuestoCabecera = _mdl_COM_SolicitudesOfertaCabecera.idImpuestoCabecera;
                l_mdl_COM_PedidosComprasCabecera.descuentoProntoPago = _mdl_COM_SolicitudesOfertaCabecera.descuentoProntoPago;
                l_mdl_COM_PedidosComprasCabecera.descuentoFinalFactura = _mdl_COM_SolicitudesOfertaCabecera.descuentoFinalFactura;
                // The employee selector reports -1 when nothing is chosen. Any id above -1
                // overrides the offer's employee; otherwise the offer's own employee is kept. For
                // example, a selected id of 0 still counts as a choice and wins over the offer.
                if (this.g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    l_mdl_COM_PedidosComprasCabecera.idEmpleado = this.g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    l_mdl_COM_PedidosComprasCabecera.idEmpleado = _mdl_COM_SolicitudesOfertaCabecera.idEmpleado;
                }
                // The expected date is always one calendar day after the order date. AddDays rolls
                // over month and year ends, so the last day of a month becomes the first day of
                // the next one.
                DateTime l_dtmFechaPrevista = l_mdl_COM_PedidosComprasCabecera.fecha; l_dtmFechaPrevista = l_dtmFechaPrevista.AddDays(1);
                l_mdl_COM_PedidosComprasCabecera.fechaPrevista = l_dtmFechaPrevista;

                // All totals start at zero. They are replaced only when the summary routine
                // succeeds and returns a non-null amounts object; otherwise they stay zero.
                l_mdl_COM_PedidosComprasCabecera.total_bruto = 0;
                l_mdl_COM_PedidosComprasCabecera.total_descuentoProntoPago = 0;
                l_mdl_COM_PedidosComprasCabecera.total_descuentoFinalFactura = 0;
                l_mdl_COM_PedidosComprasCabecera.total_baseImponible = 0;
                l_mdl_COM_PedidosComprasCabecera.total_impuesto = 0;
                l_mdl_COM_PedidosComprasCabecera.total_recargo = 0;
                l_mdl_COM_PedidosComprasCabecera.total = 0; // Se calcula y asigna posteriormente con la resolucion del Proceso_ImporteImpuestos.

                // Predefinidos //
                System.Reflection.Assembly l_objAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The type is looked up by its namespace-qualified name inside the accounting
                // library just loaded. If the name is not found, GetType returns null and the
                // following CreateInstance throws, which ends in the catch and a null order.
                Type l_objType = l_objAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                // The accounting data class must have a public parameterless constructor for
                // Activator.CreateInstance to build it.
                object l_objClase = Activator.CreateInstance(l_objType);
                // The procedure that returns the default predefined header is non-public, so it is
                // located by name with the NonPublic and Instance binding flags. If the name does
                // not match, GetMethod returns null and the Invoke call below throws into the
                // catch.
                System.Reflection.MethodInfo l_objGetProperties_Procedimiento
                    = l_objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO,
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The procedure takes exactly one argument, the predefined-file id, here the one
                // for purchase orders.
                object[] l_objparametros = new object[] {
                        Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id // Siempre en Parametros[0].
                    };
                // Any exception raised inside the invoked procedure arrives wrapped in a
                // TargetInvocationException and is handled by the outer catch. A null return casts
                // cleanly, while an object of another type raises InvalidCastException.
                CTA_PredefinidosCabeceras l_mdl_CTA_PredefinidosCabeceras_Pedido = (CTA_PredefinidosCabeceras)l_objGetProperties_Procedimiento.Invoke(l_objClase, l_objparametros);
                // The default header is accepted only if it exists and its predefined-file id is
                // set and equal to the id that was asked for. A header bound to a different file
                // kind, or to none, is rejected.
                if (l_mdl_CTA_PredefinidosCabeceras_Pedido != null && l_mdl_CTA_PredefinidosCabeceras_Pedido.idPredefinidoFichero.HasValue
                    && l_mdl_CTA_PredefinidosCabeceras_Pedido.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id))
                {
                    // The order keeps only the id of the accepted predefined header, not the
                    // header model itself.
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = l_mdl_CTA_PredefinidosCabeceras_Pedido.id;
                }
                else
                {
                    // Without a matching default the field is left empty rather than failing the
                    // conversion.
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = null;
                }
                // Second lookup, same steps as the first but with the cancelled-purchase-order
                // file id. Loading the same path again returns the assembly already loaded, and a
                // fresh instance of the data class is created for this call.
                l_objAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                l_objType = l_objAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                l_objClase = Activator.CreateInstance(l_objType);
                l_objGetProperties_Procedimiento
                    = l_objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO,
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                l_objparametros = new object[] {
                        Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id // Siempre en Parametros[0].
                    };

                // Same cast and exception behaviour as the first lookup.
                CTA_PredefinidosCabeceras l_mdl_CTA_PredefinidosCabeceras_Cancelacion = (CTA_PredefinidosCabeceras)l_objGetProperties_Procedimiento.Invoke(l_objClase, l_objparametros);
                // Same acceptance rule as before, now compared against the cancelled-order file
                // id.
                if (l_mdl_CTA_PredefinidosCabeceras_Cancelacion != null && l_mdl_CTA_PredefinidosCabeceras_Cancelacion.idPredefinidoFichero.HasValue
                    && l_mdl_CTA_PredefinidosCabeceras_Cancelacion.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id))
                {
                    // On a match only the id of the cancellation header is stored on the order.
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = l_mdl_CTA_PredefinidosCabeceras_Cancelacion.id;
                }
                else
                {
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = null;
                }
                // Third lookup with the annulled-purchase-order file id, repeating the load,
                // instance and method steps once more.
                l_objAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                l_objType = l_objAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                l_objClase = Activator.CreateInstance(l_objType);
                l_objGetProperties_Procedimiento
                    = l_objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO,
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                l_objparametros = new object[] {
                        Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id // Siempre en Parametros[0].
                    };
                // Same cast and exception behaviour as the earlier lookups.
                CTA_PredefinidosCabeceras l_mdl_CTA_PredefinidosCabeceras_Anulacion = (CTA_PredefinidosCabeceras)l_objGetProperties_Procedimiento.Invoke(l_objClase, l_objparametros);
                // Accepted only when the returned header belongs to the annulled-order file id.
                if (l_mdl_CTA_PredefinidosCabeceras_Anulacion != null && l_mdl_CTA_PredefinidosCabeceras_Anulacion.idPredefinidoFichero.HasValue
                    && l_mdl_CTA_PredefinidosCabeceras_Anulacion.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id))
                {
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = l_mdl_CTA_PredefinidosCabeceras_Anulacion.id;
                }
                else
                {
                    l_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = null;
                }

                // Surcharge applies only when both the active exercise and the offer's supplier
                // have the flag set to true. Any null or false on either side gives false. For
                // example, exercise true with supplier null gives false.
                if (_mdl_GEN_EjerciciosActivos_Empresa.recargo.HasValue && _mdl_GEN_EjerciciosActivos_Empresa.recargo.Value
                    && _mdl_COM_SolicitudesOfertaCabecera.MAE_Proveedores.recargo.HasValue && _mdl_COM_SolicitudesOfertaCabecera.MAE_Proveedores.recargo.Value)
                {
                    l_mdl_COM_PedidosComprasCabecera.recargo = true;
                }
                else
                {
                    l_mdl_COM_PedidosComprasCabecera.recargo = false;
                }
                // The pending situation code is stored as text and parsed to an integer here; a
                // non-numeric code throws into the catch.
                l_mdl_COM_PedidosComprasCabecera.situacion = System.Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);
                // Automatic authorisation follows the exercise setting; an unset setting means the
                // order starts unauthorised.
                if (_mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico.HasValue)
                {
                    l_mdl_COM_PedidosComprasCabecera.autorizado = _mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico.Value;
                }
                else
                {
                    l_mdl_COM_PedidosComprasCabecera.autorizado = false;
                }
                // A new order has no guid yet and is not marked as deleted.
                l_mdl_COM_PedidosComprasCabecera.guid = null;
                l_mdl_COM_PedidosComprasCabecera.fechaBorrado = null;

                // COM_PedidosComprasCabecera_Anexos (solo el primero) //
                if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos.Count > 0)
                {
                    // Only the first annex of the offer is carried over; any further annexes are
                    // ignored. The Count check above guarantees FirstOrDefault returns a record
                    // here.
                    COM_SolicitudesOfertaCabecera_Anexos l_mdl_COM_SolicitudesOfertaCabecera_Anexos = _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault();

                    // The annex list is created only when the offer has at least one annex;
                    // otherwise this property is not assigned here.
                    l_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Anexos = new List<COM_PedidosComprasCabecera_Anexos>();
                    COM_PedidosComprasCabecera_Anexos l_mdl_COM_PedidosCabecera_Anexos = new COM_PedidosComprasCabecera_Anexos();
                    // The annex gets the same -1 markers as the header, both for its own id and
                    // for its link to the order.
                    l_mdl_COM_PedidosCabecera_Anexos.id = -1; // Es un registro nuevo.
                    l_mdl_COM_PedidosCabecera_Anexos.idPedidoCompraCabecera = -1; // Valor por Defecto.
                    // Every annex text field is copied as is, with no trimming or defaulting.
                    l_mdl_COM_PedidosCabecera_Anexos.suOferta = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.suOferta;
                    l_mdl_COM_PedidosCabecera_Anexos.plazoEntrega = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.plazoEntrega;
                    l_mdl_COM_PedidosCabecera_Anexos.transporte = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.transporte;
                    l_mdl_COM_PedidosCabecera_Anexos.condicionesEspeciales = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.condicionesEspeciales;
                    l_mdl_COM_PedidosCabecera_Anexos.puntoDestino = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.puntoDestino;
                    l_mdl_COM_PedidosCabecera_Anexos.documentacion = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.documentacion;
                    l_mdl_COM_PedidosCabecera_Anexos.descuentos = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.descuentos;
                    l_mdl_COM_PedidosCabecera_Anexos.atencionDe = l_mdl_COM_SolicitudesOfertaCabecera_Anexos.atencionDe;

                    // The list always ends up holding exactly one annex.
                    l_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Anexos.Add(l_mdl_COM_PedidosCabecera_Anexos);
                }

                // COM_PedidosComprasLineas //
                if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas.Count > 0)
                {
                    // The line list is created only when the offer has lines. If every line is
                    // deleted, the list is still created but stays empty.
                    l_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas = new List<COM_PedidosComprasLineas>();
                    // Only top-level offer lines, those without a parent line, are walked here.
                    // Child lines are picked up later under their parent.
                    foreach (COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLinea in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas
                        .Where(m => m.idSolicitudOfertaLinea_Padre == null))
                    {
                        // Lines with a deletion date are skipped, so they never reach the order.
                        if (!_mdl_COM_SolicitudesOfertaLinea.fechaBorrado.HasValue)
                        {
                            COM_PedidosComprasLineas l_mdl_COM_PedidosComprasLineas = new COM_PedidosComprasLineas();
                            l_mdl_COM_PedidosComprasLineas.id = -1; // Es un registro nuevo.
                            l_mdl_COM_PedidosComprasLineas.idPedidoCompraCabecera = -1; // Valor por defecto.
                            // Each order line gets the default purchase-type record, looked up
                            // once per line after parsing the purchase type code to an integer.
                            l_mdl_COM_PedidosComprasLineas.idTipoCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(Int32.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo)).id;
                            l_mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = _mdl_COM_SolicitudesOfertaLinea.idProveedorCodigoArticuloProveedor;
                            l_mdl_COM_PedidosComprasLineas.idArticulo = _mdl_COM_SolicitudesOfertaLinea.idArticulo;
                            l_mdl_COM_PedidosComprasLineas.numeroLinea = _mdl_COM_SolicitudesOfertaLinea.numeroLinea;
                            l_mdl_COM_PedidosComprasLineas.idAlmacen = _mdl_COM_SolicitudesOfertaLinea.idAlmacen;
                            l_mdl_COM_PedidosComprasLineas.idUbicacion = _mdl_COM_SolicitudesOfertaLinea.idUbicacion;
                            l_mdl_COM_PedidosComprasLineas.cantidad = _mdl_COM_SolicitudesOfertaLinea.cantidad;
                            l_mdl_COM_PedidosComprasLineas.idEmbalaje = _mdl_COM_SolicitudesOfertaLinea.idEmbalaje;
                            l_mdl_COM_PedidosComprasLineas.relacion = _mdl_COM_SolicitudesOfertaLinea.relacion;
                            l_mdl_COM_PedidosComprasLineas.operacion = _mdl_COM_SolicitudesOfertaLinea.operacion;
                            l_mdl_COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _mdl_COM_SolicitudesOfertaLinea.segundaUnidad_Precio_Cantidad_SegundaUnidad;
                            l_mdl_COM_PedidosComprasLineas.segundaUnidad_relacion = _mdl_COM_SolicitudesOfertaLinea.segundaUnidad_relacion;
                            l_mdl_COM_PedidosComprasLineas.segundaUnidad_idEmbalaje = _mdl_COM_SolicitudesOfertaLinea.segundaUnidad_idEmbalaje;
                            l_mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = _mdl_COM_SolicitudesOfertaLinea.segundaUnidad_cantidad;
                            l_mdl_COM_PedidosComprasLineas.idNomenclaturaPrecio = _mdl_COM_SolicitudesOfertaLinea.idNomenclaturaPrecio;
                            // Price, rounding, general discount and line amount are copied from
                            // the offer, not recalculated here.
                            l_mdl_COM_PedidosComprasLineas.precio = _mdl_COM_SolicitudesOfertaLinea.precio;
                            l_mdl_COM_PedidosComprasLineas.numeroRedondeo = _mdl_COM_SolicitudesOfertaLinea.numeroRedondeo;
                            l_mdl_COM_PedidosComprasLineas.descuentoGeneral = _mdl_COM_SolicitudesOfertaLinea.descuentoGeneral;
                            l_mdl_COM_PedidosComprasLineas.importe = _mdl_COM_SolicitudesOfertaLinea.importe;
                            l_mdl_COM_PedidosComprasLineas.idImpuestoTipo = _mdl_COM_SolicitudesOfertaLinea.idImpuestoTipo;
                            // Top-level lines have no parent in the order either.
                            l_mdl_COM_PedidosComprasLineas.idPedidoCompraLinea_Padre = null;
                            // The snapshot of the article's main packaging is copied field by
                            // field so the line keeps the packaging data it was quoted with.
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_idEmbalaje;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_relacion;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_operacion;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_precio;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_segundaUnidad_relacion;
                            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _mdl_COM_SolicitudesOfertaLinea.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                            // Because deleted lines were filtered out above, this always copies a
                            // null deletion date.
                            l_mdl_COM_PedidosComprasLineas.fechaBorrado = _mdl_COM_SolicitudesOfertaLinea.fechaBorrado;
                            // Every rate or promotion entry of the line is copied, including those
                            // flagged as disabled or not applied; their flags travel with them.
                            // Lines without entries leave this collection unassigned.
                            if (_mdl_COM_SolicitudesOfertaLinea.COM_SolicitudesOfertaLineas_TarifasPromociones != null && _mdl_COM_SolicitudesOfertaLinea.COM_SolicitudesOfertaLineas_TarifasPromociones.Count > 0)
                            {
                                l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas_TarifasPromociones = new List<COM_PedidosComprasLineas_TarifasPromociones>();
                                foreach (COM_SolicitudesOfertaLineas_TarifasPromociones _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones in _mdl_COM_SolicitudesOfertaLinea.COM_SolicitudesOfertaLineas_TarifasPromociones)
                                {
                                    COM_PedidosComprasLineas_TarifasPromociones l_mdl_COM_PedidosComprasLineas_TarifasPromociones = new COM_PedidosComprasLineas_TarifasPromociones();
                                    // Each copied entry is a new record with -1 for both its own
                                    // id and its link to the order line.
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.id = -1; // Es un registro nuevo.
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea = -1; // Valor por Defecto.
                                    // Discounts, increment, fixed or dynamic price and the A/B
                                    // quantity fields are copied one to one, so the entry keeps
                                    // the same values it had on the offer.
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.codigo = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.codigo;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descripcion = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descripcion;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_1 = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_1;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_2 = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_2;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_3 = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_3;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_4 = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_4;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_5 = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_5;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.incremento = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.incremento;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.numeroRedondeo = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.numeroRedondeo;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.tipo = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.tipo;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.precioFijoDinamico = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.precioFijoDinamico;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.precio = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.precio;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.idNomenclaturaPrecio;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuentoMoneda = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuentoMoneda;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_A = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_A;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_B = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_B;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Porcentaje = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Porcentaje;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idArticulo;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idEmbalaje;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cancelado = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cancelado;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.orden = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.orden;
                                    // The stored error message and the disabled, not-applied and
                                    // applied-on-line flags are copied as well, so an entry keeps
                                    // its previous state.
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.mensaje_Error = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.mensaje_Error;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.desactivado = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.desactivado;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.noAplicarTarifa = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.noAplicarTarifa;
                                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.aplicadaEnLinea = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.aplicadaEnLinea;
                                    // Conditions are cloned only when the source entry has at
                                    // least one.
                                    if (_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes != null
                                        && _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Count > 0)
                                    {
                                        l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new List<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes>();
                                        foreach (COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes in _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes)
                                        {
                                            COM_PedidosComprasLineas_TarifasPromociones_Condicionantes l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();
                                            // Conditions also start with -1 ids and a -1 link to
                                            // their rate entry.
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.id = -1; // Es un registro nuevo.
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion = -1; // Valor por Defecto.
                                            // Quantity and amount ranges, with their from and to
                                            // operators and the and/or joiner, are copied
                                            // unchanged.
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador;
                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor;

                                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Add(l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes);
                                        }
                                    }
                                    else
                                    {
                                        // An entry whose source has no conditions gets a null
                                        // condition list rather than an empty one.
                                        l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = null;
                                    }

                                    // The entry is attached to the order line only after its
                                    // conditions are in place.
                                    l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas_TarifasPromociones.Add(l_mdl_COM_PedidosComprasLineas_TarifasPromociones);
                                }
                            }
                            // Child lines are found by matching their parent id to this top-level
                            // line's id within the same offer. Children of a deleted parent are
                            // never reached, because the parent is skipped first.
                            List<COM_SolicitudesOfertaLineas> l_mdl_COM_SolicitudesOfertaLineas = _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas
                                            .Where(m => m.idSolicitudOfertaLinea_Padre == _mdl_COM_SolicitudesOfertaLinea.id).ToList();
                            if (l_mdl_COM_SolicitudesOfertaLineas != null && l_mdl_COM_SolicitudesOfertaLineas.Count > 0)
                            {
                                // The child collection is created only when at least one child
                                // exists, even if all of them later turn out to be deleted.
                                l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 = new List<COM_PedidosComprasLineas>();

                                foreach (COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas1 in l_mdl_COM_SolicitudesOfertaLineas)
                                {
                                    // Deleted child lines are skipped in the same way as top-level
                                    // lines.
                                    if (!_mdl_COM_SolicitudesOfertaLineas1.fechaBorrado.HasValue)
                                    {
                                        COM_PedidosComprasLineas l_mdl_COM_PedidosComprasLineas_Derivados = new COM_PedidosComprasLineas();
                                        l_mdl_COM_PedidosComprasLineas_Derivados.id = -1; // Es un registro nuevo.
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idPedidoCompraCabecera = -1; // Valor por defecto.
                                        // Child lines get the same default purchase-type lookup as
                                        // their parent.
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idTipoCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(Int32.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo)).id;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idProveedorCodigoArticuloProveedor = _mdl_COM_SolicitudesOfertaLineas1.idProveedorCodigoArticuloProveedor;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idArticulo = _mdl_COM_SolicitudesOfertaLineas1.idArticulo;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.numeroLinea = _mdl_COM_SolicitudesOfertaLineas1.numeroLinea;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idAlmacen = _mdl_COM_SolicitudesOfertaLineas1.idAlmacen;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idUbicacion = _mdl_COM_SolicitudesOfertaLineas1.idUbicacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.cantidad = _mdl_COM_SolicitudesOfertaLineas1.cantidad;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idEmbalaje = _mdl_COM_SolicitudesOfertaLineas1.idEmbalaje;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.relacion = _mdl_COM_SolicitudesOfertaLineas1.relacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.operacion = _mdl_COM_SolicitudesOfertaLineas1.operacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.segundaUnidad_Precio_Cantidad_SegundaUnidad = _mdl_COM_SolicitudesOfertaLineas1.segundaUnidad_Precio_Cantidad_SegundaUnidad;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.segundaUnidad_relacion = _mdl_COM_SolicitudesOfertaLineas1.segundaUnidad_relacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.segundaUnidad_idEmbalaje = _mdl_COM_SolicitudesOfertaLineas1.segundaUnidad_idEmbalaje;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.segundaUnidad_cantidad = _mdl_COM_SolicitudesOfertaLineas1.segundaUnidad_cantidad;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idNomenclaturaPrecio = _mdl_COM_SolicitudesOfertaLineas1.idNomenclaturaPrecio;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.precio = _mdl_COM_SolicitudesOfertaLineas1.precio;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.numeroRedondeo = _mdl_COM_SolicitudesOfertaLineas1.numeroRedondeo;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.descuentoGeneral = _mdl_COM_SolicitudesOfertaLineas1.descuentoGeneral;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.importe = _mdl_COM_SolicitudesOfertaLineas1.importe;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idImpuestoTipo = _mdl_COM_SolicitudesOfertaLineas1.idImpuestoTipo;
                                        // The parent id is left null; the link to the parent is
                                        // expressed only by placing the child in the parent's
                                        // child collection. Child lines copy no rate or promotion
                                        // entries.
                                        l_mdl_COM_PedidosComprasLineas_Derivados.idPedidoCompraLinea_Padre = null;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_idEmbalaje = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_idEmbalaje;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_relacion = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_relacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_operacion = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_operacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_precio = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_precio;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_segundaUnidad_relacion = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_segundaUnidad_relacion;
                                        l_mdl_COM_PedidosComprasLineas_Derivados.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _mdl_COM_SolicitudesOfertaLineas1.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                                        // Because deleted children are filtered out above, this is
                                        // always null.
                                        l_mdl_COM_PedidosComprasLineas_Derivados.fechaBorrado = _mdl_COM_SolicitudesOfertaLineas1.fechaBorrado;

                                        // Only one level of children is copied; children of child
                                        // lines are not looked up.
                                        l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.Add(l_mdl_COM_PedidosComprasLineas_Derivados);
                                    }
                                }
                            }

                            // The top-level line is added only after its rate entries and children
                            // are attached.
                            l_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas.Add(l_mdl_COM_PedidosComprasLineas);
                        }
                    }
                }

                // COM_PedidosComprasCabecera_Resumen //
                INTERNO_ValorDevuelto_Modelo l_mdl_GEN_ValorDevuelto
                    = Proceso_ConvertirAPedidoCompra_PedidoCompraCabecera_Resumen_AGrabar(l_mdl_COM_PedidosComprasCabecera);
                if (l_mdl_GEN_ValorDevuelto.TodoCorrecto)
                {
                    // On success the main result object is the list of summary rows, cast
                    // directly; an object of another type throws into the catch.
                    l_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Resumen = (List<COM_PedidosComprasCabecera_Resumen>)l_mdl_GEN_ValorDevuelto.Objeto;
                    // The first auxiliary object carries the calculated amounts and taxes used for
                    // the totals.
                    Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo l_mdl_ImporteImpuestos
                        = (Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo)l_mdl_GEN_ValorDevuelto.Objeto_Auxiliar_1;
                    // Without the amounts object the summary rows are still attached, but every
                    // total stays at zero.
                    if (l_mdl_ImporteImpuestos != null)
                    {
                        // Gross amount, both calculated discounts, taxable base, tax, surcharge
                        // and final total are all taken from the summary result.
                        l_mdl_COM_PedidosComprasCabecera.total_bruto = l_mdl_ImporteImpuestos.Bruto;
                        l_mdl_COM_PedidosComprasCabecera.total_descuentoProntoPago = l_mdl_ImporteImpuestos.DescuentoProntoPago_Calculado;
                        l_mdl_COM_PedidosComprasCabecera.total_descuentoFinalFactura = l_mdl_ImporteImpuestos.DescuentoFacturaFinal_Calculado;
                        l_mdl_COM_PedidosComprasCabecera.total_baseImponible = l_mdl_ImporteImpuestos.BaseImponible;
                        l_mdl_COM_PedidosComprasCabecera.total_impuesto = l_mdl_ImporteImpuestos.Impuesto_Calculado;
                        l_mdl_COM_PedidosComprasCabecera.total_recargo = l_mdl_ImporteImpuestos.Recargo_Calculado;
                        l_mdl_COM_PedidosComprasCabecera.total = l_mdl_ImporteImpuestos.Total;
                    }
                }
                else
                {
                    // A failed summary discards the whole order that was built, so the caller gets
                    // null instead of an order without a summary.
                    l_mdl_COM_PedidosComprasCabecera = null;
                }
            }
            catch (Exception _ex)
            {
                // The exception is logged with an empty first argument and the controller and
                // method name as its location.
                Control_Errores.Errores_Log("", _ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_Convertir_SolicitudOferta");
                // Any exception, from date parsing, reflection, casts or a missing navigation,
                // ends in a null result.
                l_mdl_COM_PedidosComprasCabecera = null;
            }

            // Either a complete unsaved order with -1 ids or null.
            return l_mdl_COM_PedidosComprasCabecera;
        }
        #endregion PROCESOS
    }
}
