/*
 * Extends the purchase order header entity with extra fields and read-only text properties for
 * display in a list. Related records arrive as flat code, description and deletion-date fields,
 * and each group gets a getter that joins them as "(code) description". Further getters turn the
 * inherited state and situation codes into texts taken from Variables, and surface the fields of
 * the first attached annex. Every getter recomputes from the current field values on each read, so
 * the flat fields and the annex collection must be filled before the text properties are read.
 */
namespace CalraVo._0_Modelos
{
    using Selsaro_Aplicacion.General;
    using BrireRio;
    using System;
    using System.Linq;

    /// <summary>
    /// Adds no constructor or behaviour of its own beyond getters, so an instance is filled by
    /// setting its properties and the inherited fields directly.
    /// </summary>
    public class INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo : COM_PedidosComprasCabecera
    {
        /// <summary>
        /// Plain settable flag with no logic attached; nothing in this class reads it.
        /// </summary>
        public bool Seleccionar { get; set; }
        /// <summary>
        /// Declared with new, so it hides the inherited Estado_Texto only when the object is
        /// accessed through this type; code holding a base-class reference still gets the base
        /// member.
        /// </summary>
        public new string Estado_Texto
        {
            get
            {
                // The open text is the fallback: any state other than the exact closed code,
                // including null, empty or whitespace, is shown as open.
                string resultado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
                // Only the emptiness check trims; the comparison uses the untrimmed estado with
                // ordinal, case-sensitive Equals, so a closed code with surrounding spaces still
                // falls back to the open text.
                if (this.estado != null && this.estado.Trim().Length > 0 && this.estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    resultado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Also hides the inherited member with new, so the same base-reference caveat as
        /// Estado_Texto applies.
        /// </summary>
        public new string Situacion_Texto
        {
            get
            {
                // Pending is the default, so any situation code that matches none of the four
                // checks below, pending included, yields the pending description.
                string resultado = Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion;
                // The text form of situacion is compared with each Codigo in turn, and the first
                // match sets the result; the order only matters if two of these codes were ever
                // equal.
                if (this.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                {
                    resultado = Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                {
                    resultado = Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo))
                {
                    resultado = Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo))
                {
                    resultado = Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Each related record below follows this pattern of code, description and deletion date;
        /// the deletion date is stored but never consulted by the display getters.
        /// </summary>
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Whitespace-only values count as missing, but non-blank ones are used untrimmed. With
        /// code "01" and description "Central" the result is "(01) Central"; with only the code it
        /// is "(01) " with a trailing space; with only the description it is "Central"; with
        /// neither it is "".
        /// </summary>
        public string Empresa
        {
            get
            {
                string resultado = "";
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.Empresa_Codigo + ") ";
                }
                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.Empresa_Descripcion;
                }
                return resultado;
            }
        }

        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        /// <summary>
        /// Same composition as Empresa: the code goes in parentheses followed by a space, then the
        /// description, and an empty string results when both are blank.
        /// </summary>
        public string Delegacion
        {
            get
            {
                string resultado = "";
                if (this.Delegacion_Codigo != null && this.Delegacion_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.Delegacion_Codigo + ") ";
                }
                if (this.Delegacion_Descripcion != null && this.Delegacion_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.Delegacion_Descripcion;
                }
                return resultado;
            }
        }

        /// <summary>
        /// Supplier data has no combined display property here; its code and both names are exposed
        /// only as separate fields.
        /// </summary>
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_NombreComercial { get; set; }

        public string Moneda_Codigo { get; set; }
        public string Moneda_Descripcion { get; set; }
        public DateTime? Moneda_FechaBorrado { get; set; }
        /// <summary>
        /// Builds "(code) description" for the currency in the same way as Empresa, returning ""
        /// when both are blank.
        /// </summary>
        public string Moneda
        {
            get
            {
                string resultado = "";
                if (this.Moneda_Codigo != null && this.Moneda_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.Moneda_Codigo + ") ";
                }
                if (this.Moneda_Descripcion != null && this.Moneda_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.Moneda_Descripcion;
                }
                return resultado;
            }
        }

        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }
        /// <summary>
        /// Uses the Empresa pattern for the header tax; a non-blank description without a code is
        /// returned without any parentheses.
        /// </summary>
        public string ImpuestoCabecera
        {
            get
            {
                string resultado = "";
                if (this.ImpuestoCabecera_Codigo != null && this.ImpuestoCabecera_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.ImpuestoCabecera_Codigo + ") ";
                }
                if (this.ImpuestoCabecera_Descripcion != null && this.ImpuestoCabecera_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.ImpuestoCabecera_Descripcion;
                }
                return resultado;
            }
        }

        public string Empleado_Codigo { get; set; }
        public string Empleado_Nombre { get; set; }
        public DateTime? Empleado_FechaBorrado { get; set; }
        /// <summary>
        /// Uses the employee's name instead of a description, but otherwise follows the Empresa
        /// pattern.
        /// </summary>
        public string Empleado
        {
            get
            {
                string resultado = "";
                if (this.Empleado_Codigo != null && this.Empleado_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.Empleado_Codigo + ") ";
                }
                if (this.Empleado_Nombre != null && this.Empleado_Nombre.Trim().Length > 0)
                {
                    resultado = resultado + this.Empleado_Nombre;
                }
                return resultado;
            }
        }

        public string PredefinidoCabeceraPedido_Codigo { get; set; }
        public string PredefinidoCabeceraPedido_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraPedido_FechaBorrado { get; set; }
        /// <summary>
        /// Composes the order header preset exactly as Empresa does, from its own code and
        /// description fields.
        /// </summary>
        public string PredefinidoCabeceraPedido
        {
            get
            {
                string resultado = "";
                if (this.PredefinidoCabeceraPedido_Codigo != null && this.PredefinidoCabeceraPedido_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.PredefinidoCabeceraPedido_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraPedido_Descripcion != null && this.PredefinidoCabeceraPedido_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.PredefinidoCabeceraPedido_Descripcion;
                }
                return resultado;
            }
        }

        public string PredefinidoCabeceraCancelacion_Codigo { get; set; }
        public string PredefinidoCabeceraCancelacion_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraCancelacion_FechaBorrado { get; set; }
        /// <summary>
        /// Composes the cancellation header preset with the same "(code) description" rule.
        /// </summary>
        public string PredefinidoCabeceraCancelacion
        {
            get
            {
                string resultado = "";
                if (this.PredefinidoCabeceraCancelacion_Codigo != null && this.PredefinidoCabeceraCancelacion_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.PredefinidoCabeceraCancelacion_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraCancelacion_Descripcion != null && this.PredefinidoCabeceraCancelacion_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.PredefinidoCabeceraCancelacion_Descripcion;
                }
                return resultado;
            }
        }

        public string PredefinidoCabeceraAnulacion_Codigo { get; set; }
        public string PredefinidoCabeceraAnulacion_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraAnulacion_FechaBorrado { get; set; }
        /// <summary>
        /// Composes the annulment header preset with the same "(code) description" rule.
        /// </summary>
        public string PredefinidoCabeceraAnulacion
        {
            get
            {
                string resultado = "";
                if (this.PredefinidoCabeceraAnulacion_Codigo != null && this.PredefinidoCabeceraAnulacion_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.PredefinidoCabeceraAnulacion_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraAnulacion_Descripcion != null && this.PredefinidoCabeceraAnulacion_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.PredefinidoCabeceraAnulacion_Descripcion;
                }
                return resultado;
            }
        }

        public string ClaveAnalitica_Codigo { get; set; }
        public string ClaveAnalitica_Descripcion { get; set; }
        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }
        /// <summary>
        /// Composes the analytic key with the same rule; the deletion date above is unused here
        /// too.
        /// </summary>
        public string ClaveAnalitica
        {
            get
            {
                string resultado = "";
                if (this.ClaveAnalitica_Codigo != null && this.ClaveAnalitica_Codigo.Trim().Length > 0)
                {
                    resultado = "(" + this.ClaveAnalitica_Codigo + ") ";
                }
                if (this.ClaveAnalitica_Descripcion != null && this.ClaveAnalitica_Descripcion.Trim().Length > 0)
                {
                    resultado = resultado + this.ClaveAnalitica_Descripcion;
                }
                return resultado;
            }
        }

        /// <summary>
        /// The exercise object from which idEjercicio and Ejercicio are read; both of them depend
        /// on it being set.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        public Int64 idEjercicio
        {
            get
            {
                // -1 marks the case where no exercise is assigned, so callers can tell it apart
                // from a real id without a nullable type.
                Int64 resultado = -1;
                if (this.Ejercicios_Empresa != null)
                {
                    resultado = this.Ejercicios_Empresa.id;
                }
                return resultado;
            }
        }
        public string Ejercicio
        {
            get
            {
                string resultado = "";
                if (this.Ejercicios_Empresa != null)
                {
                    // When an exercise is set, anioControl is returned as is; the empty string
                    // appears only when Ejercicios_Empresa is null.
                    resultado = this.Ejercicios_Empresa.anioControl;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Each Anexo_ getter reads only the first element of the annex collection and ignores any
        /// others. FirstOrDefault is called twice per read, so the collection is enumerated up to
        /// its first element twice.
        /// </summary>
        public string Anexo_SuOferta
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    // The annex field is returned as stored; only a missing collection or a
                    // missing first annex is turned into an empty string.
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().suOferta;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads plazoEntrega from the first annex, with the same empty-string fallback when no
        /// annex is present.
        /// </summary>
        public string Anexo_PlazoEntrega
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().plazoEntrega;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads transporte from the first annex, falling back to "" when no annex exists.
        /// </summary>
        public string Anexo_Transporte
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().transporte;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads condicionesEspeciales from the first annex, falling back to "" when no annex
        /// exists.
        /// </summary>
        public string Anexo_CondicionesEspeciales
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().condicionesEspeciales;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads puntoDestino from the first annex, falling back to "" when no annex exists.
        /// </summary>
        public string Anexo_PuntoDestino
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().puntoDestino;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads documentacion from the first annex, falling back to "" when no annex exists.
        /// </summary>
        public string Anexo_Documentacion
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().documentacion;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads descuentos as text from the first annex; no numeric parsing is done here.
        /// </summary>
        public string Anexo_Descuentos
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().descuentos;
                }
                return resultado;
            }
        }
        /// <summary>
        /// Reads atencionDe from the first annex, falling back to "" when there is no collection or
        /// it is empty.
        /// </summary>
        public string Anexo_AtencionDe
        {
            get
            {
                string resultado = "";
                if (this.COM_PedidosComprasCabecera_Anexos != null && this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    resultado = this.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().atencionDe;
                }
                return resultado;
            }
        }
    }
}
