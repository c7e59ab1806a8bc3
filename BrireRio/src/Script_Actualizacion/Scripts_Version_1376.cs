/*
 * Moves the support table from the MAE_ prefix to the SGA_ prefix in one T-SQL batch held in a
 * static string. It drops MAE_Soportes, deletes the rows keyed to the MAE_SOPORTES option from
 * nine PRV tables, creates SGA_Soportes with the same columns, and registers SGA_SOPORTES with a
 * detail row, an option row and eight permission rows. Each of the four blocks has its own
 * existence test, so a rerun skips blocks whose work is already done. Rows in the dropped
 * MAE_Soportes table are not copied into SGA_Soportes, which starts empty.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
     /// <summary>
     /// Static holder of a release number and its script. SGA_Soportes repeats, column for column,
     /// the MAE_Soportes layout that Scripts_Version_1374 creates: codigo varchar(13), descripcion
     /// varchar(50), idEmpresa, idUbicacionPerfil, three decimal(14,3) measures and a nullable
     /// fechaBorrado. Code written against those columns therefore sees the same shape under the
     /// new name. Its two foreign keys again point at GEN_Empresas and MAE_UbicacionesPerfiles,
     /// which must exist when the batch runs.
     /// </summary>
     class Scripts_Version_1376
    {
        /// <summary>
        /// Empty, since every member is static.
        /// </summary>
        public Scripts_Version_1376()
        {
        }


        /// <summary>
        /// Parses to major 1, minor 3, build 7, revision 6, the same parts that G_LNG_VERSION
        /// spells as 1376.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.3.7.6");
        /// <summary>
        /// 1, 3, 7, 6 written side by side as digits gives 1376; keep it in step with
        /// G_VRS_VERSION.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1376;
        /// <summary>
        /// Left at 0, as in the other script classes shown.
        /// </summary>
        public static int G_INT_TIPO = 0;
        public static String G_STR_SCRIPT =     " IF exists " +
                                                            " ( " +
                                                            " SELECT * " +
                                                            " FROM INFORMATION_SCHEMA.TABLES " +
                                                            " WHERE TABLE_NAME = 'MAE_Soportes' " +
                                                        " ) " +
                                                         " BEGIN " +
                                                        " DROP TABLE MAE_Soportes " +
                                                        " END " +

                                                        " IF exists " +
                                                        " ( "+
                                                        " SELECT * FROM PRV_Opciones "+
                                                        " WHERE opcion = 'MAE_SOPORTES' " +
                                                        " ) " +
                                                        " BEGIN " +
                                                        " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_ArbolPrincipal "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_Productos_OpcionesDisponiblesParaCliente "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_OpcionesDisponiblesParaCliente "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_Opcion_Objeto_Permiso "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_Opciones_USR_Usuarios "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_OpcionesDetalle_USR_Usuarios "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                         " DELETE FROM  PRV_Opciones "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " DELETE FROM  PRV_OpcionesDetalle "+
                                                        " WHERE opcion='MAE_SOPORTES' " +

                                                        " END " +

                                                         " IF not exists " +
                                                        " ( " +
                                                       " SELECT * " +
                                                  		    " FROM INFORMATION_SCHEMA.TABLES " +
                                                 		    " WHERE TABLE_NAME = 'SGA_Soportes' " +
                                                        " ) " +
                                                         " BEGIN " +
                                        " CREATE TABLE SGA_Soportes " +
                                            " ( " +
                                            " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                            " [codigo] [varchar](13) NOT NULL, " +
                                            " [descripcion][varchar](50) NOT NULL, " +
                                            " [idEmpresa] [bigint] NOT NULL, " +
											" [idUbicacionPerfil][bigint] NOT NULL, " +
											" [medida_Alto] [decimal](14, 3) NULL, " +
                                            " [medida_Ancho] [decimal](14, 3) NULL, " +
                                            " [medida_Largo] [decimal](14, 3) NULL, " +
                                            " [fechaBorrado] [datetime] NULL, " +
                                             " CONSTRAINT [PK_SGA_Soportes] PRIMARY KEY CLUSTERED " +
                                            " ( " +
                                            " [id] ASC " +
                                            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                            ") ON [PRIMARY]" +
                                        "" +
                                    "ALTER TABLE [dbo].[SGA_Soportes]  WITH CHECK ADD  CONSTRAINT [FK_SGA_Soportes_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
                                    " REFERENCES [dbo].[GEN_Empresas] ([id]) " +
                                    " ALTER TABLE [dbo].[SGA_Soportes] CHECK CONSTRAINT [FK_SGA_Soportes_GEN_Empresas]" +
                                    "" +
                                    " ALTER TABLE [dbo].[SGA_Soportes]  WITH CHECK ADD  CONSTRAINT [FK_SGA_Soportes_MAE_UbicacionesPerfiles] FOREIGN KEY([idUbicacionPerfil])" +
                                    " REFERENCES [dbo].[MAE_UbicacionesPerfiles] ([id]) " +
                                    " ALTER TABLE [dbo].[SGA_Soportes] CHECK CONSTRAINT [FK_SGA_Soportes_MAE_UbicacionesPerfiles]  " +
                                    " END " +

                                     " IF not exists " +
                                                        " ( " +
                                                        " SELECT * FROM PRV_Opciones "+
                                                        " WHERE opcion = 'SGA_SOPORTES' " +
                                                        " ) " +
                                                        " BEGIN " +
                                                    " INSERT INTO PRV_OpcionesDetalle " +
                                                    " (opcion" +
                                                    " ,descripcion_TituloListado" +
                                                    " ,descripcion_TituloMantenimiento" +
                                                    " ,descripcion_Plural" +
                                                    " ,descripcion_Singular" +
                                                    " ,camposMostrar_TituloMantenimiento)" +
                                                    " VALUES" +
                                                    " ('SGA_SOPORTES'" +
                                                    " ,'Soportes'" +
                                                    ",'Soporte'" +
                                                    " ,'Soportes'" +
                                                    " ,'Soporte'" +
                                                    ", 'codigo,descripcion')" +

                                                    " INSERT INTO PRV_Opciones " +
                                                    " (opcion" +
                                                    ",libreria" +
                                                    ",descripcionAMostrar" +
                                                    ",mostrable_Arbol" +
                                                    ",fechaCreacion)" +
                                                    " VALUES" +
                                                    " ('SGA_SOPORTES'" +
                                                    " ,'Selsaro_SistemaGestionAlmacen'" +
                                                    " ,'Soportes'" +
                                                    " ,1" +
                                                    " ,GETDATE())" +

                                                    " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 1, NULL, NULL, 1)"+

                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 2, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 3, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 4, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 5, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 6, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 7, NULL, NULL, 1)"+


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso "+
                                                    " (opcion"+
                                                    " ,idPermiso"+
                                                    " ,idObjeto"+
                                                    " ,opcionPadre"+
                                                    ",mostrar)"+
                                                    " VALUES"+
                                                    " ('SGA_SOPORTES', 8, NULL, NULL, 1)" +
                                                     " END " ;
    }
}
