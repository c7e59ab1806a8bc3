namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1306
    {
        public Scripts_Version_1306()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.6");
        public static long G_LNG_VERSION = 1306;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The option block is guarded by PRV_Opciones alone, so a database that already lists
        /// MAE_EMPLEADO_AUX_2 there gets none of the inserts; PRV_OpcionesDetalle and
        /// PRV_Opcion_Objeto_Permiso are not checked on their own. The detail row goes in first,
        /// then the option row with mostrable_Arbol 1 and GETDATE() as its creation date. Last come
        /// nine permission rows for idPermiso 1 through 9, each with mostrar 1 and NULL idObjeto
        /// and opcionPadre.
        /// </summary>
        public static string G_STR_SCRIPT = 
"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'GEN_RetencionesTipos' AND CHARACTER_MAXIMUM_LENGTH=50 )" +
" BEGIN " +
"  ALTER TABLE [GEN_RetencionesTipos]ALTER COLUMN[descripcion] varchar(150) NOT NULL" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Empleados' )" +
" BEGIN " +
"  ALTER TABLE [MAE_Empleados]ADD[tipoPantalla] int NULL" +
" END" +
" IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_EMPLEADO_AUX_2' )" +
" BEGIN " +
"INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_EMPLEADO_AUX_2','Empleados','Empleado','Empleados','Empleado', null)" +
"INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_EMPLEADO_AUX_2','Selsaro_Maestros','Empleados',1,GETDATE())" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',1, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',2, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',3, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',4, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',5, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',6, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',7, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',8, NULL,NULL,1)" +
"INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_2',9, NULL,NULL,1)" +
" " +
" END ";
        
    }
}
