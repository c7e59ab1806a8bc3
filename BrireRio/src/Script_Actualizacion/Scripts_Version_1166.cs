using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The table guards test only whether the table name exists, so a table that is already present
    /// keeps its own columns and keys, and the constraints inside its block are not added again.
    /// </summary>
    public class Scripts_Version_1166
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.6");
        public static Int64 G_LNG_VERSION = 1166;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Order matters: HPV_CamarerosPerfiles is created before the permission table and before
        /// the HPV_Camareros foreign key, since both reference its id. The permission key has ON
        /// DELETE CASCADE and the HPV_Camareros key does not, so deleting profile 5 also deletes
        /// its (5, permiso) rows but fails while a waiter row still holds idCamareroPerfil 5. The
        /// option block tests PRV_Opciones yet inserts into PRV_OpcionesDetalle first, so a detail
        /// row left by a partial run is inserted again.
        /// </summary>
        public static string G_STR_SCRIPT =
                                            @"IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='libre' AND TABLE_NAME = 'HPV_PLV'
)
 BEGIN
ALTER TABLE [HPV_PLV]ADD[libre] bit NULL
END

IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'HPV_CamarerosPerfiles'  
  ) 
 BEGIN
CREATE TABLE [HPV_CamarerosPerfiles]  
(  
[id] [bigint] IDENTITY(1,1) NOT NULL,  
[codigo] varchar(10) NOT NULL,  
[descripcion] varchar(50) NOT NULL,  
[fechaBorrado] datetime NULL,  
CONSTRAINT[PK_HPV_CamarerosPerfiles] PRIMARY KEY CLUSTERED  
(  
[id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY] 
END

IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'HPV_CamarerosPerfiles_Permisos'  
  ) 
 BEGIN
CREATE TABLE [HPV_CamarerosPerfiles_Permisos]  
(  
[idCamareroPerfil] [bigint] NOT NULL,  
[permiso] [bigint] NOT NULL,  
[observaciones] varchar(250) NULL,  
CONSTRAINT[PK_HPV_CamarerosPerfiles_Permisos] PRIMARY KEY CLUSTERED  
(  
[idCamareroPerfil] ASC,  
[permiso] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]  
ALTER TABLE [HPV_CamarerosPerfiles_Permisos] WITH CHECK ADD CONSTRAINT[FK_HPV_CamarerosPerfiles_Permisos_HPV_CamarerosPerfiles] FOREIGN KEY([idCamareroPerfil])
REFERENCES [HPV_CamarerosPerfiles] ([id])
ON DELETE CASCADE
ALTER TABLE [HPV_CamarerosPerfiles_Permisos] CHECK CONSTRAINT[FK_HPV_CamarerosPerfiles_Permisos_HPV_CamarerosPerfiles] 
END

IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idCamareroPerfil' AND TABLE_NAME = 'HPV_Camareros'
)
BEGIN
ALTER TABLE [HPV_Camareros]ADD[idCamareroPerfil] bigint NULL
ALTER TABLE [HPV_Camareros] WITH CHECK ADD CONSTRAINT[FK_HPV_Camareros_HPV_CamarerosPerfiles] FOREIGN KEY([idCamareroPerfil])REFERENCES [HPV_CamarerosPerfiles] ([id])
ALTER TABLE [HPV_Camareros] CHECK CONSTRAINT[FK_HPV_Camareros_HPV_CamarerosPerfiles]
END

IF exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='liquidacionCiega' AND TABLE_NAME = 'HPV_Camareros'
)
BEGIN
ALTER TABLE [HPV_Camareros] DROP COLUMN [liquidacionCiega]
END

IF not exists (
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'HPV_CAMAREROSPERFILES'
)
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
VALUES('HPV_CAMAREROSPERFILES','Perfiles del camarero','Perfil del camarero','Perfiles del camarero','Perfil del camarero', 'codigo,descripcion')

INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HPV_CAMAREROSPERFILES','Selsaro_HotelPuntoVenta','Perfiles del camarero',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_CAMAREROSPERFILES',9, NULL,NULL,1)

END
";

    }
}
