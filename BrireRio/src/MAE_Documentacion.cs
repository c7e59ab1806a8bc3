/*
 * Stores one binary document with an int tipo and an extension text. It can hang off a client,
 * article, supplier, vendor or employee, each through its own nullable id and object property.
 */
namespace BrireRio
{
    using System;
    
    public class MAE_Documentacion
    {
        public long id { get; set; }
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idArticulo { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public Nullable<long> idVendedor { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        /// <summary>
        /// documento is a byte array, and the property hands back the same array object it holds,
        /// so changing its bytes changes this entity's content. It may be null.
        /// </summary>
        public byte[] documento { get; set; }
        /// <summary>
        /// tipo is a plain int defaulting to 0, and extension is free text. Nothing here checks
        /// that the two agree.
        /// </summary>
        public int tipo { get; set; }
        public string extension { get; set; }
    
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
