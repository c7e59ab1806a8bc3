/*
 * Carries one database upgrade step: a version number in two forms, a fixed type value and a T-SQL
 * script held as constants. The script registers several maintenance options with their permission
 * rows and changes the schema around installations and contacts. Nearly every block is guarded by
 * an existence check against PRV_Opciones or INFORMATION_SCHEMA, so running the script a second
 * time skips work that is already done instead of failing on duplicates. The class has no methods;
 * other code reads its public static fields.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// A plain holder of static data with no constructor logic or behaviour. Its fields are public
    /// static but not readonly, so any code in the program can reassign them at run time; the
    /// values shown are only the initial ones.
    /// </summary>
    class Scripts_Version_1265 
    {
        public static Version G_VRS_VERSION = new Version("1.2.6.5");
        public static long G_LNG_VERSION = 1265;

        /// <summary>
        /// Fixed at 0 for this script; nothing in this class reads it or gives its values a
        /// meaning.
        /// </summary>
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// A verbatim string, so line breaks are kept as written and only a double quote would need
        /// doubling; the SQL uses single quotes only. It contains no GO separators. Each option
        /// block first checks PRV_Opciones and, if the option is missing, inserts one
        /// PRV_OpcionesDetalle row, one PRV_Opciones row and one PRV_Opcion_Objeto_Permiso row per
        /// permission id. Only that PRV_Opciones row is checked, so the other two tables are filled
        /// only when the option itself is new. Options with an empty opcionPadre get permission ids
        /// 1 to 9 and mostrable_Arbol 1. Child options get mostrable_Arbol 0, name their parent in
        /// opcionPadre and get fewer ids: 1, 2 and 4 for installation lines and contracts.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INFRAESTRUCTURAS' )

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


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_MARCAS' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_MARCAS','Marcas','Marca','Marcas','Marca', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_MARCAS','Selsaro_Mythos','Marcas',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MARCAS',9, NULL,NULL,1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_MODELOS' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_MODELOS','Modelos','Modelo','Modelos','Modelo', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_MODELOS','Selsaro_Mythos','Modelos',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_MODELOS',9, NULL,NULL,1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESCABECERA' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INSTALACIONESCABECERA','Instalaciones','Instalación','Instalaciones','Instalación', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INSTALACIONESCABECERA','Selsaro_Mythos','Instalaciones',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',8, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERA',9, NULL,NULL,1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESLINEAS' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INSTALACIONESLINEAS','Lineas de instalación','Linea de instalación','Lineas de instalación','Linea de instalación', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INSTALACIONESLINEAS','Selsaro_Mythos','Lineas de instalación',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEAS',1, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEAS',2, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESLINEAS',4, NULL,'MYT_INSTALACIONESCABECERA',1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MYT_INSTALACIONESCABECERACONTRATOS' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MYT_INSTALACIONESCABECERACONTRATOS','Contratos','Contrato','Contratos','Contrato', 'numero,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MYT_INSTALACIONESCABECERACONTRATOS','Selsaro_Mythos','Contratos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERACONTRATOS',1, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERACONTRATOS',2, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MYT_INSTALACIONESCABECERACONTRATOS',4, NULL,'MYT_INSTALACIONESCABECERA',1)

END


IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idInfraestructuraOpcion' AND TABLE_NAME = 'MYT_InstalacionesLineasInfraestructuras'
)
BEGIN

        ALTER TABLE MYT_InstalacionesLineasInfraestructuras
	        DROP CONSTRAINT [FK_MYT_InstalacionesLineasInfraestructuras_MYT_InfraestructurasOpciones]

        ALTER TABLE MYT_InstalacionesLineasInfraestructuras
	        DROP COLUMN [idInfraestructuraOpcion]

END


IF exists 
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'MYT_InfraestructurasOpciones'
)
BEGIN
 DROP TABLE MYT_InfraestructurasOpciones
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idInstalacionCabecera' AND TABLE_NAME = 'MAE_Contactos'
)
BEGIN
	ALTER TABLE [MAE_Contactos]ADD[idInstalacionCabecera] bigint NULL
	ALTER TABLE[MAE_Contactos] WITH CHECK ADD  CONSTRAINT[FK_MAE_Contactos_MYT_InstalacionesCabecera] FOREIGN KEY([idInstalacionCabecera]) REFERENCES[MYT_InstalacionesCabecera] ([id])
	ALTER TABLE[MAE_Contactos] CHECK CONSTRAINT[FK_MAE_Contactos_MYT_InstalacionesCabecera]
END

IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTO_INSTALACIONESCABECERA' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA','Contactos','Contacto','Contactos','Contacto', 'codigo,descripcion')
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA','Selsaro_Maestros','Contactos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',1, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',2, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',3, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',4, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',5, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',6, NULL,'MYT_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTO_INSTALACIONESCABECERA',8, NULL,'MYT_INSTALACIONESCABECERA',1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA','Contactos Emails','Contacto Email','Contactos Emails','Contacto Email', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA','Selsaro_Maestros','Contactos Emails',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',1, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',2, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',3, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',4, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',6, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOEMAIL_CONTACTO_INSTALACIONESCABECERA',8, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)

END


IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA' )

BEGIN

INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA','Contactos Telefonos','Contacto Telefono','Contactos Telefonos','Contacto Telefono', NULL)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA','Selsaro_Maestros','Contactos Telefonos',0,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',1, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',2, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',3, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',4, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',6, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_CONTACTOTELEFONO_CONTACTO_INSTALACIONESCABECERA',8, NULL,'MAE_CONTACTO_INSTALACIONESCABECERA',1)

END
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idInstalacionUso' AND TABLE_NAME = 'MYT_InstalacionesLineas' AND IS_NULLABLE='NO'
)
BEGIN
	ALTER TABLE [MYT_InstalacionesLineas] ALTER COLUMN [idInstalacionUso] BIGINT NULL
END ";

    }
}
