/*
 * Carries one database update step as data: the version it belongs to, given both as a
 * System.Version and as a plain number, plus a SQL Server script held in a verbatim string. The
 * script does three things in order. It deletes entries in PRV_Actualizaciones whose numeric
 * version is below 1100, registers one option with its detail row and four permission rows, and
 * adds a nullable AB_idEmbalaje column with a foreign key to MAE_Embalajes. The last two steps sit
 * behind existence checks, so running the script again skips them.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1115
    {
        public Scripts_Version_1115()
        {
        }

        public static System.Version G_VRS_VERSION = new Version("1.1.1.5");
        public static long G_LNG_VERSION = 1115;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The option block is guarded only by the PRV_Opciones lookup, so its detail and
        /// permission inserts run inside it and are skipped once that option row exists.
        /// </summary>
        public static string G_STR_SCRIPT =
@" DELETE FROM [PRV_Actualizaciones] WHERE versionEFT_Numero_Numerica<1100

IF not exists (
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES'
)
BEGIN
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones','Tarifas/Promociones', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES','CalraVo','Tarifas/Promociones',0,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',1, NULL,'COM_SOLICITUDOFERTALINEA',1)

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',2, NULL,'COM_SOLICITUDOFERTALINEA',1)

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',3, NULL,'COM_SOLICITUDOFERTALINEA',1)

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES',4, NULL,'COM_SOLICITUDOFERTALINEA',1)

END


IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='AB_idEmbalaje' AND TABLE_NAME = 'MAE_TarifasPromociones_Detalles' )
BEGIN  ALTER TABLE [MAE_TarifasPromociones_Detalles]ADD[AB_idEmbalaje] bigint NULL  ALTER TABLE MAE_TarifasPromociones_Detalles WITH CHECK ADD CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Embalajes_2] FOREIGN KEY([AB_idEmbalaje]) REFERENCES MAE_Embalajes ([id])  ALTER TABLE MAE_TarifasPromociones_Detalles CHECK CONSTRAINT [FK_MAE_TarifasPromociones_Detalles_MAE_Embalajes_2]
END";
    }
}
