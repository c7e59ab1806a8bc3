/*
 * Read-only listing row for a depreciation header, filled from joined data with id, code,
 * description and deletion-date columns for each related record. Computed properties turn those
 * raw columns into display text. Each related record becomes "(code)description", and numeric or
 * text codes become descriptions taken from the shared Selsaro_Aplicacion variables. The fiscal
 * year comes from the attached Ejercicios_Empresa object. Every getter recomputes on each read and
 * none writes back, so changing the raw properties is the only way to change what is shown.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo
    {
        public INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo() { }

        /// <summary>
        /// Source for both idEjercicio and Ejercicio; it may be left null, and then both fall back
        /// to fixed values instead of throwing.
        /// </summary>
        public BrireRio.GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        /// <summary>
        /// Returns -1 when no Ejercicios_Empresa is attached, so callers must treat -1 as meaning
        /// no year is set.
        /// </summary>
        public long idEjercicio
        {
            get
            {
                long idEjercicioTemporal = -1;

                if (this.Ejercicios_Empresa != null)
                {
                    idEjercicioTemporal = this.Ejercicios_Empresa.id;
                }

                return idEjercicioTemporal;
            }
        }

        /// <summary>
        /// Gives the attached year's anioControl text, or an empty string when Ejercicios_Empresa
        /// is null.
        /// </summary>
        public string Ejercicio
        {
            get
            {
                string Ejercicio = "";

                if (this.Ejercicios_Empresa != null)
                {
                    Ejercicio = this.Ejercicios_Empresa.anioControl;
                }

                return Ejercicio;
            }
        }

        public long id { get; set; }

        public long numeroDocumento { get; set; }

        public DateTime fecha { get; set; }
        public DateTime fechaAmortizacion { get; set; }

        /// <summary>
        /// Numeric code that Naturaleza_Texto matches, as a decimal string, against the Codigo
        /// strings of the TIPONATURALEZAINMOVILIZADO variables.
        /// </summary>
        public int naturaleza { get; set; }
        /// <summary>
        /// Compares naturaleza's string form by exact equality with the establishment, intangible
        /// and in-progress codes, in that order. Any value matching none of them yields the
        /// MATERIAL description, so material is the default case.
        /// </summary>
        public string Naturaleza_Texto
        {
            get
            {
                string Naturaleza = "";

                if (this.naturaleza.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Codigo))
                {
                    Naturaleza = Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Descripcion;
                }
                else if (this.naturaleza.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Codigo))
                {
                    Naturaleza = Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Descripcion;
                }
                else if (this.naturaleza.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Codigo))
                {
                    Naturaleza = Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Descripcion;
                }
                else
                {
                    Naturaleza = Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Descripcion;
                }

                return Naturaleza;
            }
        }

        public long? idDelegacion { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        /// <summary>
        /// Builds "(code)description" with no space between the parts, skipping either part when it
        /// is null or only whitespace. Code "01" with description "Centro" gives "(01)Centro", a
        /// code alone gives "(01)", and neither part gives an empty string.
        /// </summary>
        public string Delegacion
        {
            get
            {
                string Delegacion = "";

                if (this.Delegacion_Codigo != null && this.Delegacion_Codigo.Trim().Length > 0)
                {
                    Delegacion = "(" + this.Delegacion_Codigo + ")";
                }

                if (this.Delegacion_Descripcion != null && this.Delegacion_Descripcion.Trim().Length > 0)
                {
                    Delegacion += this.Delegacion_Descripcion;
                }

                return Delegacion;
            }
        }

        public long? idPredefinidoCabecera { get; set; }
        public string PredefinidoCabecera_Codigo { get; set; }
        public string PredefinidoCabecera_Descripcion { get; set; }
        public DateTime? PredefinidoCabecera_FechaBorrado { get; set; }
        /// <summary>
        /// Same "(code)description" rule as Delegacion, applied to the predefined header columns.
        /// </summary>
        public string PredefinidoCabecera
        {
            get
            {
                string PredefinidoCabecera = "";

                if (this.PredefinidoCabecera_Codigo != null && this.PredefinidoCabecera_Codigo.Trim().Length > 0)
                {
                    PredefinidoCabecera = "(" + this.PredefinidoCabecera_Codigo + ")";
                }

                if (this.PredefinidoCabecera_Descripcion != null && this.PredefinidoCabecera_Descripcion.Trim().Length > 0)
                {
                    PredefinidoCabecera += this.PredefinidoCabecera_Descripcion;
                }

                return PredefinidoCabecera;
            }
        }

        public long? idMayor_CuentaAmortizacionAcumulada { get; set; }
        public string Mayor_CuentaAmortizacionAcumulada_Codigo { get; set; }
        public string Mayor_CuentaAmortizacionAcumulada_Descripcion { get; set; }
        public DateTime? Mayor_CuentaAmortizacionAcumulada_FechaBorrado { get; set; }
        /// <summary>
        /// Same "(code)description" rule as Delegacion, applied to the accumulated-depreciation
        /// ledger account columns.
        /// </summary>
        public string Mayor_CuentaAmortizacionAcumulada
        {
            get
            {
                string Mayor_CuentaAmortizacionAcumulada = "";

                if (this.Mayor_CuentaAmortizacionAcumulada_Codigo != null && this.Mayor_CuentaAmortizacionAcumulada_Codigo.Trim().Length > 0)
                {
                    Mayor_CuentaAmortizacionAcumulada = "(" + this.Mayor_CuentaAmortizacionAcumulada_Codigo + ")";
                }

                if (this.Mayor_CuentaAmortizacionAcumulada_Descripcion != null && this.Mayor_CuentaAmortizacionAcumulada_Descripcion.Trim().Length > 0)
                {
                    Mayor_CuentaAmortizacionAcumulada += this.Mayor_CuentaAmortizacionAcumulada_Descripcion;
                }

                return Mayor_CuentaAmortizacionAcumulada;
            }
        }

        /// <summary>
        /// Must be non-null whenever Estado_Texto is read, because that getter calls Equals on it
        /// directly.
        /// </summary>
        public string estado { get; set; }
        /// <summary>
        /// Starts from the open-state text and replaces it only when estado exactly equals the
        /// closed code or the transferred code. Any other value, unknown ones included, is shown as
        /// open.
        /// </summary>
        public string Estado_Texto
        {
            get
            {
                string Estado_Texto = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;

                if (this.estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Estado_Texto = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                }
                else if (this.estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    Estado_Texto = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO;
                }


                return Estado_Texto;
            }
        }

        public long idEmpresa { get; set; }
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Same "(code)description" rule as Delegacion, for the company columns.
        /// </summary>
        public string Empresa
        {
            get
            {
                string Empresa = "";

                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    Empresa = "(" + this.Empresa_Codigo + ")";
                }

                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    Empresa += this.Empresa_Descripcion;
                }

                return Empresa;
            }
        }

        public DateTime? fechaBorrado { get; set; }
    }
}
