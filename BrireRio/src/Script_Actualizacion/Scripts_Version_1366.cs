/*
 * Reworks screen control for functionality profiles. It creates GEN_ControlPantallas under
 * GEN_PerfilesFuncionalidad, removes the 'GEN_CONTROL' option from nine option tables, and
 * registers 'GEN_PERFILESFUNCIONALIDAD' with its permissions. It also drops the tipoPantalla
 * column from fifteen master, purchase and sales tables. All of it is one T-SQL batch split into
 * guarded blocks that run top to bottom. Each guard reads the current schema or option table, so a
 * block already applied is skipped while the rest still run. Rows in GEN_ControlPantallas cascade
 * away when their functionality profile is deleted.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The GEN_CONTROL cleanup is guarded only by the row in PRV_Opciones. It deletes from nine
    /// tables in a fixed order: user tree entries, tree entries, product and client availability,
    /// permissions, user options and user option details first, then PRV_Opciones, and
    /// PRV_OpcionesDetalle last. This is the reverse of the registration order used for new
    /// options, where the detail row is inserted first. Rows keyed on the option are therefore
    /// removed before the option and detail rows themselves.
    /// </summary>
    class Scripts_Version_1366
    {
        public static Version G_VRS_VERSION = new Version("1.3.6.6");
        /// <summary>
        /// Integer form of the version: 1, 3, 6 and 6 written side by side give 1366.
        /// </summary>
        public static long G_LNG_VERSION = 1366;
        public static int G_INT_TIPO = 0;/* 0-EntityFramework 1-ADO.NET*/

        /// <summary>
        /// GEN_PERFILESFUNCIONALIDAD gets one detail row that lists 'codigo,descripcion' as the
        /// fields for its maintenance title. It also gets an option row with mostrable_Arbol 0 and
        /// nine permission rows with idPermiso 1 through 9, all with mostrar 0. Each of the fifteen
        /// column drops has its own existence check. A table that never had tipoPantalla, or lost
        /// it on an earlier run, is skipped and the next check still runs. SQL Server refuses DROP
        /// COLUMN while a default, index or constraint still depends on the column.
        /// </summary>
        public static string G_STR_SCRIPT = " "
        /* Script a ejecutar */
                                        + " IF not exists "
                                        + "  ( "
                                        + "  SELECT * "
                                        + "  FROM INFORMATION_SCHEMA.TABLES "
                                        + "  WHERE TABLE_NAME = 'GEN_ControlPantallas' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  CREATE TABLE GEN_ControlPantallas "
                                        + "  ( "
                                        + "  [id] [bigint] IDENTITY(1,1) NOT NULL, "
                                        + "  [idPerfilFuncionalidad] [bigint] NOT NULL, "
                                        + "  [tipo] [varchar](250) NOT NULL, "
                                        + "  [pantalla] [varchar](250) NOT NULL, "
                                        + "  CONSTRAINT[PK_GEN_ControlPantallas] PRIMARY KEY CLUSTERED "
                                        + "  ( "
                                        + "  [id] ASC "
                                        + "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] "
                                        + "  ) ON[PRIMARY] "

                                        + "  ALTER TABLE GEN_ControlPantallas WITH CHECK ADD CONSTRAINT [FK_GEN_ControlPantallas_GEN_PerfilesFuncionalidad] FOREIGN KEY([idPerfilFuncionalidad]) REFERENCES GEN_PerfilesFuncionalidad ([id]) ON DELETE CASCADE "
                                        + "  ALTER TABLE GEN_ControlPantallas CHECK CONSTRAINT [FK_GEN_ControlPantallas_GEN_PerfilesFuncionalidad] "
                                        + "  END"

                                        + " IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_CONTROL' ) "
                                        + " BEGIN "
                                        + "  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_ArbolPrincipal WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_Opciones WHERE opcion='GEN_CONTROL' "
                                        + "  DELETE FROM PRV_OpcionesDetalle WHERE opcion='GEN_CONTROL' "
                                        + "  END "

                                        + " IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_PERFILESFUNCIONALIDAD' ) "
                                        + " BEGIN "
                                        + "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('GEN_PERFILESFUNCIONALIDAD','Perfiles de Funcionalidad','Perfil de Funcionalidad','Perfiles de Funcionalidad','Perfil de Funcionalidad', 'codigo,descripcion')  INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('GEN_PERFILESFUNCIONALIDAD','Selsaro_General','Perfiles de Funcionalidad',0,GETDATE()) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',1, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',2, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',3, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',4, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',5, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',6, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',7, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',8, NULL,NULL,0) INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('GEN_PERFILESFUNCIONALIDAD',9, NULL,NULL,0) "
                                        + "  END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Articulos' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE MAE_Articulos DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Clientes' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE MAE_Clientes DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Empleados' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE MAE_Empleados DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Proveedores' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE MAE_Proveedores DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_FacturasCabecera' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE COM_FacturasCabecera DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_Vencimientos' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE COM_Vencimientos DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_Pagos' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE COM_Pagos DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'COM_DevolucionesPagos' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE COM_DevolucionesPagos DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_CobrosAlbaranes' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_CobrosAlbaranes DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_RemesasCabecera' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_RemesasCabecera DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_FacturasCabecera' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_FacturasCabecera DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_AlbaranesCabecera' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_AlbaranesCabecera DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_Cobros' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_Cobros DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_DevolucionesCobros' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_DevolucionesCobros DROP COLUMN [tipoPantalla] "
                                        + "END "

                                        + " IF exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'VTA_Vencimientos' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE VTA_Vencimientos DROP COLUMN [tipoPantalla] "
                                        + "END "

            ;/* Script a ejecutar */
    }
}
