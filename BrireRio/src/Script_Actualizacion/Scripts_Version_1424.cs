/*
 * Holds SQL with two independent guarded blocks. The first registers ERP_TASACOMBUSTIBLE in
 * PRV_OpcionesDetalle, PRV_Opciones and PRV_Opcion_Objeto_Permiso under Selsaro_General. The
 * second creates the table HRM_PreciosCombustible_Historico. Because each block checks its own
 * condition, a database that already has one part still receives the other. Scripts_Version_1426
 * later reshapes the history table: it adds idValoresGenerales and drops idArticulo together with
 * its foreign key.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1424
    {
        public Scripts_Version_1424()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.4");   // Versión del script
        public static long G_LNG_VERSION = 1424;   // Versión del script
        /// <summary>
        /// Zero here, as in every other version script alongside it.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The option block grants permission ids 1 to 6 and 8, seven rows in all, the same set as
        /// Scripts_Version_1423. In the table, idArticulo and fecha are required. precio is
        /// decimal(14,5), so a price with five decimal places, such as 1.23456, is stored exactly.
        /// The key name FK_HRM_PreciosCombustible_Historico_MAE_Articulos created here is the exact
        /// name that Scripts_Version_1426 drops.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
		        (
                     SELECT* 
                     FROM PRV_Opciones
                     WHERE opcion = 'ERP_TASACOMBUSTIBLE'
                )
	                 
                BEGIN
                    INSERT INTO PRV_OpcionesDetalle ( opcion, descripcion_TituloListado, descripcion_TituloMantenimiento, descripcion_Plural,descripcion_Singular, camposMostrar_TituloMantenimiento) VALUES('ERP_TASACOMBUSTIBLE','Tasas de combustible','Tasa de combustible','Tasas de combustible','Tasa de combustible', null)
                    INSERT INTO PRV_Opciones (opcion, libreria, descripcionAMostrar, mostrable_Arbol, fechaCreacion) VALUES('ERP_TASACOMBUSTIBLE','Selsaro_General','Tasas de combustible',0,GETDATE())
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',1, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',2, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',3, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',4, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',5, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',6, NULL,NULL,1)
                    INSERT INTO PRV_Opcion_Objeto_Permiso (opcion, idPermiso, idObjeto, opcionPadre, mostrar) VALUES('ERP_TASACOMBUSTIBLE',8, NULL,NULL,1)
                END

                IF not exists 
		        (
                    SELECT * 
                    FROM INFORMATION_SCHEMA.TABLES
                    WHERE TABLE_NAME = 'HRM_PreciosCombustible_Historico'
                )
	                 
                BEGIN
                    CREATE TABLE [dbo].[HRM_PreciosCombustible_Historico]
                    (
	                    [id] [bigint] IDENTITY(1,1) NOT NULL,
	                    [idArticulo] [bigint] NOT NULL,
	                    [precio] [decimal](14,5) NOT NULL,
	                    [fecha] [datetime] NOT NULL,
	                    [fechaBorrado] [datetime] NULL,

                        CONSTRAINT [PK_HRM_PreciosCombustible_Historico] PRIMARY KEY CLUSTERED 
                        ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    ALTER TABLE HRM_PreciosCombustible_Historico WITH CHECK ADD  CONSTRAINT [FK_HRM_PreciosCombustible_Historico_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id])
                    ALTER TABLE HRM_PreciosCombustible_Historico CHECK CONSTRAINT [FK_HRM_PreciosCombustible_Historico_MAE_Articulos]
                END";
    }
}
