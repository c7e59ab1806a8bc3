using System;


namespace BrireRio.Script_Actualizacion
{
   /// <summary>
   /// Carries only static data (version, type and T-SQL text) and has no methods, so every change
   /// to this update lives in G_STR_SCRIPT. The closing ALTER adds tipoPantalla as a nullable int,
   /// which lets SQL Server add it to a MAE_Proveedores table that already holds rows without
   /// needing a default.
   /// </summary>
   class Scripts_Version_1276
   {
      public static System.Version G_VRS_VERSION = new System.Version("1.2.7.6");
      /// <summary>
      /// As integers these scripts sort the same way as their versions, 1275 &lt; 1276 &lt; 1278,
      /// but only while every version part is a single digit.
      /// </summary>
      public static long G_LNG_VERSION = 1276;
      /// <summary>
      /// Casts the Tipo_Cliente member of ScriptAplicar.TipoScript to int, the same value each
      /// script here sets.
      /// </summary>
      public static int G_INT_TIPO = (int)BrireRio.Script_Actualizacion.ScriptAplicar.TipoScript.Tipo_Cliente;
      /// <summary>
      /// Each delete block is gated only on the PRV_Opciones row. If that row is already gone, the
      /// other eight tables keep their rows for that option. PRV_Opciones is cleared before
      /// PRV_OpcionesDetalle, the reverse of the insert order. Each insert block is likewise gated
      /// on PRV_Opciones alone and writes the detail row, the option row and nine permission rows
      /// (idPermiso 1 to 9), all with NULL idObjeto and opcionPadre and mostrar 1. Pieces ending in
      /// ")" have no trailing space, so the leading space of the next piece is what keeps
      /// statements apart.
      /// </summary>
      public static String G_STR_SCRIPT =

				"IF exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_EMPLEADO_CONTRATOPUBLICO' " +
				" ) " +
				" BEGIN " +
				"  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_ArbolPrincipal WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle WHERE opcion='MAE_EMPLEADO_CONTRATOPUBLICO' " +
				" END " +

				" IF exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_TESORERIA_CONTRATOPUBLICO' " +
				" ) " +
				" BEGIN " +
				"  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_ArbolPrincipal WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle WHERE opcion='MAE_TESORERIA_CONTRATOPUBLICO' " +
				" END " +

				" IF exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				" ) " +
				" BEGIN " +
				"  DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_ArbolPrincipal WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_Opciones WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				"  DELETE FROM PRV_OpcionesDetalle WHERE opcion='MAE_PROVEEDOR_CONTRATOPUBLICO' " +
				" END " +


				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_EMPLEADO_AUX_1' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_EMPLEADO_AUX_1','Empleados','Empleado','Empleados','Empleado', null) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_EMPLEADO_AUX_1','Selsaro_Maestros','Empleados',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_EMPLEADO_AUX_1',9, NULL,NULL,1)" +

				" END " +

				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_PROVEEDOR_AUX_1' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDOR_AUX_1','Proveedores','Proveedor','Proveedores','Proveedor', null) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDOR_AUX_1','Selsaro_Maestros','Proveedor',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_1',9, NULL,NULL,1)" +

				" END " +

				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_PROVEEDOR_AUX_2' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDOR_AUX_2','Proveedores','Proveedor','Proveedores','Proveedor', null) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDOR_AUX_2','Selsaro_Maestros','Proveedor',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',9, NULL,NULL,1)" +

				" END " +

				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_PROVEEDOR_AUX_2' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_PROVEEDOR_AUX_2','Proveedores','Proveedor','Proveedores','Proveedor', null) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_PROVEEDOR_AUX_2','Selsaro_Maestros','Proveedor',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_PROVEEDOR_AUX_2',9, NULL,NULL,1)" +

				" END " +

				" IF not exists " +
				" ( " +
				" 	SELECT * " +
				" 	FROM PRV_Opciones " +
				" 	WHERE opcion = 'MAE_TESORERIA_AUX_1' " +
				" ) " +
				" BEGIN " +
				" INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('MAE_TESORERIA_AUX_1','Tesorerias','Tesoreria','Tesorerias','Tesoreria', null) " +
				" INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('MAE_TESORERIA_AUX_1','Selsaro_Maestros','Tesoreria',1,GETDATE()) " +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',1, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',2, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',3, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',4, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',5, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',6, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',7, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',8, NULL,NULL,1)" +
				" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('MAE_TESORERIA_AUX_1',9, NULL,NULL,1)" +

				" END " +

				" IF not exists  " +
				" ( " +
				" 	SELECT *  " +
				" 	FROM INFORMATION_SCHEMA.COLUMNS  " +
				" 	WHERE COLUMN_NAME='tipoPantalla' AND TABLE_NAME = 'MAE_Proveedores' " +
				" ) " +
				" BEGIN " +
				" 	ALTER TABLE [MAE_Proveedores]ADD[tipoPantalla] int NULL " +
				" END";
   }
}
