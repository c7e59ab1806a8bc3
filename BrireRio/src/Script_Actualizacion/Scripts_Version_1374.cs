/*
 * Holds a release number and one T-SQL batch as static fields; the batch reshapes a SQL Server
 * schema for that release. It drops older hueco, huecos_Max, orden and idTipoProducto columns from
 * MAE_Ubicaciones and hueco columns from MAE_UbicacionesPerfiles. It adds nullable measure columns
 * to both tables, and count, tipoFuncion and secuencia columns to MAE_Ubicaciones. It then creates
 * MAE_Soportes, registers a MAE_SOPORTES option with eight permission rows, and swaps
 * MAE_Articulos_UbicacionesDelegaciones for a new MAE_Articulos_Ubicaciones table. Each step has
 * its own IF exists or IF not exists test, so a change already present is skipped rather than
 * failing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
     /// <summary>
     /// Carries no instance state: the four public static fields are read straight from the type,
     /// and with no access modifier the class is internal to its assembly. In both CREATE TABLE
     /// blocks the foreign keys are added inside the same BEGIN...END, so they are added only when
     /// the table has just been created, and WITH CHECK validation passes at once on the empty
     /// table. GEN_Empresas, MAE_UbicacionesPerfiles, MAE_Articulos and MAE_Ubicaciones must
     /// already exist. Dropping MAE_Articulos_UbicacionesDelegaciones discards its rows;
     /// MAE_Articulos_Ubicaciones starts empty and nothing is copied across.
     /// </summary>
     class Scripts_Version_1374
    {
        /// <summary>
        /// Empty, because every member is static and an instance adds nothing the fields do not
        /// already give.
        /// </summary>
        public Scripts_Version_1374()
        {
        }


        /// <summary>
        /// System.Version parses the dotted text into major 1, minor 3, build 7 and revision 4;
        /// G_LNG_VERSION below writes the same four parts as one number, so the two change
        /// together.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.3.7.4");
        /// <summary>
        /// The parts of G_VRS_VERSION written side by side as digits: 1, 3, 7, 4 gives 1374. This
        /// reading holds only while each part is a single digit.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1374;
        /// <summary>
        /// Left at 0, the same value the other script classes shown here carry.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Adjacent literals are joined with no separator, so each fragment must end, or the next
        /// begin, with a space or a bracket; "[MAE_Ubicaciones]" + "ADD[medida_Alto]" parses only
        /// because brackets close the name. The constraint FK_MAE_Ubicaciones_MAE_TiposProductos is
        /// dropped before idTipoProducto because SQL Server refuses to drop a column a constraint
        /// still uses. Added columns are NULL so ADD succeeds on tables that already hold rows.
        /// decimal(14,3) keeps 11 integer and 3 fraction digits, up to 99999999999.999.
        /// IDENTITY(1,1) numbers rows 1, 2, 3 and so on.
        /// </summary>
        public static String G_STR_SCRIPT =      "IF exists ( " +
	                                            "    SELECT * " +
	                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
	                                            "    WHERE COLUMN_NAME='idTipoProducto' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP CONSTRAINT [FK_MAE_Ubicaciones_MAE_TiposProductos] " +
                                            "ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [idTipoProducto] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='huecos_MaxAlto' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [huecos_MaxAlto] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='huecos_MaxAncho' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [huecos_MaxAncho] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='huecos_MaxLargo' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [huecos_MaxLargo] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Alto' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [hueco_Alto] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Ancho' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [hueco_Ancho] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Largo' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [hueco_Largo] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='orden' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_Ubicaciones " +
                                            "DROP COLUMN [orden] END " +


                                            "IF not exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='medida_Alto' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            ") " +
                                            "BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "ADD[medida_Alto] decimal(14,3) NULL  END " +

                                            "    IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='medida_Ancho' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[medida_Ancho] decimal(14,3) NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='medida_Largo' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[medida_Largo] decimal(14,3) NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='huecos_Alto' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[huecos_Alto] int NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='huecos_Ancho' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[huecos_Ancho] int NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='huecos_Largo' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[huecos_Largo] int NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='tipoFuncion' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[tipoFuncion] varchar(2) NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='secuencia' AND TABLE_NAME = 'MAE_Ubicaciones' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_Ubicaciones]" +
                                            "		ADD[secuencia] int NULL  END " +




                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Alto' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_UbicacionesPerfiles " +
                                            "DROP COLUMN [hueco_Alto] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Ancho' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_UbicacionesPerfiles " +
                                            "DROP COLUMN [hueco_Ancho] END " +

                                            "IF exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='hueco_Largo' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            ") " +
                                            "BEGIN ALTER TABLE MAE_UbicacionesPerfiles " +
                                            "DROP COLUMN [hueco_Largo] END " +


                                            "IF not exists ( " +
                                            "	SELECT * " +
                                            "	FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "	WHERE COLUMN_NAME='medida_Alto' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            ") " +
                                            "BEGIN ALTER TABLE [MAE_UbicacionesPerfiles]" +
                                            "ADD[medida_Alto] decimal(14,3) NULL  END " +

                                            "    IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='medida_Ancho' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_UbicacionesPerfiles]" +
                                            "		ADD[medida_Ancho] decimal(14,3) NULL  END " +

                                            "	IF not exists ( " +
                                            "		SELECT * " +
                                            "		FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "		WHERE COLUMN_NAME='medida_Largo' AND TABLE_NAME = 'MAE_UbicacionesPerfiles' " +
                                            "	) " +
                                            "		BEGIN ALTER TABLE [MAE_UbicacionesPerfiles]" +
                                            "		ADD[medida_Largo] decimal(14,3) NULL  END" +

                                            "	 IF not exists " +
                                            "	( " +
                                            "   	SELECT * " +
                                            "   		FROM INFORMATION_SCHEMA.TABLES " +
                                            "  		    WHERE TABLE_NAME = 'MAE_Soportes' " +
                                            "   ) " +

                                            "   BEGIN " +
                                            " CREATE TABLE MAE_Soportes " +
                                                "( " +
                                                "[id] [bigint] IDENTITY(1,1) NOT NULL, " +
                                                "[codigo] [varchar](13) NOT NULL, " +
                                                "[descripcion][varchar](50) NOT NULL, " +
                                                "[idEmpresa] [bigint] NOT NULL, " +
                                                "[idUbicacionPerfil][bigint] NOT NULL, " +
                                                "[medida_Alto] [decimal](14, 3) NULL, " +
                                                "[medida_Ancho] [decimal](14, 3) NULL, " +
                                                "[medida_Largo] [decimal](14, 3) NULL, " +
                                                "[fechaBorrado] [datetime] NULL, " +
                                                "CONSTRAINT [PK_MAE_Soportes] PRIMARY KEY CLUSTERED " +
                                                "( " +
                                                "[id] ASC " +
                                                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                                ") ON [PRIMARY]" +

                                            "ALTER TABLE [dbo].[MAE_Soportes]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Soportes_GEN_Empresas] FOREIGN KEY([idEmpresa])" +
                                            "REFERENCES [dbo].[GEN_Empresas] ([id]) " +
                                            "ALTER TABLE [dbo].[MAE_Soportes] CHECK CONSTRAINT [FK_MAE_Soportes_GEN_Empresas]" +

                                            "ALTER TABLE [dbo].[MAE_Soportes]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Soportes_MAE_UbicacionesPerfiles] FOREIGN KEY([idUbicacionPerfil])" +
                                            "REFERENCES [dbo].[MAE_UbicacionesPerfiles] ([id]) " +
                                            "ALTER TABLE [dbo].[MAE_Soportes] CHECK CONSTRAINT [FK_MAE_Soportes_MAE_UbicacionesPerfiles] " +
                                            "END " +




                                              "IF not exists " +
                                                        " ( " +
                                                        " SELECT * FROM PRV_Opciones " +
                                                        " WHERE opcion = 'MAE_SOPORTES' " +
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
                                                    " ('MAE_SOPORTES'" +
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
                                                    " ('MAE_SOPORTES'" +
                                                    " ,'Selsaro_Maestros'" +
                                                    " ,'Soportes'" +
                                                    " ,1" +
                                                    " ,GETDATE())" +

                                                    " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 1, NULL, NULL, 1)" +

                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 2, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 3, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 4, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 5, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 6, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 7, NULL, NULL, 1)" +


                                                      " INSERT INTO PRV_Opcion_Objeto_Permiso " +
                                                    " (opcion" +
                                                    " ,idPermiso" +
                                                    " ,idObjeto" +
                                                    " ,opcionPadre" +
                                                    ",mostrar)" +
                                                    " VALUES" +
                                                    " ('MAE_SOPORTES', 8, NULL, NULL, 1)" +
                                                     " END " +

                                                     " IF exists  " +
                                                        " (  " +
                                                        " SELECT *  " +
                                                        " FROM INFORMATION_SCHEMA.TABLES  " +
                                                        " WHERE TABLE_NAME = 'MAE_Articulos_UbicacionesDelegaciones'  " +
                                                        " ) BEGIN  " +
                                                        " DROP TABLE MAE_Articulos_UbicacionesDelegaciones " +
                                                        " END " +

                                                         " IF not exists  " +
                                                        " (  " +
                                                        " SELECT *  " +
                                                        " FROM INFORMATION_SCHEMA.TABLES  " +
                                                        " WHERE TABLE_NAME = 'MAE_Articulos_Ubicaciones'  " +
                                                        " )  " +
                                                        " BEGIN  " +
                                            " CREATE TABLE MAE_Articulos_Ubicaciones  " +
                                            " (  " +
                                            " [id] [bigint] IDENTITY(1,1) NOT NULL,  " +
                                            " [idArticulo] [bigint] NOT NULL,  " +
                                            " [idUbicacion] [bigint] NOT NULL,  " +
                                            " CONSTRAINT [PK_MAE_Articulos_Ubicaciones] PRIMARY KEY CLUSTERED " +
                                            "(" +
                                            "[id] ASC " +
                                            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
                                            ") ON [PRIMARY]" +

                                            "ALTER TABLE [dbo].[MAE_Articulos_Ubicaciones]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Articulos_MAE_Articulos] FOREIGN KEY([idArticulo])" +
                                            "REFERENCES [dbo].[MAE_Articulos] ([id]) " +
                                            "ALTER TABLE [dbo].[MAE_Articulos_Ubicaciones] CHECK CONSTRAINT [FK_MAE_Articulos_MAE_Articulos]" +

                                            "ALTER TABLE [dbo].[MAE_Articulos_Ubicaciones]  WITH CHECK ADD  CONSTRAINT [FK_MAE_Articulos_MAE_Ubicaciones] FOREIGN KEY([idUbicacion])" +
                                            "REFERENCES [dbo].[MAE_Ubicaciones] ([id]) " +
                                            "ALTER TABLE [dbo].[MAE_Articulos_Ubicaciones] CHECK CONSTRAINT [FK_MAE_Articulos_MAE_Ubicaciones]" +
                                                " END ";

    }
}
