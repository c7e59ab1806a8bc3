/*
 * Turns the coded fields of a remittance header (COM_RemesasCabecera) into text for listings. The
 * capture-type, state, payment-type and date-norm labels each start from a default and switch only
 * when the stored value equals one of a few known values, so any other value shows the default.
 * Related entities are flattened into Codigo, Descripcion and FechaBorrado properties that are set
 * from outside, and each entity gets a "(code) description" alias. The fiscal year id and text are
 * read from the attached GEN_EjerciciosActivos_Empresa.
 */
using System;
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._0_Modelos {
    public class INTERNO_COM_RemesasCabecera_Listado_Modelo : BrireRio.COM_RemesasCabecera {
        public string TipoCaptura_Texto {
            get {
                // Because this default is kept, any tipoCaptura other than Fechas or Documentos
                // reads as "Manual".
                var valor = "Manual";
                if (this.tipoCaptura.Equals((int)TipoCaptura.Fechas)) {
                    valor = "Fechas";
                } else if (this.tipoCaptura.Equals((int)TipoCaptura.Documentos)) {
                    valor = "Documentos";
                }
                return valor;
            }
        }

        public string Estado_Texto {
            get {
                // Only the CERRADO and VOLCADO codes replace this default, so any other estado,
                // unknown ones included, shows the open-state text.
                var valor = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
                if (this.estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO)) {
                    valor = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                } else if (this.estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO)) {
                    valor = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO;
                }
                return valor;
            }
        }

        public string TipoPago_Texto {
            get {
                // A null tipoPago gives "Ninguna", and so does a value matching neither
                // Transferencia (shown as "Orden bancaria") nor Cheque.
                var valor = "Ninguna";
                if (this.tipoPago.HasValue) {
                    if (this.tipoPago.Value.Equals((int)TipoPagoRemesa.Transferencia)) {
                        valor = "Orden bancaria";
                    } else if (this.tipoPago.Value.Equals((int)TipoPagoRemesa.Cheque)) {
                        valor = "Cheque";
                    }
                }
                return valor;
            }
        }

        public string TipoFecha_Texto {
            get {
                // Only a norma_TipoFecha equal to TipoNorma.Remesa gives "Cabecera de remesa";
                // every other value keeps "Fecha del Vencimiento".
                var valor = "Fecha del Vencimiento";
                if (this.norma_TipoFecha.Equals((int)TipoNorma.Remesa)) {
                    valor = "Cabecera de remesa";
                }
                return valor;
            }
        }

        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Alias para trabajar con Empresa en listados
        /// </summary>
        public string Empresa {
            // Joins "(code) " and the description, skipping any part that is null or whitespace.
            // With both parts missing the column is empty, because there is no fallback text.
            get {
                String valor = "";
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0) {
                    valor = "(" + this.Empresa_Codigo + ") ";
                }
                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0) {
                    valor += this.Empresa_Descripcion;
                }
                return valor;
            }
        }

        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        /// <summary>
        /// Alias para trabajar con Delegacion en listados
        /// </summary>
        public string Delegacion {
            // Same composition as Empresa; e.g. code D1 with description Centro gives "(D1)
            // Centro".
            get {
                String valor = "";
                if (this.Delegacion_Codigo != null && this.Delegacion_Codigo.Trim().Length > 0) {
                    valor = "(" + this.Delegacion_Codigo + ") ";
                }
                if (this.Delegacion_Descripcion != null && this.Delegacion_Descripcion.Trim().Length > 0) {
                    valor += this.Delegacion_Descripcion;
                }
                return valor;
            }
        }

        public string Tesoreria_Codigo { get; set; }
        public string Tesoreria_Descripcion { get; set; }
        public DateTime? Tesoreria_FechaBorrado { get; set; }
        /// <summary>
        /// Alias para trabajar con Tesoreria en listados
        /// </summary>
        public string Tesoreria {
            // Same rule again: a code with no description leaves a trailing space, e.g. "(T2) ".
            get {
                String valor = "";
                if (this.Tesoreria_Codigo != null && this.Tesoreria_Codigo.Trim().Length > 0) {
                    valor = "(" + this.Tesoreria_Codigo + ") ";
                }
                if (this.Tesoreria_Descripcion != null && this.Tesoreria_Descripcion.Trim().Length > 0) {
                    valor += this.Tesoreria_Descripcion;
                }
                return valor;
            }
        }

        public string PredefinidoCabecera_Remesa_Codigo { get; set; }
        public string PredefinidoCabecera_Remesa_Descripcion { get; set; }
        public DateTime? PredefinidoCabecera_Remesa_FechaBorrado { get; set; }
        /// <summary>
        /// Alias para trabajar con PredefinidoCabecera_Remesa en listados
        /// </summary>
        public string PredefinidoCabecera_Remesa {
            // Same "(code) description" composition, built from the remittance predefined-header
            // pair.
            get {
                String valor = "";
                if (this.PredefinidoCabecera_Remesa_Codigo != null && this.PredefinidoCabecera_Remesa_Codigo.Trim().Length > 0) {
                    valor = "(" + this.PredefinidoCabecera_Remesa_Codigo + ") ";
                }
                if (this.PredefinidoCabecera_Remesa_Descripcion != null && this.PredefinidoCabecera_Remesa_Descripcion.Trim().Length > 0) {
                    valor += this.PredefinidoCabecera_Remesa_Descripcion;
                }
                return valor;
            }
        }

        public string PredefinidoCabecera_PagoManual_Codigo { get; set; }
        public string PredefinidoCabecera_PagoManual_Descripcion { get; set; }
        public DateTime? PredefinidoCabecera_PagoManual_FechaBorrado { get; set; }
        /// <summary>
        /// Alias para trabajar con PredefinidoCabecera_PagoManual en listados
        /// </summary>
        public string PredefinidoCabecera_PagoManual {
            // Same composition for the manual-payment predefined header; with both parts empty it
            // returns "".
            get {
                String valor = "";
                if (this.PredefinidoCabecera_PagoManual_Codigo != null && this.PredefinidoCabecera_PagoManual_Codigo.Trim().Length > 0) {
                    valor = "(" + this.PredefinidoCabecera_PagoManual_Codigo + ") ";
                }
                if (this.PredefinidoCabecera_PagoManual_Descripcion != null && this.PredefinidoCabecera_PagoManual_Descripcion.Trim().Length > 0) {
                    valor += this.PredefinidoCabecera_PagoManual_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Both idEjercicio and Ejercicio read from this entry and fall back to fixed values when
        /// it is null.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        public Int64 idEjercicio {
            get {
                // -1 is returned when no year entry is attached; otherwise the entry's own id is
                // returned.
                Int64 valor = -1;
                if (this.Ejercicios_Empresa != null) {
                    valor = this.Ejercicios_Empresa.id;
                }

                return valor;
            }
        }

        public String Ejercicio {
            get {
                // Returns an empty string when no year entry is attached; otherwise it returns
                // that entry's anioControl text.
                String valor = "";
                if (this.Ejercicios_Empresa != null) {
                    valor = this.Ejercicios_Empresa.anioControl;
                }

                return valor;
            }
        }
    }
}
