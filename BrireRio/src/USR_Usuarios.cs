/*
 * Holds one user record as plain data: scalar fields for identity, validation strings, flags, an
 * optional employee id and a deletion date, plus references to a profile and an employee and many
 * collections of related records. The class has no behaviour beyond storing values. Its
 * constructor makes every collection an empty set so related items can be added at once. Other
 * classes in this namespace point back here through a USR_Usuarios property, for example
 * USR_Usuarios_Perfiles_Permisos and VTA_AlbaranesCabecera_Bolsa.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class USR_Usuarios
    {
        /// <summary>
        /// Fills all 25 collection properties with new, empty HashSet instances so callers can Add
        /// to or enumerate them without a null check. The two single references, USR_Perfiles and
        /// MAE_Empleados, are not set and start as null. The setters are public, so a caller can
        /// still replace a collection with another set or with null later.
        /// </summary>
        public USR_Usuarios()
        {
            this.GEN_ValoresGenerales = new HashSet<GEN_ValoresGenerales>();
            this.RALVAVEL_Socios_Bolsa = new HashSet<RALVAVEL_Socios_Bolsa>();
            this.MAE_Clientes_Bolsa = new HashSet<MAE_Clientes_Bolsa>();
            this.PRV_Actualizaciones_Librerias = new HashSet<PRV_Actualizaciones_Librerias>();
            this.PRV_ArbolPrincipal_Imagenes_USR_Usuarios = new HashSet<PRV_ArbolPrincipal_Imagenes_USR_Usuarios>();
            this.PRV_ArbolPrincipal_USR_Usuarios = new HashSet<PRV_ArbolPrincipal_USR_Usuarios>();
            this.PRV_Opciones_USR_Usuarios = new HashSet<PRV_Opciones_USR_Usuarios>();
            this.PRV_OpcionesDetalle_USR_Usuarios = new HashSet<PRV_OpcionesDetalle_USR_Usuarios>();
            this.PRV_RecepcionFicheros = new HashSet<PRV_RecepcionFicheros>();
            this.USR_Trazabilidad = new HashSet<USR_Trazabilidad>();
            this.USR_Usuarios_Perfiles_Permisos = new HashSet<USR_Usuarios_Perfiles_Permisos>();
            this.VTA_AlbaranesCabecera_Bolsa = new HashSet<VTA_AlbaranesCabecera_Bolsa>();
            this.VTA_FacturasCabecera_Bolsa = new HashSet<VTA_FacturasCabecera_Bolsa>();
            this.VTA_PedidosCabecera_Bolsa = new HashSet<VTA_PedidosCabecera_Bolsa>();
            this.VTA_PresupuestosCabecera_Bolsa = new HashSet<VTA_PresupuestosCabecera_Bolsa>();
            this.COM_EntradasMercanciaCabecera_Bolsa = new HashSet<COM_EntradasMercanciaCabecera_Bolsa>();
            this.COM_FacturasCabecera_Bolsa = new HashSet<COM_FacturasCabecera_Bolsa>();
            this.COM_PedidosComprasCabecera_Bolsa = new HashSet<COM_PedidosComprasCabecera_Bolsa>();
            this.COM_SolicitudesOfertaCabecera_Bolsa = new HashSet<COM_SolicitudesOfertaCabecera_Bolsa>();
            this.COM_DevolucionesPagos_Bolsa = new HashSet<COM_DevolucionesPagos_Bolsa>();
            this.COM_Pagos_Bolsa = new HashSet<COM_Pagos_Bolsa>();
            this.COM_Vencimientos_Bolsa = new HashSet<COM_Vencimientos_Bolsa>();
            this.MAE_Proveedores_Bolsa = new HashSet<MAE_Proveedores_Bolsa>();
            this.USR_Accesos = new HashSet<USR_Accesos>();
            this.SGA_UnidadesLogisticasHistorico = new HashSet<SGA_UnidadesLogisticasHistorico>();
        }
    
        /// <summary>
        /// id is a non-nullable long, so a new instance holds 0 until a value is assigned.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// idPerfil and the USR_Perfiles reference are separate properties. Nothing in this class
        /// keeps them in step, so changing one leaves the other unchanged.
        /// </summary>
        public Nullable<long> idPerfil { get; set; }
        public string validacion_nombre { get; set; }
        public string validacion_clave { get; set; }
        public string nombre { get; set; }
        public Nullable<bool> sincronizarconAthos { get; set; }
        /// <summary>
        /// esSuperUsuario is a plain bool that defaults to false. administrador and
        /// sincronizarconAthos are nullable and can also be null, so code that reads them must
        /// decide how to treat null.
        /// </summary>
        public bool esSuperUsuario { get; set; }
        public string validacion_SuperUsuario { get; set; }
        /// <summary>
        /// fechaBorrado starts as null. This class does not filter on it or act on it, so any
        /// meaning of a set date belongs to the code that reads it.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> administrador { get; set; }
        /// <summary>
        /// idEmpleado is held apart from the MAE_Empleados reference below, and neither one updates
        /// the other.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
    
        /// <summary>
        /// Each collection is virtual with a public setter, so a subclass can override how it is
        /// read and outside code can swap the whole set.
        /// </summary>
        public virtual ICollection<GEN_ValoresGenerales> GEN_ValoresGenerales { get; set; }
        public virtual ICollection<RALVAVEL_Socios_Bolsa> RALVAVEL_Socios_Bolsa { get; set; }
        public virtual ICollection<MAE_Clientes_Bolsa> MAE_Clientes_Bolsa { get; set; }
        public virtual ICollection<PRV_Actualizaciones_Librerias> PRV_Actualizaciones_Librerias { get; set; }
        public virtual ICollection<PRV_ArbolPrincipal_Imagenes_USR_Usuarios> PRV_ArbolPrincipal_Imagenes_USR_Usuarios { get; set; }
        public virtual ICollection<PRV_ArbolPrincipal_USR_Usuarios> PRV_ArbolPrincipal_USR_Usuarios { get; set; }
        public virtual ICollection<PRV_Opciones_USR_Usuarios> PRV_Opciones_USR_Usuarios { get; set; }
        public virtual ICollection<PRV_OpcionesDetalle_USR_Usuarios> PRV_OpcionesDetalle_USR_Usuarios { get; set; }
        public virtual ICollection<PRV_RecepcionFicheros> PRV_RecepcionFicheros { get; set; }
        public virtual USR_Perfiles USR_Perfiles { get; set; }
        public virtual ICollection<USR_Trazabilidad> USR_Trazabilidad { get; set; }
        public virtual ICollection<USR_Usuarios_Perfiles_Permisos> USR_Usuarios_Perfiles_Permisos { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Bolsa> VTA_AlbaranesCabecera_Bolsa { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Bolsa> VTA_FacturasCabecera_Bolsa { get; set; }
        public virtual ICollection<VTA_PedidosCabecera_Bolsa> VTA_PedidosCabecera_Bolsa { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera_Bolsa> VTA_PresupuestosCabecera_Bolsa { get; set; }
        public virtual ICollection<COM_EntradasMercanciaCabecera_Bolsa> COM_EntradasMercanciaCabecera_Bolsa { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Bolsa> COM_FacturasCabecera_Bolsa { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera_Bolsa> COM_PedidosComprasCabecera_Bolsa { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera_Bolsa> COM_SolicitudesOfertaCabecera_Bolsa { get; set; }
        public virtual ICollection<COM_DevolucionesPagos_Bolsa> COM_DevolucionesPagos_Bolsa { get; set; }
        public virtual ICollection<COM_Pagos_Bolsa> COM_Pagos_Bolsa { get; set; }
        public virtual ICollection<COM_Vencimientos_Bolsa> COM_Vencimientos_Bolsa { get; set; }
        public virtual ICollection<MAE_Proveedores_Bolsa> MAE_Proveedores_Bolsa { get; set; }
        public virtual ICollection<USR_Accesos> USR_Accesos { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
