/*
 * Exposes a COM_SolicitudesOfertaCabecera entity as listing text. It adds a settable Bolsa flag
 * plus code, description and deletion-date fields for the related Empresa, Delegacion, Moneda,
 * ImpuestoCabecera, Empleado and PedidoCompraCabecera, all filled from outside the class.
 * Read-only properties compose these into "(code) description" strings on every read and map the
 * inherited estado and situacion values to texts from Variables. Ejercicio values come from an
 * attached Ejercicios_Empresa, and the Anexo_ properties take one field each from the first annex
 * record. No result is stored, so a getter always reflects the current fields.
 */
using Selsaro_Aplicacion.General;
using BrireRio;

using System;
using System.Linq;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo : COM_SolicitudesOfertaCabecera
    {
        /// <summary>
        /// A plain settable flag; none of the getters in this class read it.
        /// </summary>
        public bool Bolsa { get; set; }

        public string Estado_Texto
        {
            get
            {
                // The open text is the default, and only an estado equal, case-sensitively, to the
                // closed code changes it. Null, whitespace-only or any other value stays open. A
                // closed code with surrounding spaces does not match, because the trimmed value is
                // used only for the emptiness check.
                string Estado_Texto = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
                if (estado != null &&
                    estado.Trim().Length > 0 &&
                    estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Estado_Texto = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                }
                return Estado_Texto;
            }
        }

        public string Situacion_Texto
        {
            get
            {
                // Pending is the fallback description. The string form of situacion is checked
                // against the rejected code first and then the accepted code, so a value equal to
                // neither shows as pending.
                string Situacion_Texto = Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Descripcion;
                if (situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo))
                {
                    Situacion_Texto = Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Descripcion;
                }
                else if (situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    Situacion_Texto = Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Descripcion;
                }
                return Situacion_Texto;
            }
        }

        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        public string Empresa
        {
            get
            {
                // Result shape is "(code) description". A part that is null or only whitespace is
                // skipped, but a part that is kept keeps its own spacing. For example, "07" and
                // "Norte" give "(07) Norte", "07" alone gives "(07) " ending in a space, "Norte"
                // alone gives "Norte", and two blanks give "".
                string Empresa = "";
                if (Empresa_Codigo != null && Empresa_Codigo.Trim().Length > 0)
                {
                    Empresa = "(" + Empresa_Codigo + ") ";
                }
                if (Empresa_Descripcion != null && Empresa_Descripcion.Trim().Length > 0)
                {
                    Empresa += Empresa_Descripcion;
                }
                return Empresa;
            }
        }

        //  DELEGACIONES
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        public string Delegacion
        {
            get
            {
                // Follows the Empresa pattern using the Delegacion_ code and description.
                string Delegacion = "";
                if (Delegacion_Codigo != null && Delegacion_Codigo.Trim().Length > 0)
                {
                    Delegacion = "(" + Delegacion_Codigo + ") ";
                }
                if (Delegacion_Descripcion != null && Delegacion_Descripcion.Trim().Length > 0)
                {
                    Delegacion += Delegacion_Descripcion;
                }
                return Delegacion;
            }
        }

        /// <summary>
        /// These Proveedor values have no combined display property here.
        /// </summary>
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_NombreComercial { get; set; }

        //  MONEDAS
        public string Moneda_Codigo { get; set; }
        public string Moneda_Descripcion { get; set; }
        public DateTime? Moneda_FechaBorrado { get; set; }
        public string Moneda
        {
            get
            {
                // Follows the Empresa pattern using the Moneda_ code and description.
                string Moneda = "";
                if (Moneda_Codigo != null && Moneda_Codigo.Trim().Length > 0)
                {
                    Moneda = "(" + Moneda_Codigo + ") ";
                }
                if (Moneda_Descripcion != null && Moneda_Descripcion.Trim().Length > 0)
                {
                    Moneda += Moneda_Descripcion;
                }
                return Moneda;
            }
        }

        //  IMPUESTOS CABECERA
        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }
        public string ImpuestoCabecera
        {
            get
            {
                // Follows the Empresa pattern using the ImpuestoCabecera_ code and description.
                string ImpuestoCabecera = "";
                if (ImpuestoCabecera_Codigo != null && ImpuestoCabecera_Codigo.Trim().Length > 0)
                {
                    ImpuestoCabecera = "(" + ImpuestoCabecera_Codigo + ") ";
                }
                if (ImpuestoCabecera_Descripcion != null && ImpuestoCabecera_Descripcion.Trim().Length > 0)
                {
                    ImpuestoCabecera += ImpuestoCabecera_Descripcion;
                }
                return ImpuestoCabecera;
            }
        }

        //  EMPLEADOS (PRESCRIPTORES)
        public string Empleado_Codigo { get; set; }
        public string Empleado_Nombre { get; set; }
        public DateTime? Empleado_FechaBorrado { get; set; }
        public string Empleado
        {
            get
            {
                // The second part is Empleado_Nombre; both parts blank give an empty string.
                string Empleado = "";
                if (Empleado_Codigo != null && Empleado_Codigo.Trim().Length > 0)
                {
                    Empleado = "(" + Empleado_Codigo + ") ";
                }
                if (Empleado_Nombre != null && Empleado_Nombre.Trim().Length > 0)
                {
                    Empleado += Empleado_Nombre;
                }
                return Empleado;
            }
        }

        //  PEDIDOS DE COMPRAS CABECERAS
        public long? PedidoCompraCabecera_Codigo { get; set; }
        public string PedidoCompraCabecera_Delegacion { get; set; }
        public DateTime? PedidoCompraCabecera_Fecha { get; set; }
        public DateTime? PedidoCompraCabecera_FechaBorrado { get; set; }
        public string PedidoCompraCabecera
        {
            get
            {
                string PedidoCompraCabecera = "";
                // The bracketed number appears for any code from 0 upward; a null or negative code
                // drops it entirely.
                if (PedidoCompraCabecera_Codigo.HasValue &&
                    PedidoCompraCabecera_Codigo.Value > -1)
                {
                    // The delegacion value is concatenated without a null check, and C# treats a
                    // null string as empty there, so code 42 and no delegacion give "(42/) ".
                    PedidoCompraCabecera = "(" + PedidoCompraCabecera_Codigo.Value.ToString() + "/" + PedidoCompraCabecera_Delegacion + ") ";
                }

                // A date whose year is 1800 is skipped just like a null date. Code 42 with
                // delegacion "BCN" and that date gives only "(42/BCN) ", and a null code with a
                // normal date gives just the formatted date.
                if (PedidoCompraCabecera_Fecha.HasValue &&
                    PedidoCompraCabecera_Fecha.Value.Year != 1800)
                {
                    // The '/' characters in this .NET custom format become the current culture's
                    // date separator, so the separator shown can differ by culture.
                    PedidoCompraCabecera += PedidoCompraCabecera_Fecha.Value.ToString("dd/MM/yyyy");
                }
                return PedidoCompraCabecera;
            }
        }

        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        public long idEjercicio
        {
            get
            {
                // With no Ejercicios_Empresa attached the id is -1, which is distinct from any id
                // copied from a real record.
                long idEjercicio = -1;
                if (Ejercicios_Empresa != null)
                {
                    idEjercicio = Ejercicios_Empresa.id;
                }
                return idEjercicio;
            }
        }
        public string Ejercicio
        {
            get
            {
                // Empty string, never null, when Ejercicios_Empresa is missing.
                string Ejercicio = "";
                if (Ejercicios_Empresa != null)
                {
                    Ejercicio = Ejercicios_Empresa.anioControl;
                }
                return Ejercicio;
            }
        }

        public string Anexo_SuOferta
        {
            get
            {
                string Anexo_SuOferta = "";
                // Only the first element of COM_SolicitudesOfertaCabecera_Anexos is looked at. A
                // missing or empty collection, or a null first element, returns "", while a null
                // suOferta on a real record comes back as null.
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    Anexo_SuOferta = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().suOferta;
                }
                return Anexo_SuOferta;
            }
        }

        public string Anexo_PlazoEntrega
        {
            get
            {
                string Anexo_PlazoEntrega = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning plazoEntrega.
                    Anexo_PlazoEntrega = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().plazoEntrega;
                }
                return Anexo_PlazoEntrega;
            }
        }

        public string Anexo_Transporte
        {
            get
            {
                string Anexo_Transporte = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning transporte.
                    Anexo_Transporte = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().transporte;
                }
                return Anexo_Transporte;
            }
        }

        public string Anexo_CondicionesEspeciales
        {
            get
            {
                string Anexo_CondicionesEspeciales = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning condicionesEspeciales.
                    Anexo_CondicionesEspeciales = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().condicionesEspeciales;
                }
                return Anexo_CondicionesEspeciales;
            }
        }

        public string Anexo_PuntoDestino
        {
            get
            {
                string Anexo_PuntoDestino = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning puntoDestino.
                    Anexo_PuntoDestino = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().puntoDestino;
                }
                return Anexo_PuntoDestino;
            }
        }

        public string Anexo_Documentacion
        {
            get
            {
                string Anexo_SuDocumentacionOferta = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // Returns the first annex's documentacion field, falling back to "" when there
                    // is no annex.
                    Anexo_SuDocumentacionOferta = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().documentacion;
                }
                return Anexo_SuDocumentacionOferta;
            }
        }

        public string Anexo_Descuentos
        {
            get
            {
                string Anexo_Descuentos = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning descuentos.
                    Anexo_Descuentos = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().descuentos;
                }
                return Anexo_Descuentos;
            }
        }

        public string Anexo_AtencionDe
        {
            get
            {
                string Anexo_AtencionDe = "";
                if (COM_SolicitudesOfertaCabecera_Anexos != null &&
                    COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                {
                    // As with Anexo_SuOferta, but returning atencionDe.
                    Anexo_AtencionDe = COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().atencionDe;
                }
                return Anexo_AtencionDe;
            }
        }
    }
}
