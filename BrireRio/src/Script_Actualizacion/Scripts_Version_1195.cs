using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1195
    {
        public static Version G_VRS_VERSION = new Version("1.1.9.5");
        public static Int64 G_LNG_VERSION = 1195;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// MAE_Cargos gets an identity id, starting at 1 and rising by 1, as its clustered primary
        /// key. It also gets a fechaBorrado column that may be NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "" +
            " IF not exists " +
            " ( " +
            "  SELECT * " +
            "  FROM INFORMATION_SCHEMA.TABLES " +
            "  WHERE TABLE_NAME = 'MAE_Cargos' " +
            " ) " +
            " BEGIN " +
            "CREATE TABLE MAE_Cargos " +
            "(" +
            " [id] [bigint] IDENTITY (1,1) NOT NULL, " +
            "[codigo][varchar](10) NOT NULL, " +
            "[descripcion][varchar](50) NOT NULL, " +
            " [fechaBorrado] datetime NULL, " +
            " CONSTRAINT[PK_MAE_Cargos] PRIMARY KEY CLUSTERED " +
                "( " +
                " [id] ASC " +
                ")WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            ") ON[PRIMARY] " +
            "END" +

            " IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idCargo' AND TABLE_NAME = 'MAE_Empleados' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [MAE_Empleados]ADD[idCargo] bigint NULL " +
            "" +
            " ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT[FK_MAE_Empleados_MAE_Cargos] FOREIGN KEY([idCargo]) REFERENCES[MAE_Cargos] ([id]) " +
            " ALTER TABLE [MAE_Empleados] CHECK CONSTRAINT[FK_MAE_Empleados_MAE_Cargos] " +
            "END" +

 " IF not exists " +
 " ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CARGOS' ) " +
 " BEGIN " +
     "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
         " VALUES('MAE_CARGOS','Cargos','Cargo','Cargos','Cargo', 'codigo,descripcion') " +
     "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
         " VALUES('MAE_CARGOS','Selsaro_Maestros','Cargos',1,GETDATE()) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',1, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',2, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',3, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',4, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',5, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',6, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',7, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',8, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('MAE_CARGOS',9, NULL,NULL,1) " +
 " END " +
  " ";
    }
   
}
