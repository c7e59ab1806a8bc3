using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1187
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.8.7");
        public static long G_LNG_VERSION = 1187;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The guard looks for the old key name, while the new key takes a _1 suffix. After one run
        /// the old name is gone, so a rerun skips the block. With the cascade, deleting a
        /// HPVH_Liquidaciones row also deletes its HPVH_Liquidaciones_TiposPagos rows.
        /// </summary>
        public static string G_STR_SCRIPT = @"

 IF exists
 (
 SELECT *
 FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS
 WHERE (CONSTRAINT_NAME = 'FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones')
 )
  BEGIN
 ALTER TABLE HPVH_Liquidaciones_TiposPagos DROP CONSTRAINT[FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones]

 ALTER TABLE HPVH_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT[FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones_1] FOREIGN KEY(idLiquidacion) REFERENCES[HPVH_Liquidaciones] (id) ON DELETE CASCADE

 ALTER TABLE HPVH_Liquidaciones_TiposPagos CHECK CONSTRAINT[FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones_1]

 END

";
    }
}
