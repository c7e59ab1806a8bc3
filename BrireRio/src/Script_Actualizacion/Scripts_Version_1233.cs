/*
 * Describes one upgrade step as four static fields: the version in two forms, a type value and a
 * T-SQL batch. The batch writes rows to PRV_OpcionesDetalle, PRV_Opciones and
 * PRV_Opcion_Objeto_Permiso for two options. Each option gets its own IF NOT EXISTS block, and
 * inside each block the detail row comes first, then the option row, then its permission rows.
 * fechaCreacion is set with GETDATE(), so it records when the batch runs, not when the step was
 * written. The fields are static and set at declaration, so they can be read from the type without
 * creating an instance. The class has no access modifier, so it is internal to its assembly.
 */
using Selsaro_Aplicacion;
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Registers hotel settlements as a visible top-level option and hotel expenses as a hidden
    /// child of it.
    /// </summary>
    class Scripts_Version_1233
    {
        /// <summary>
        /// Does nothing. Every field is static, so any instance shares the same values and the
        /// constructor has no state to set.
        /// </summary>
        public Scripts_Version_1233() { }

        /// <summary>
        /// This dotted form must match G_LNG_VERSION below. The four parts 1, 2, 3 and 3, written
        /// one after another as digits, give 1233. Change both values together.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.2.3.3");
        public static long G_LNG_VERSION = 1233;

        /// <summary>
        /// Holds 0, the same value as every other step in these files. Nothing in this class reads
        /// it.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// HPVH_LIQUIDACIONES must be created before HPVH_LIQUIDACIONESGASTOS, because the expense
        /// permission rows name it as opcionPadre. Settlements get permissions 1 to 8, but expenses
        /// get only 1, 2, 3, 4, 7 and 8, with no 5 or 6. Each block is guarded separately by its
        /// own PRV_Opciones row, so either one can run on a later pass even if the other already
        /// exists.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HPVH_LIQUIDACIONES' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HPVH_LIQUIDACIONES','Liquidaciones(Hotel)','Liquidación(Hotel)','Liquidaciones(Hotel)','Liquidación(Hotel)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HPVH_LIQUIDACIONES','Selsaro_HotelPuntoVenta','Liquidaciones(Hotel)',1,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',1, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',2, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',3, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',4, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',5, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',6, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',7, NULL,NULL,1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONES',8, NULL,NULL,1)  END IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'HPVH_LIQUIDACIONESGASTOS' ) BEGIN INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('HPVH_LIQUIDACIONESGASTOS','Gastos(Hotel)','Gasto(Hotel)','Gastos(Hotel)','Gasto(Hotel)', null) INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HPVH_LIQUIDACIONESGASTOS','Selsaro_HotelPuntoVenta','Gastos(Hotel)',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',1, NULL,'HPVH_LIQUIDACIONES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',2, NULL,'HPVH_LIQUIDACIONES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',3, NULL,'HPVH_LIQUIDACIONES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',4, NULL,'HPVH_LIQUIDACIONES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',7, NULL,'HPVH_LIQUIDACIONES',1) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPVH_LIQUIDACIONESGASTOS',8, NULL,'HPVH_LIQUIDACIONES',1)  END " ;
    }
}
