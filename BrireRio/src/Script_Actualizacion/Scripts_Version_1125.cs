using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1125
    {
        public static Version G_VRS_VERSION = new Version("1.1.2.5");
        public static Int64 G_LNG_VERSION = 1125;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The table gets a bigint identity key starting at 1 with step 1 and a nullable
        /// fechaBorrado; opcion is varchar(3), codigo varchar(10) and descripcion varchar(50). The
        /// option is a top-level entry, with mostrable_Arbol 1, camposMostrar 'codigo,descripcion'
        /// and nine permission rows with idPermiso 1 to 9, all with opcionPadre NULL. A new
        /// permission belongs inside the same BEGIN...END so that the existence guard still covers
        /// it.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists  ( "
+" SELECT * "
+" FROM INFORMATION_SCHEMA.TABLES "
+" WHERE TABLE_NAME = 'GEN_TiposCompraVenta' "
+" ) "
+" BEGIN "
	+"CREATE TABLE [GEN_TiposCompraVenta] "
	+" ( "
	+" [id] [bigint] IDENTITY(1,1) NOT NULL, "
	+" [codigo] varchar(10) NOT NULL, "
	+" [descripcion] varchar(50) NOT NULL, "
	+" [tipo] int NOT NULL,"
	+" [opcion] varchar(3) NOT NULL, "
	+" [fechaBorrado] datetime NULL, "
	+" CONSTRAINT [PK_GEN_TiposCompraVenta] PRIMARY KEY CLUSTERED "
	+" ( "
		+"[id] ASC "
	+") WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] "
		+") ON [PRIMARY] "
+" END "

+"IF not exists "
+"( "
+"SELECT * FROM PRV_Opciones WHERE opcion = 'GEN_TIPOCOMPRAVENTA' "
+") "
+"BEGIN "
    +"INSERT INTO PRV_OpcionesDetalle "
        +"(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento)"
        +"VALUES"
        +"('GEN_TIPOCOMPRAVENTA','Tipos compra/venta','Tipo compra/venta','Tipos compra/venta','Tipo compra/venta', 'codigo,descripcion')"
    +" INSERT INTO PRV_Opciones "
         +"(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA','Selsaro_General','Tipos compra/venta',1,GETDATE())"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',1,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',2,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',3,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',4,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',5,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',6,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',7,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',8,NULL,NULL,1)"
    +" INSERT INTO PRV_Opcion_Objeto_Permiso"
         +"(opcion,idPermiso,idObjeto,opcionPadre,mostrar)"
         +"VALUES"
         +"('GEN_TIPOCOMPRAVENTA',9,NULL,NULL,1)"
+" END "
+" ";
        public Scripts_Version_1125()
        {

        }

    }
}
