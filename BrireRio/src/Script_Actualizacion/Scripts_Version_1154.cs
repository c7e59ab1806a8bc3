/*
 * Replaces two foreign keys with versions that cascade deletes, in a T-SQL batch for 1.1.5.4. For
 * PRV_ArbolPrincipal_Imagenes and PRV_ArbolPrincipal_Imagenes_USR_Usuarios, the old constraint on
 * idArbolPrincipal is dropped. A new one with the suffix _1 and ON DELETE CASCADE is then added
 * and enabled.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1154
    {
        public Scripts_Version_1154() { }

        public static System.Version G_VRS_VERSION = new Version("1.1.5.4");
        public static long G_LNG_VERSION = 1154;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each guard tests the old constraint name, which its own block drops, so a second run
        /// skips both blocks and never adds a _1 key twice. Once applied, deleting a
        /// PRV_ArbolPrincipal row also deletes the image rows whose idArbolPrincipal matches its
        /// id.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  
WHERE (CONSTRAINT_NAME = 'FK_PRV_ArbolPrincipal_Imagenes_PRV_ArbolPrincipal')  )   
BEGIN  
ALTER TABLE PRV_ArbolPrincipal_Imagenes DROP CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_PRV_ArbolPrincipal]
ALTER TABLE PRV_ArbolPrincipal_Imagenes WITH CHECK ADD CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_PRV_ArbolPrincipal_1] FOREIGN KEY(idArbolPrincipal) REFERENCES[PRV_ArbolPrincipal] (id) ON DELETE CASCADE
ALTER TABLE PRV_ArbolPrincipal_Imagenes CHECK CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_PRV_ArbolPrincipal_1] 
END  
IF exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  
WHERE (CONSTRAINT_NAME = 'FK_PRV_ArbolPrincipal_Imagenes_USR_Usuarios_PRV_ArbolPrincipal_USR_Usuarios')  )   
BEGIN  
ALTER TABLE PRV_ArbolPrincipal_Imagenes_USR_Usuarios DROP CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_USR_Usuarios_PRV_ArbolPrincipal_USR_Usuarios]
ALTER TABLE PRV_ArbolPrincipal_Imagenes_USR_Usuarios WITH CHECK ADD CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_USR_Usuarios_PRV_ArbolPrincipal_USR_Usuarios_1] FOREIGN KEY(idArbolPrincipal) REFERENCES[PRV_ArbolPrincipal_USR_Usuarios] (id) ON DELETE CASCADE
ALTER TABLE PRV_ArbolPrincipal_Imagenes_USR_Usuarios CHECK CONSTRAINT[FK_PRV_ArbolPrincipal_Imagenes_USR_Usuarios_PRV_ArbolPrincipal_USR_Usuarios_1] 
END
";
    }
}
