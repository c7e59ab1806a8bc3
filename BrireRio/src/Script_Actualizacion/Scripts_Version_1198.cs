using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Creates the CPV classification code table and its root menu option. CTP_Contratos_CPV in
    /// version 1209 references this table through a foreign key, so this script must run earlier.
    /// </summary>
    class Scripts_Version_1198
    {
        public static Version G_VRS_VERSION = new Version("1.1.9.8");
        public static Int64 G_LNG_VERSION = 1198;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// codigo is limited to 10 characters and descripcion to 200. Both are required, and
        /// fechaBorrado stays NULL until a row is marked as deleted.
        /// </summary>
        public static string G_STR_SCRIPT = "" +
            " IF not exists " +
            " ( " +
            "  SELECT * " +
            "  FROM INFORMATION_SCHEMA.TABLES " +
            "  WHERE TABLE_NAME = 'CTP_CPV' " +
            " ) " +
            " BEGIN " +
            "CREATE TABLE [dbo].[CTP_CPV] " +
"(" +
	"[id] [bigint] IDENTITY(1,1) NOT NULL, " +
	"[codigo] [varchar](10) NOT NULL, " +
	"[descripcion] [varchar](200) NOT NULL, " +
" [fechaBorrado] [datetime] NULL, " +
 " CONSTRAINT [PK_CTP_CPV] PRIMARY KEY CLUSTERED " +
"( " +
	"[id] ASC " +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
") ON [PRIMARY] END " +

 " IF not exists " +
 " ( SELECT * FROM PRV_Opciones WHERE opcion = 'CTP_CPV' ) " +
 " BEGIN " +
     "INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
         " VALUES('CTP_CPV','CPV (CTP)','CPV (CTP)','CPV (CTP)','CPV (CTP)', 'codigo,descripcion') " +
     "INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
         " VALUES('CTP_CPV','Selsaro_ContratosPublicos','CPV (CTP)',1,GETDATE()) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',1, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',2, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',3, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',4, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',5, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',6, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',7, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',8, NULL,NULL,1) " +
     "INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar)VALUES('CTP_CPV',9, NULL,NULL,1) " +
 " END " +
  " ";
    }

}
