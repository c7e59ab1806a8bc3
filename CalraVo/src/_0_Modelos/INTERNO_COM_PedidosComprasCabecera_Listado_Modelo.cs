/*
 * Extends the purchase order header type with read-only properties for a list view. Settable code,
 * description or name, and _FechaBorrado fields for each related record feed getters that build a
 * "(code) description" text. No getter here reads the _FechaBorrado values. Estado_Texto and
 * Situacion_Texto map the inherited estado and situacion values to texts held in
 * Selsaro_Aplicacion.General.Variables. The exercise getters read Ejercicios_Empresa, and the
 * Anexo_ getters read the first element of the inherited annex collection. Every getter recomputes
 * its value on each read.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Linq;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_PedidosComprasCabecera_Listado_Modelo : COM_PedidosComprasCabecera
    {
        /// <summary>
        /// Seleccionar and Bolsa are plain flags with no logic in this class; nothing here reads or
        /// sets them.
        /// </summary>
        public System.Boolean Seleccionar { get; set; }

        public System.Boolean Bolsa { get; set; }

        /// <summary>
        /// Only two outcomes are possible: the closed text for an exact match on the closed code,
        /// and the open text for anything else.
        /// </summary>
        public String Estado_Texto
        {
            get
            {
                // The open text is the default, so a null, empty, blank or unrecognised estado all
                // display as open.
                String str = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;

                // Trim is used only in the emptiness test and Equals is an exact, case-sensitive
                // comparison, so an estado that matches the closed code but has surrounding spaces
                // still shows the open text.
                if (this.estado != null && this.estado.Trim().Length > 0 && this.estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    str = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                }
                return str;
            }
        }

        public String Situacion_Texto
        {
            get
            {
                // The pending description is the fallback: it covers the pending code itself and
                // any situacion that matches none of the four codes tested below.
                String str = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion;

                // situacion is compared through its ToString text, so each Codigo must equal that
                // text exactly; the first matching branch sets the description.
                if (this.situacion.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                {
                    str = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                {
                    str = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo))
                {
                    str = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion;
                }
                else if (this.situacion.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo))
                {
                    str = Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion;
                }
                return str;
            }
        }

        /// <summary>
        /// Empresa_Codigo and Empresa_Descripcion are the only inputs to the Empresa getter below.
        /// </summary>
        public String Empresa_Codigo { get; set; }

        public String Empresa_Descripcion { get; set; }

        public DateTime? Empresa_FechaBorrado { get; set; }

        /// <summary>
        /// Example: code "01" and description "Central" give "(01) Central". Code only gives "(01)
        /// " with a trailing space, description only gives "Central", and both blank give "".
        /// </summary>
        public String Empresa
        {
            get
            {
                String str = "";
                // A code made only of spaces counts as missing, but a non-blank code is inserted
                // untrimmed.
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.Empresa_Codigo + ") ";
                }
                // The description is appended after the code part, or stands alone when the code
                // was skipped.
                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    str += this.Empresa_Descripcion;
                }
                return str;
            }
        }

        public String Delegacion_Codigo { get; set; }

        public String Delegacion_Descripcion { get; set; }

        public DateTime? Delegacion_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the Delegacion_ pair.
        /// </summary>
        public String Delegacion
        {
            get
            {
                String str = "";
                if (this.Delegacion_Codigo != null && this.Delegacion_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.Delegacion_Codigo + ") ";
                }
                if (this.Delegacion_Descripcion != null && this.Delegacion_Descripcion.Trim().Length > 0)
                {
                    str += this.Delegacion_Descripcion;
                }
                return str;
            }
        }

        /// <summary>
        /// Unlike the other related records, the Proveedor_ fields have no combined display getter
        /// in this class.
        /// </summary>
        public String Proveedor_Codigo { get; set; }

        public String Proveedor_RazonSocial { get; set; }

        public String Proveedor_NombreComercial { get; set; }

        public String Moneda_Codigo { get; set; }

        public String Moneda_Descripcion { get; set; }

        public DateTime? Moneda_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the Moneda_ pair.
        /// </summary>
        public String Moneda
        {
            get
            {
                String str = "";
                if (this.Moneda_Codigo != null && this.Moneda_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.Moneda_Codigo + ") ";
                }
                if (this.Moneda_Descripcion != null && this.Moneda_Descripcion.Trim().Length > 0)
                {
                    str += this.Moneda_Descripcion;
                }
                return str;
            }
        }

        public String ImpuestoCabecera_Codigo { get; set; }

        public String ImpuestoCabecera_Descripcion { get; set; }

        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the ImpuestoCabecera_ pair.
        /// </summary>
        public String ImpuestoCabecera
        {
            get
            {
                String str = "";
                if (this.ImpuestoCabecera_Codigo != null && this.ImpuestoCabecera_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.ImpuestoCabecera_Codigo + ") ";
                }
                if (this.ImpuestoCabecera_Descripcion != null && this.ImpuestoCabecera_Descripcion.Trim().Length > 0)
                {
                    str += this.ImpuestoCabecera_Descripcion;
                }
                return str;
            }
        }

        public String Empleado_Codigo { get; set; }

        public String Empleado_Nombre { get; set; }

        public DateTime? Empleado_FechaBorrado { get; set; }

        /// <summary>
        /// Follows the Empresa format, but the text after the code comes from Empleado_Nombre
        /// rather than from a description field.
        /// </summary>
        public String Empleado
        {
            get
            {
                String str = "";
                if (this.Empleado_Codigo != null && this.Empleado_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.Empleado_Codigo + ") ";
                }
                if (this.Empleado_Nombre != null && this.Empleado_Nombre.Trim().Length > 0)
                {
                    str += this.Empleado_Nombre;
                }
                return str;
            }
        }

        public String PredefinidoCabeceraPedido_Codigo { get; set; }

        public String PredefinidoCabeceraPedido_Descripcion { get; set; }

        public DateTime? PredefinidoCabeceraPedido_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the
        /// PredefinidoCabeceraPedido_ pair.
        /// </summary>
        public String PredefinidoCabeceraPedido
        {
            get
            {
                String str = "";
                if (this.PredefinidoCabeceraPedido_Codigo != null && this.PredefinidoCabeceraPedido_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.PredefinidoCabeceraPedido_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraPedido_Descripcion != null && this.PredefinidoCabeceraPedido_Descripcion.Trim().Length > 0)
                {
                    str += this.PredefinidoCabeceraPedido_Descripcion;
                }
                return str;
            }
        }

        public String PredefinidoCabeceraCancelacion_Codigo { get; set; }

        public String PredefinidoCabeceraCancelacion_Descripcion { get; set; }

        public DateTime? PredefinidoCabeceraCancelacion_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the
        /// PredefinidoCabeceraCancelacion_ pair.
        /// </summary>
        public String PredefinidoCabeceraCancelacion
        {
            get
            {
                String str = "";
                if (this.PredefinidoCabeceraCancelacion_Codigo != null && this.PredefinidoCabeceraCancelacion_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.PredefinidoCabeceraCancelacion_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraCancelacion_Descripcion != null && this.PredefinidoCabeceraCancelacion_Descripcion.Trim().Length > 0)
                {
                    str += this.PredefinidoCabeceraCancelacion_Descripcion;
                }
                return str;
            }
        }

        public String PredefinidoCabeceraAnulacion_Codigo { get; set; }

        public String PredefinidoCabeceraAnulacion_Descripcion { get; set; }

        public DateTime? PredefinidoCabeceraAnulacion_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the
        /// PredefinidoCabeceraAnulacion_ pair.
        /// </summary>
        public String PredefinidoCabeceraAnulacion
        {
            get
            {
                String str = "";
                if (this.PredefinidoCabeceraAnulacion_Codigo != null && this.PredefinidoCabeceraAnulacion_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.PredefinidoCabeceraAnulacion_Codigo + ") ";
                }
                if (this.PredefinidoCabeceraAnulacion_Descripcion != null && this.PredefinidoCabeceraAnulacion_Descripcion.Trim().Length > 0)
                {
                    str += this.PredefinidoCabeceraAnulacion_Descripcion;
                }
                return str;
            }
        }

        public String ClaveAnalitica_Codigo { get; set; }

        public String ClaveAnalitica_Descripcion { get; set; }

        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }

        /// <summary>
        /// Builds the same "(code) description" text as Empresa, from the ClaveAnalitica_ pair.
        /// </summary>
        public String ClaveAnalitica
        {
            get
            {
                String str = "";
                if (this.ClaveAnalitica_Codigo != null && this.ClaveAnalitica_Codigo.Trim().Length > 0)
                {
                    str = "(" + this.ClaveAnalitica_Codigo + ") ";
                }
                if (this.ClaveAnalitica_Descripcion != null && this.ClaveAnalitica_Descripcion.Trim().Length > 0)
                {
                    str += this.ClaveAnalitica_Descripcion;
                }
                return str;
            }
        }

        /// <summary>
        /// idEjercicio and Ejercicio are both derived from this object. Leaving it null makes them
        /// return -1 and "".
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }

        /// <summary>
        /// This is a getter-only value computed on each read, so it always reflects the current
        /// Ejercicios_Empresa.
        /// </summary>
        public long idEjercicio
        {
            get
            {
                // -1 marks a missing exercise. Callers must test for it, because it is returned
                // instead of null or an exception.
                long lng = -1;
                if (this.Ejercicios_Empresa != null)
                {
                    lng = this.Ejercicios_Empresa.id;
                }
                return lng;
            }
           
        }

        /// <summary>
        /// Returns "" when no exercise object is set.
        /// </summary>
        public String Ejercicio
        {
            get
            {
                String str = "";
                if (Ejercicios_Empresa != null)
                {
                    // anioControl is returned as is, so the result can still be null when the
                    // exercise object exists but that field is null.
                    str = this.Ejercicios_Empresa.anioControl;
                }
                return str;
            }
        }

        /// <summary>
        /// Each Anexo_ getter reads one field of only the first annex record; any further records
        /// are ignored.
        /// </summary>
        public String Anexo_SuOferta
        {
            get
            {
                String str = "";

                // Both null tests are needed: the collection itself may be null, and
                // FirstOrDefault returns null when it is empty. FirstOrDefault is evaluated again
                // on the next line for the actual read.
                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    // The "" default applies only when no annex record exists; a present record
                    // with a null suOferta returns null.
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().suOferta;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule as Anexo_SuOferta, reading plazoEntrega.
        /// </summary>
        public String Anexo_PlazoEntrega
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().plazoEntrega;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule as Anexo_SuOferta, reading transporte.
        /// </summary>
        public String Anexo_Transporte
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().transporte;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule, reading condicionesEspeciales; a null field passes through as
        /// null.
        /// </summary>
        public String Anexo_CondicionesEspeciales
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().condicionesEspeciales;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule, reading puntoDestino.
        /// </summary>
        public String Anexo_PuntoDestino
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().puntoDestino;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule, reading documentacion.
        /// </summary>
        public String Anexo_Documentacion
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().documentacion;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule, reading descuentos, which is returned as text with no parsing or
        /// calculation.
        /// </summary>
        public String Anexo_Descuentos
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().descuentos;
                }
                return str;
            }
        }

        /// <summary>
        /// Same first-record rule, reading atencionDe; it returns "" only when there is no annex
        /// record at all.
        /// </summary>
        public String Anexo_AtencionDe
        {
            get
            {
                String str = "";

                if (base.COM_PedidosComprasCabecera_Anexos != null && base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                {
                    str = base.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().atencionDe;
                }
                return str;
            }
        }
    }
}
