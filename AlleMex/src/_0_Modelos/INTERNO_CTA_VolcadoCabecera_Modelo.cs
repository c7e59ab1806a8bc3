/*
 * Holds one header record together with nine parallel groups of document fields, each group with
 * the same five members. idPredefinidoFichero selects which group counts: DatosAuxiliares compares
 * it with the Id of each known predefined file and copies the matching group into a new
 * INTERNO_CamposListadoAuxiliar_Modelo. Delegacion_Codigo, NumeroDocumento, Entidad_Codigo and
 * Entidad_Descripcion all read through DatosAuxiliares, so they reflect idPredefinidoFichero and
 * the matching group only once both are set. Cuadrado compares the two amount totals, and
 * VolcadoLineas carries the line rows.
 */
using System;
using System.Collections.Generic;

using Selsaro_Aplicacion.General;

using BrireRio;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// The empty constructor sets nothing, so every auto-property starts at its default (0, null or
    /// DateTime.MinValue) until the caller fills it.
    /// </summary>
    public class INTERNO_CTA_VolcadoCabecera_Modelo
    {
        public INTERNO_CTA_VolcadoCabecera_Modelo()
        {

        }
        public long id { get; set; }
        /// <summary>
        /// Drives the branch choice in DatosAuxiliares; left unset it stays 0, which selects a
        /// group only if one of the predefined Ids equals 0.
        /// </summary>
        public long idPredefinidoFichero { get; set; }

        public String PredefinidosFicheros_Codigo { get; set; }
        public String PredefinidosFicheros_Descripcion { get; set; }
        public DateTime? PredefinidosFicheros_FechaBorrado { get; set; }
        public String PredefinidosFicheros
        {
            get
            {
                String sRes = "";

                // Code "A1" with description "Sales" gives "(A1) Sales"; each part is included
                // only when it is non-blank after trimming, and both blank give an empty string
                // rather than null.
                if (PredefinidosFicheros_Codigo != null && PredefinidosFicheros_Codigo.Trim().Length > 0)
                {
                    sRes = "(" + PredefinidosFicheros_Codigo + ") ";
                }
                if (PredefinidosFicheros_Descripcion != null && PredefinidosFicheros_Descripcion.Trim().Length > 0)
                {
                    sRes += PredefinidosFicheros_Descripcion;
                }

                return sRes;
            }
        }

        /// <summary>
        /// Is "" only when idPredefinidoFichero matches no known type; when a type matches, that
        /// group's Delegacion_Codigo is passed through as is, including null.
        /// </summary>
        public String Delegacion_Codigo
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Delegacion_Codigo;
                }

                return sRes;
            }
        }
        public long idDocumentoRelacionado { get; set; }
        public DateTime fecha { get; set; }
        public String GUIDTerminalLiquidacion { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public DateTime? volcado { get; set; }
        
        /// <summary>
        /// First of the nine groups. DatosAuxiliares reads only the group whose predefined file Id
        /// equals idPredefinidoFichero, so values placed in any other group never reach the derived
        /// properties. This group is read for G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.
        /// </summary>
        public long? DatosAuxiliares_FacturasVentas_id { get; set; }
        public String DatosAuxiliares_FacturasVentas_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_FacturasVentas_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_FacturasVentas_Numero_Documento { get; set; }
        public String DatosAuxiliares_FacturasVentas_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read only for G_PREDEFINIDOFICHEROS_COBROS.Id.
        /// </summary>
        public long? DatosAuxiliares_Cobros_id { get; set; }
        public String DatosAuxiliares_Cobros_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_Cobros_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_Cobros_Numero_Documento { get; set; }
        public String DatosAuxiliares_Cobros_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read only for G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id.
        /// </summary>
        public long? DatosAuxiliares_DevolucionesCobros_id { get; set; }
        public String DatosAuxiliares_DevolucionesCobros_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_DevolucionesCobros_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_DevolucionesCobros_Numero_Documento { get; set; }
        public String DatosAuxiliares_DevolucionesCobros_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read for G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id; the group name and the constant
        /// name differ.
        /// </summary>
        public long? DatosAuxiliares_RemesaEfectoVenta_id { get; set; }
        public String DatosAuxiliares_RemesaEfectoVenta_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_RemesaEfectoVenta_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_RemesaEfectoVenta_Numero_Documento { get; set; }
        public String DatosAuxiliares_RemesaEfectoVenta_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read for G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id, again under a different
        /// name from the group.
        /// </summary>
        public long? DatosAuxiliares_CancelacionRemesaEfectoVenta_id { get; set; }
        public String DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_CancelacionRemesaEfectoVenta_Numero_Documento { get; set; }
        public String DatosAuxiliares_CancelacionRemesaEfectoVenta_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read only for G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO.Id.
        /// </summary>
        public long? DatosAuxiliares_FacturasVentasSoloCredito_id { get; set; }
        public String DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_FacturasVentasSoloCredito_Numero_Documento { get; set; }
        public String DatosAuxiliares_FacturasVentasSoloCredito_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read for G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id.
        /// </summary>
        public long? DatosAuxiliares_CobrosPorEfecto_id { get; set; }
        public String DatosAuxiliares_CobrosPorEfecto_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_CobrosPorEfecto_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_CobrosPorEfecto_Numero_Documento { get; set; }
        public String DatosAuxiliares_CobrosPorEfecto_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read only for G_PREDEFINIDOFICHEROS_PAGOS.Id.
        /// </summary>
        public long? DatosAuxiliares_Pagos_id { get; set; }
        public String DatosAuxiliares_Pagos_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_Pagos_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_Pagos_Numero_Documento { get; set; }
        public String DatosAuxiliares_Pagos_Delegacion_Codigo { get; set; }

        /// <summary>
        /// Read only for G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id.
        /// </summary>
        public long? DatosAuxiliares_DevolucionesPagos_id { get; set; }
        public String DatosAuxiliares_DevolucionesPagos_Entidad_Codigo { get; set; }
        public String DatosAuxiliares_DevolucionesPagos_Entidad_Descripcion { get; set; }
        public long? DatosAuxiliares_DevolucionesPagos_Numero_Documento { get; set; }
        public String DatosAuxiliares_DevolucionesPagos_Delegacion_Codigo { get; set; }

        /// <summary>
        /// A new object is built on every read, so edits made to the returned instance are lost on
        /// the next access, and each derived property below builds its own copy. Returns null when
        /// idPredefinidoFichero matches none of the nine Ids.
        /// </summary>
        public INTERNO_CamposListadoAuxiliar_Modelo DatosAuxiliares
        {
            get
            {
                INTERNO_CamposListadoAuxiliar_Modelo iccaRes = null;

                // Tests run in order and the first Equals match wins. For example, when
                // idPredefinidoFichero equals G_PREDEFINIDOFICHEROS_PAGOS.Id and the seven earlier
                // Ids differ from it, the first seven tests fail and the Pagos group is copied.
                if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_FacturasVentas_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_FacturasVentas_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_FacturasVentas_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_FacturasVentas_Numero_Documento;
                    // Tipo records the Id that was matched, so whoever receives the returned
                    // object can tell which group it came from.
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_FacturasVentas_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_COBROS.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_Cobros_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_Cobros_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_Cobros_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_Cobros_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_COBROS.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_Cobros_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_DevolucionesCobros_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_DevolucionesCobros_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_DevolucionesCobros_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_DevolucionesCobros_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_DevolucionesCobros_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_RemesaEfectoVenta_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_RemesaEfectoVenta_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_RemesaEfectoVenta_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_RemesaEfectoVenta_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_RemesaEfectoVenta_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_CancelacionRemesaEfectoVenta_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_CancelacionRemesaEfectoVenta_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_CancelacionRemesaEfectoVenta_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_FacturasVentasSoloCredito_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_FacturasVentasSoloCredito_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_FacturasVentasSoloCredito_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_CobrosPorEfecto_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_CobrosPorEfecto_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_CobrosPorEfecto_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_CobrosPorEfecto_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_CobrosPorEfecto_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_Pagos_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_Pagos_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_Pagos_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_Pagos_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_Pagos_Delegacion_Codigo;
                }
                else if (idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id))
                {
                    iccaRes = new INTERNO_CamposListadoAuxiliar_Modelo();

                    iccaRes.id = DatosAuxiliares_DevolucionesPagos_id;
                    iccaRes.Entidad_Codigo = DatosAuxiliares_DevolucionesPagos_Entidad_Codigo;
                    iccaRes.Entidad_Descripcion = DatosAuxiliares_DevolucionesPagos_Entidad_Descripcion;
                    iccaRes.Numero_Documento = DatosAuxiliares_DevolucionesPagos_Numero_Documento;
                    iccaRes.Tipo = Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id;
                    iccaRes.Delegacion_Codigo = DatosAuxiliares_DevolucionesPagos_Delegacion_Codigo;
                }

                return iccaRes;
            }
        }
        /// <summary>
        /// Falls back to 0 both when no type matches and when the matched group has no
        /// Numero_Documento, so 0 does not say which case occurred. The condition reads
        /// DatosAuxiliares twice, building two objects.
        /// </summary>
        public long NumeroDocumento
        {
            get
            {
                long lRes = 0;

                if (DatosAuxiliares != null && DatosAuxiliares.Numero_Documento.HasValue)
                {
                    lRes = DatosAuxiliares.Numero_Documento.Value;
                }

                return lRes;
            }
        }
        /// <summary>
        /// "" when no type matches; otherwise the matched group's Entidad_Codigo, which may be
        /// null.
        /// </summary>
        public String Entidad_Codigo
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Entidad_Codigo;
                }

                return sRes;
            }
        }
        /// <summary>
        /// Same rule as Entidad_Codigo, applied to the matched group's description.
        /// </summary>
        public String Entidad_Descripcion
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Entidad_Descripcion;
                }

                return sRes;

            }
        }

        /// <summary>
        /// Both totals are nullable; in Cuadrado a missing total counts as not balanced rather than
        /// as zero.
        /// </summary>
        public decimal? Importe_Deber { get; set; }
        public decimal? Importe_Haber { get; set; }

        public Boolean Cuadrado
        {
            get
            {
                Boolean bRes = true;

                // The null checks come before the comparison: 250.00 and 250.00 give true, 250.00
                // and null give false, and both null also give false.
                if (Importe_Deber == null || Importe_Haber == null || Importe_Deber != Importe_Haber)
                {
                    bRes = false;
                }

                return bRes;
            }
        }

        /// <summary>
        /// Not created by the constructor, so it is null until a caller assigns a list and must be
        /// checked before iterating.
        /// </summary>
        public List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> VolcadoLineas { get; set; }
    }
}
