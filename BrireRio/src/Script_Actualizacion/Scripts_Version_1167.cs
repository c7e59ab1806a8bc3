using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Schema upgrade to version 1.1.6.7. Most blocks check for the table, column or constraint
    /// before changing it. The two title updates and the data removed with the nombre column are
    /// exceptions to a full rerun guarantee.
    /// </summary>
    public class Scripts_Version_1167
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.7");
        public static Int64 G_LNG_VERSION = 1167;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The order of steps matters. HPV_Impresoras is created before the three printer link
        /// tables are repointed to it, because each new foreign key references HPV_Impresoras.
        /// HPV_Clientes drops nombre and adds razonSocial before the option titles are rewritten to
        /// 'codigo,razonSocial'. nombreComercial and razonSocial are added as NOT NULL with an empty
        /// default, so existing rows are accepted. The nombre column is copied into both new columns
        /// and then dropped. The printer
        /// repoints drop a constraint only when the INF_Impresoras one exists. The new foreign keys
        /// are added WITH NOCHECK, since HPV_Impresoras starts empty: the links already stored are
        /// kept without being checked, and new rows are checked once CHECK CONSTRAINT enables it.
        /// The menu option block tests PRV_Opciones but inserts into PRV_OpcionesDetalle first, so a
        /// row left there by a partial run is inserted again. The employee photo foreign key is
        /// recreated under a _1 name with cascade, so a rerun no longer finds the old name and skips it.
        /// </summary>
        public static string G_STR_SCRIPT =
                                            @" 
IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'GEN_EmpresasLogos'  
  )  
BEGIN  
CREATE TABLE[dbo].[GEN_EmpresasLogos]  
(  
[id] [bigint] IDENTITY(1,1) NOT NULL,  
[idEmpresa] [bigint] NOT NULL,  
[logo] [image] NOT NULL,  
CONSTRAINT[PK_GEN_EmpresasLogos] PRIMARY KEY CLUSTERED  
(  
[id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY] TEXTIMAGE_ON[PRIMARY]  
ALTER TABLE [GEN_EmpresasLogos] WITH CHECK ADD CONSTRAINT[FK_GEN_EmpresasLogos_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES [GEN_Empresas] ([id])
ON DELETE CASCADE
ALTER TABLE [GEN_EmpresasLogos] CHECK CONSTRAINT[FK_GEN_EmpresasLogos_GEN_Empresas]
END

IF exists  (  SELECT *  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  WHERE (CONSTRAINT_NAME = 'FK_MAE_EmpleadosFotos_MAE_Empleados')  )   
BEGIN
ALTER TABLE MAE_EmpleadosFotos DROP CONSTRAINT[FK_MAE_EmpleadosFotos_MAE_Empleados]
ALTER TABLE MAE_EmpleadosFotos WITH CHECK ADD CONSTRAINT[FK_MAE_EmpleadosFotos_MAE_Empleados_1] FOREIGN KEY(idEmpleado)
REFERENCES[MAE_Empleados] (id)
ON DELETE CASCADE
ALTER TABLE MAE_EmpleadosFotos CHECK CONSTRAINT[FK_MAE_EmpleadosFotos_MAE_Empleados_1] 
END

IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idCliente_HPV' AND TABLE_NAME = 'GEN_Direcciones'
)
BEGIN
ALTER TABLE [GEN_Direcciones]ADD[idCliente_HPV] bigint NULL
ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT[FK_GEN_Direcciones_HPV_Clientes] FOREIGN KEY([idCliente_HPV])REFERENCES [HPV_Clientes] ([id])
ALTER TABLE [GEN_Direcciones] CHECK CONSTRAINT[FK_GEN_Direcciones_HPV_Clientes]
END

IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='nombreComercial' AND TABLE_NAME = 'HPV_Clientes'
)
BEGIN
ALTER TABLE [HPV_Clientes]ADD[nombreComercial] varchar(50) not NULL DEFAULT ''
END

IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='razonSocial' AND TABLE_NAME = 'HPV_Clientes'
)
BEGIN
ALTER TABLE [HPV_Clientes]ADD[razonSocial] varchar(50) not NULL DEFAULT ''
END

IF exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='nombre' AND TABLE_NAME = 'HPV_Clientes'
)
BEGIN
EXEC('UPDATE [HPV_Clientes] SET [nombreComercial] = ISNULL(LEFT([nombre],50),''''), [razonSocial] = ISNULL(LEFT([nombre],50),'''')')
ALTER TABLE [HPV_Clientes] DROP COLUMN [nombre]
END

IF not exists ( 
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='cif' AND TABLE_NAME = 'HPV_Clientes'
)
BEGIN
ALTER TABLE [HPV_Clientes]ADD[cif] varchar(16) NULL
END

IF exists ( 
    SELECT *
    FROM PRV_OpcionesDetalle
    WHERE camposMostrar_TituloMantenimiento='codigo,nombre' AND OPCION = 'HPV_CLIENTES'
)
BEGIN
UPDATE PRV_OpcionesDetalle SET camposMostrar_TituloMantenimiento='codigo,razonSocial' WHERE OPCION='HPV_CLIENTES'
END

IF exists ( 
    SELECT *
    FROM PRV_OpcionesDetalle_USR_Usuarios
    WHERE camposMostrar_TituloMantenimiento='codigo,nombre' AND OPCION = 'HPV_CLIENTES'
)
BEGIN
UPDATE PRV_OpcionesDetalle_USR_Usuarios SET camposMostrar_TituloMantenimiento='codigo,razonSocial' WHERE OPCION='HPV_CLIENTES'
END

IF not exists (  
    SELECT *  
    FROM INFORMATION_SCHEMA.TABLES  
    WHERE TABLE_NAME = 'HPV_Impresoras'  
  )  
BEGIN  
CREATE TABLE[dbo].[HPV_Impresoras]  
(  
[id][bigint] IDENTITY(1,1) NOT NULL,  
[codigo] [varchar](15) NOT NULL,  
[descripcion] [varchar](150) NOT NULL,  
[tipo] [int] NOT NULL,  
[papel_Ancho] [int] NOT NULL,  
[papel_Alto] [int] NOT NULL,  
[logo] [bit] NOT NULL,  
[logo_Ancho] [int] NOT NULL,  
[logo_Alto] [int] NOT NULL,  
[idEmpresa] [bigint] NOT NULL,  
[fechaBorrado] [datetime] NULL,  
CONSTRAINT[PK_HPV_Impresoras] PRIMARY KEY CLUSTERED  
(  
[id] ASC  
)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  
) ON[PRIMARY]  
ALTER TABLE [HPV_Impresoras] WITH CHECK ADD CONSTRAINT[FK_HPV_Impresoras_GEN_Empresas] FOREIGN KEY([idEmpresa])
REFERENCES [GEN_Empresas] ([id])
ALTER TABLE [HPV_Impresoras] CHECK CONSTRAINT[FK_HPV_Impresoras_GEN_Empresas]
END

IF exists  (  SELECT *  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  WHERE (CONSTRAINT_NAME = 'FK_HPV_AgrupacionesPLVLineas_Impresoras_INF_Impresoras')  )   
BEGIN
ALTER TABLE HPV_AgrupacionesPLVLineas_Impresoras DROP CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_INF_Impresoras]
ALTER TABLE HPV_AgrupacionesPLVLineas_Impresoras WITH NOCHECK ADD CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_Impresoras] FOREIGN KEY(idImpresora)
REFERENCES[HPV_Impresoras] (id)
ON DELETE CASCADE
ALTER TABLE HPV_AgrupacionesPLVLineas_Impresoras CHECK CONSTRAINT[FK_HPV_AgrupacionesPLVLineas_Impresoras_HPV_Impresoras] 
END

IF exists  (  SELECT *  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  WHERE (CONSTRAINT_NAME = 'FK_HPV_PLV_Impresoras_INF_Impresoras')  )   
BEGIN
ALTER TABLE HPV_PLV_Impresoras DROP CONSTRAINT[FK_HPV_PLV_Impresoras_INF_Impresoras]
ALTER TABLE HPV_PLV_Impresoras WITH NOCHECK ADD CONSTRAINT[FK_HPV_PLV_Impresoras_HPV_Impresoras] FOREIGN KEY(idImpresora)
REFERENCES[HPV_Impresoras] (id)
ON DELETE CASCADE
ALTER TABLE HPV_PLV_Impresoras CHECK CONSTRAINT[FK_HPV_PLV_Impresoras_HPV_Impresoras] 
END

IF exists  (  SELECT *  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS  WHERE (CONSTRAINT_NAME = 'FK_HPV_Salas_Impresoras_INF_Impresoras')  )   
BEGIN
ALTER TABLE HPV_Salas_Impresoras DROP CONSTRAINT[FK_HPV_Salas_Impresoras_INF_Impresoras]
ALTER TABLE HPV_Salas_Impresoras WITH NOCHECK ADD CONSTRAINT[FK_HPV_Salas_Impresoras_HPV_Impresoras] FOREIGN KEY(idImpresora)
REFERENCES[HPV_Impresoras] (id)
ON DELETE CASCADE
ALTER TABLE HPV_Salas_Impresoras CHECK CONSTRAINT[FK_HPV_Salas_Impresoras_HPV_Impresoras] 
END

IF not exists ( 
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'HPV_IMPRESORAS'
)
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)
VALUES('HPV_IMPRESORAS','Impresoras','Impresora','Impresoras','Impresora', 'codigo,descripcion')

INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('HPV_IMPRESORAS','Selsaro_HotelPuntoVenta','Impresoras',1,GETDATE())

INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('HPV_IMPRESORAS',9, NULL,NULL,1)

END
";

    }
}
