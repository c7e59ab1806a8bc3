/*
 * Ties one USR_Usuarios to one GEN_Empresas, with an optional default GEN_Delegaciones and
 * GEN_Almacenes. It has no collections and so no constructor.
 */
namespace BrireRio
{
    using System;
    
    public class GEN_ValoresGenerales
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Nullable, so a missing default is null, not 0.
        /// </summary>
        public Nullable<long> idDelegacion_Defecto { get; set; }
        public Nullable<long> idAlmacen_Defecto { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
