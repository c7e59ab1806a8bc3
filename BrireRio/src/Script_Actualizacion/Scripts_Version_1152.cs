/*
 * Creates a four-level hierarchy of tables, MYT_Infraestructuras followed by Secciones, Elementos
 * and Opciones, and registers one PRV option for each level right after its table. Each child
 * table holds the bigint IDENTITY(1,1) id of its parent, so the first parent row gets id 1 and
 * children refer to that generated value. The batch must keep this order, because each CREATE
 * names its parent in a foreign key and would fail if the parent table did not yet exist. Every
 * block is guarded by an existence test on INFORMATION_SCHEMA.TABLES or PRV_Opciones, so rerunning
 * the batch on an upgraded database skips all of it.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1152
    {
        /// <summary>
        /// Has no body, and every member is static, so no instance is needed to read the script.
        /// </summary>
        public Scripts_Version_1152() { }

        public static System.Version G_VRS_VERSION = new Version("1.1.5.2");
        /// <summary>
        /// Compared as a number, 1152 falls after 1151 and before 1153, just as the dotted forms
        /// do.
        /// </summary>
        public static long G_LNG_VERSION = 1152;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// In each table block, the foreign key is added WITH CHECK and then enabled with CHECK
        /// CONSTRAINT inside the same BEGIN as CREATE TABLE, so the key exists only when the table
        /// was made here. All three keys use ON DELETE CASCADE: deleting MYT_Infraestructuras row 5
        /// removes the sections with idInfraestructura = 5, their elements and those elements'
        /// options. The top option gets idPermiso 1 to 9 with opcionPadre NULL. Each lower option
        /// gets 1, 2 and 4, with opcionPadre naming the option one level up.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'MYT_Infraestructuras'  )  
BEGIN  
CREATE TABLE [MYT_Infraestructuras]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [codigo] varchar(10) NOT NULL,  [descripcion] varchar(50) NOT NULL,  [fechaBorrado] datetime NULL,  CONSTRAINT[PK_MYT_Infraestructuras] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  END

IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'MYT_INFRAESTRUCTURAS'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INFRAESTRUCTURAS','Infraestructuras','Infraestructura','Infraestructuras','Infraestructura', 'codigo,descripcion') 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INFRAESTRUCTURAS','Selsaro_Mythos','Infraestructuras',1,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',1, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',2, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',3, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',4, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',5, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',6, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',7, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',8, NULL,NULL,1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURAS',9, NULL,NULL,1) 
 END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'MYT_InfraestructurasSecciones'  )  
BEGIN  
CREATE TABLE [MYT_InfraestructurasSecciones]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [idInfraestructura] [bigint]NOT NULL,  [descripcion] varchar(50) NOT NULL,  [relacionTablaModelos] bit NOT NULL,  [orden] int NOT NULL,  [fechaBorrado] datetime NULL,  CONSTRAINT[PK_MYT_InfraestructurasSecciones] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MYT_InfraestructurasSecciones WITH CHECK ADD CONSTRAINT[FK_MYT_InfraestructurasSecciones_MYT_Infraestructuras] FOREIGN KEY([idInfraestructura])REFERENCES [MYT_Infraestructuras] ([id])ON DELETE CASCADE
ALTER TABLE MYT_InfraestructurasSecciones CHECK CONSTRAINT[FK_MYT_InfraestructurasSecciones_MYT_Infraestructuras]  END
IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'MYT_INFRAESTRUCTURASSECCIONES'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INFRAESTRUCTURASSECCIONES','Secciones','Sección','Secciones','Sección', 'descripcion') 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INFRAESTRUCTURASSECCIONES','Selsaro_Mythos','Secciones',1,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASSECCIONES',1, NULL,'MYT_INFRAESTRUCTURAS',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASSECCIONES',2, NULL,'MYT_INFRAESTRUCTURAS',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASSECCIONES',4, NULL,'MYT_INFRAESTRUCTURAS',1) 
 END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'MYT_InfraestructurasElementos'  )  
BEGIN  
CREATE TABLE [MYT_InfraestructurasElementos]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [idInfraestructuraSeccion] [bigint]NOT NULL,  [descripcion] varchar(50) NOT NULL,  [tipo] int NOT NULL,  [orden] int NOT NULL,  [fechaBorrado] datetime NULL,  CONSTRAINT[PK_MYT_InfraestructurasElementos] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MYT_InfraestructurasElementos WITH CHECK ADD CONSTRAINT[FK_MYT_InfraestructurasElementos_MYT_InfraestructurasSecciones] FOREIGN KEY([idInfraestructuraSeccion])REFERENCES [MYT_InfraestructurasSecciones] ([id])ON DELETE CASCADE
ALTER TABLE MYT_InfraestructurasElementos CHECK CONSTRAINT[FK_MYT_InfraestructurasElementos_MYT_InfraestructurasSecciones]  END
IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'MYT_INFRAESTRUCTURASELEMENTOS'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INFRAESTRUCTURASELEMENTOS','Elementos','Elemento','Elementos','Elemento', 'descripcion') 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INFRAESTRUCTURASELEMENTOS','Selsaro_Mythos','Elementos',1,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASELEMENTOS',1, NULL,'MYT_INFRAESTRUCTURASSECCIONES',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASELEMENTOS',2, NULL,'MYT_INFRAESTRUCTURASSECCIONES',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASELEMENTOS',4, NULL,'MYT_INFRAESTRUCTURASSECCIONES',1) 
 END 
IF not exists 
(  SELECT *  
FROM INFORMATION_SCHEMA.TABLES  
WHERE TABLE_NAME = 'MYT_InfraestructurasOpciones'  )  
BEGIN  
CREATE TABLE [MYT_InfraestructurasOpciones]  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [idInfraestructuraElemento] [bigint]NOT NULL,  [descripcion] varchar(50) NOT NULL,  [orden] int NOT NULL,  [fechaBorrado] datetime NULL,  CONSTRAINT[PK_MYT_InfraestructurasOpciones] PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE MYT_InfraestructurasOpciones WITH CHECK ADD CONSTRAINT[FK_MYT_InfraestructurasOpciones_MYT_InfraestructurasElementos] FOREIGN KEY([idInfraestructuraElemento])REFERENCES [MYT_InfraestructurasElementos] ([id])ON DELETE CASCADE
ALTER TABLE MYT_InfraestructurasOpciones CHECK CONSTRAINT[FK_MYT_InfraestructurasOpciones_MYT_InfraestructurasElementos]  END
IF not exists (      SELECT *       FROM PRV_Opciones WHERE opcion = 'MYT_INFRAESTRUCTURASOPCIONES'  ) 
BEGIN  
    INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INFRAESTRUCTURASOPCIONES','Opciones','Opción','Opciones','Opción', 'descripcion') 
    INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INFRAESTRUCTURASOPCIONES','Selsaro_Mythos','Opciones',1,GETDATE()) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASOPCIONES',1, NULL,'MYT_INFRAESTRUCTURASELEMENTOS',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASOPCIONES',2, NULL,'MYT_INFRAESTRUCTURASELEMENTOS',1) 
    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INFRAESTRUCTURASOPCIONES',4, NULL,'MYT_INFRAESTRUCTURASELEMENTOS',1) 
 END
";
    }
}
