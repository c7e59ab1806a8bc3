/*
 * Extends the CTA_Inmovilizados record with read-only derived values. It converts numeroOrden to a
 * long, and maps naturaleza, the amortization flags and tipoCalculoAmortizar to description texts
 * held in Variables and Variables_Contabilidad constants. It also builds "(code)description"
 * labels for related records. Each related record is stored as a settable triple of code,
 * description and deletion date that a caller fills in; its label getter reads only the code and
 * description. Every getter recomputes its value on each read and keeps no state of its own.
 */
using Selsaro_Aplicacion.General;
using AlleMex.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_Inmovilizados_Listado_Modelo : CTA_Inmovilizados
    {
        public INTERNO_CTA_Inmovilizados_Listado_Modelo() : base()
        {
        }
        /// <summary>
        /// Same rule as the other _Long getters: 0 unless Funciones.IsNumeric accepts numeroOrden,
        /// else long.Parse of it. An accepted "007" yields 7.
        /// </summary>
        public long numeroOrden_Long
        {
            get
            {
                long valor = 0;
                if (Funciones.IsNumeric(this.numeroOrden))
                {
                    valor = long.Parse(this.numeroOrden);
                }
                return valor;
            }
        }

        /// <summary>
        /// Compares the string form of naturaleza with the Codigo of the ESTABLECIMIENTO,
        /// INMATERIAL and ENCURSO constants, in that order, and the first match wins. Any other
        /// value, including one matching no constant at all, falls through to the MATERIAL
        /// description. Adding a new nature therefore needs its own branch before the else, or it
        /// will show as material.
        /// </summary>
        public string Naturaleza_Texto
        {
            get
            {
                string valor = "";
                if (this.naturaleza.ToString().Equals(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Codigo))
                {
                    valor = Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Descripcion;
                }
                else if (this.naturaleza.ToString().Equals(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Codigo))
                {
                    valor = Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Descripcion;
                }
                else if (this.naturaleza.ToString().Equals(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Codigo))
                {
                    valor = Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Descripcion;
                }
                else
                {
                    valor = Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Precedence matters here. A finished amortization shows the AMORTIZADO text even when
        /// noAmortizar is also true. A null noAmortizar counts as false, so an asset with neither
        /// flag set shows the AMORTIZAR text.
        /// </summary>
        public string Activo_Texto
        {
            get
            {
                string valor = "";
                if(this.amortizadoTerminado)
                {
                    valor = Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZADO;
                }
                else if(this.noAmortizar.HasValue && this.noAmortizar.Value)
                {
                    valor = Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR;
                }
                else
                {
                    valor = Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZAR;
                }
                return valor;
            }
        }

        /// <summary>
        /// Matches tipoCalculoAmortizar against the ANYO and then the MES codes. Every other value,
        /// not only the day code, is shown with the DIA description.
        /// </summary>
        public string TipoCalculoAmortizar_Texto
        {
            get
            {
                string valor = "";
                if (this.tipoCalculoAmortizar.Equals(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO.Codigo))
                {
                    valor = Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO.Descripcion;
                }
                else if (this.tipoCalculoAmortizar.Equals(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_MES.Codigo))
                {
                    valor = Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_MES.Descripcion;
                }
                else
                {
                    valor = Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_DIA.Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Code, description and deletion date of the linked delegacion. The deletion date is
        /// carried along, but the Delegacion label ignores it.
        /// </summary>
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public System.DateTime? Delegacion_FechaBorrado { get; set; }
        /// <summary>
        /// Builds "(code)" and then appends the description with no separator. Code 02 with
        /// description Centro gives "(02)Centro", code only gives "(02)", description only gives
        /// "Centro", and both missing gives "". The labels below follow the same rules.
        /// </summary>
        public string Delegacion
        {
            get
            {
                string valor = "";
                // Trim is used only for the emptiness test, so whitespace-only values are skipped,
                // while non-blank values are appended untrimmed.
                if (this.Delegacion_Codigo != null && this.Delegacion_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Delegacion_Codigo + ")";
                }
                if (this.Delegacion_Descripcion != null && this.Delegacion_Descripcion.Trim().Length > 0)
                {
                    valor += this.Delegacion_Descripcion;
                }
                return valor;
            }
        }

        public string FacturaCompraCabecera_NumeroFactura { get; set; }

        /// <summary>
        /// Triple for the fixed-asset ledger account, composed into Mayor_CuentaInmovilizado the
        /// same way as Delegacion.
        /// </summary>
        public string Mayor_CuentaInmovilizado_Codigo { get; set; }
        public string Mayor_CuentaInmovilizado_Descripcion { get; set; }
        public System.DateTime? Mayor_CuentaInmovilizado_FechaBorrado { get; set; }
        public string Mayor_CuentaInmovilizado
        {
            get
            {
                string valor = "";
                if (this.Mayor_CuentaInmovilizado_Codigo != null && this.Mayor_CuentaInmovilizado_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Mayor_CuentaInmovilizado_Codigo + ")";
                }
                if (this.Mayor_CuentaInmovilizado_Descripcion != null && this.Mayor_CuentaInmovilizado_Descripcion.Trim().Length > 0)
                {
                    valor += this.Mayor_CuentaInmovilizado_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the accumulated amortization account, composed with the same
        /// code-then-description rule.
        /// </summary>
        public string Mayor_CuentaAmortizacionAcumulada_Codigo { get; set; }
        public string Mayor_CuentaAmortizacionAcumulada_Descripcion { get; set; }
        public System.DateTime? Mayor_CuentaAmortizacionAcumulada_FechaBorrado { get; set; }
        public string Mayor_CuentaAmortizacionAcumulada
        {
            get
            {
                string valor = "";
                if (this.Mayor_CuentaAmortizacionAcumulada_Codigo != null && this.Mayor_CuentaAmortizacionAcumulada_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Mayor_CuentaAmortizacionAcumulada_Codigo + ")";
                }
                if (this.Mayor_CuentaAmortizacionAcumulada_Descripcion != null && this.Mayor_CuentaAmortizacionAcumulada_Descripcion.Trim().Length > 0)
                {
                    valor += this.Mayor_CuentaAmortizacionAcumulada_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the dotacion account, composed with the same rule.
        /// </summary>
        public string Mayor_CuentaDotacion_Codigo { get; set; }
        public string Mayor_CuentaDotacion_Descripcion { get; set; }
        public System.DateTime? Mayor_CuentaDotacion_FechaBorrado { get; set; }
        public string Mayor_CuentaDotacion
        {
            get
            {
                string valor = "";
                if (this.Mayor_CuentaDotacion_Codigo != null && this.Mayor_CuentaDotacion_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Mayor_CuentaDotacion_Codigo + ")";
                }
                if (this.Mayor_CuentaDotacion_Descripcion != null && this.Mayor_CuentaDotacion_Descripcion.Trim().Length > 0)
                {
                    valor += this.Mayor_CuentaDotacion_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the auxiliary ledger account, composed with the same rule.
        /// </summary>
        public string MayorAuxiliar_Codigo { get; set; }
        public string MayorAuxiliar_Descripcion { get; set; }
        public System.DateTime? MayorAuxiliar_FechaBorrado { get; set; }
        public string MayorAuxiliar
        {
            get
            {
                string valor = "";
                if (this.MayorAuxiliar_Codigo != null && this.MayorAuxiliar_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.MayorAuxiliar_Codigo + ")";
                }
                if (this.MayorAuxiliar_Descripcion != null && this.MayorAuxiliar_Descripcion.Trim().Length > 0)
                {
                    valor += this.MayorAuxiliar_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the departamento, composed with the same rule.
        /// </summary>
        public string Departamento_Codigo { get; set; }
        public string Departamento_Descripcion { get; set; }
        public System.DateTime? Departamento_FechaBorrado { get; set; }
        public string Departamento
        {
            get
            {
                string valor = "";
                if (this.Departamento_Codigo != null && this.Departamento_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Departamento_Codigo + ")";
                }
                if (this.Departamento_Descripcion != null && this.Departamento_Descripcion.Trim().Length > 0)
                {
                    valor += this.Departamento_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the motivo de baja, composed with the same rule.
        /// </summary>
        public string InmovilizadoMotivoBaja_Codigo { get; set; }
        public string InmovilizadoMotivoBaja_Descripcion { get; set; }
        public System.DateTime? InmovilizadoMotivoBaja_FechaBorrado { get; set; }
        public string InmovilizadoMotivoBaja
        {
            get
            {
                string valor = "";
                if (this.InmovilizadoMotivoBaja_Codigo != null && this.InmovilizadoMotivoBaja_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.InmovilizadoMotivoBaja_Codigo + ")";
                }
                if (this.InmovilizadoMotivoBaja_Descripcion != null && this.InmovilizadoMotivoBaja_Descripcion.Trim().Length > 0)
                {
                    valor += this.InmovilizadoMotivoBaja_Descripcion;
                }
                return valor;
            }
        }

        /// <summary>
        /// Triple for the empresa, composed with the same rule.
        /// </summary>
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public System.DateTime? Empresa_FechaBorrado { get; set; }
        public string Empresa
        {
            get
            {
                string valor = "";
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Empresa_Codigo + ")";
                }
                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    valor += this.Empresa_Descripcion;
                }
                return valor;
            }
        }
    }
}
