using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1117
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.1.7");
        public static long G_LNG_VERSION = 1117;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The deletes run only while PRV_Opciones still holds PER_NOMINACOBRO, and the inserts
        /// only while it lacks PER_NOMINAPAGO, so one test on PRV_Opciones stands for all three
        /// tables. The new option is shown in the tree (mostrable_Arbol 1) with permissions 1 to 8
        /// and no parent.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINACOBRO' )
BEGIN
DELETE PRV_Opcion_Objeto_Permiso WHERE opcion='PER_NOMINACOBRO'
DELETE PRV_Opciones WHERE opcion='PER_NOMINACOBRO'
DELETE PRV_OpcionesDetalle WHERE opcion='PER_NOMINACOBRO'
END



IF not exists ( SELECT * FROM PRV_Opciones WHERE opcion = 'PER_NOMINAPAGO' )
BEGIN
INSERT INTO PRV_OpcionesDetalle (opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) VALUES('PER_NOMINAPAGO','Pagos','Pago','Pagos','Pago', null)
INSERT INTO PRV_Opciones (opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) VALUES('PER_NOMINAPAGO','Selsaro_Personal','Pagos',1,GETDATE())
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',1, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',2, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',3, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',4, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',5, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',6, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',7, NULL,NULL,1)
INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) VALUES('PER_NOMINAPAGO',8, NULL,NULL,1)
END

";
    }
}
