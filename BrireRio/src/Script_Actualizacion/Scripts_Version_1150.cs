using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1150
    {
        /// <summary>
        /// Has no body, because every member of the class is static and an instance holds no state.
        /// </summary>
        public Scripts_Version_1150()
            : base()
        {

        }


        /// <summary>
        /// Fields are public, static and not readonly, so any code can reassign them at runtime and
        /// every reader sees the change.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.5.0");
        public static long G_LNG_VERSION = 1150;
        public static int G_INT_TIPO = 0;
        public static String G_STR_SCRIPT = @" IF not exists
(
 SELECT * 
 FROM INFORMATION_SCHEMA.TABLES 
 WHERE TABLE_NAME = 'VTA_PedidosLineas_Comentarios' 
)
BEGIN
CREATE TABLE [VTA_PedidosLineas_Comentarios] 
(
	[id] [bigint] IDENTITY (1, 1) NOT NULL ,
	[idPedidoLinea] [bigint] NOT NULL ,
	[comentario] text NOT NULL ,	
	[mostrarImpresion] bit NULL,	
	CONSTRAINT [PK_VTA_PedidosLineas_Comentarios] PRIMARY KEY  CLUSTERED 
	(
		[id]
	)  WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)  ON [PRIMARY] 
) ON [PRIMARY] 

ALTER TABLE [VTA_PedidosLineas_Comentarios] WITH CHECK ADD CONSTRAINT [FK_VTA_PedidosLineas_Comentarios_VTA_PedidosLineas] FOREIGN KEY([idPedidoLinea])
REFERENCES [VTA_PedidosLineas] ([id])
ON DELETE CASCADE

ALTER TABLE [VTA_PedidosLineas_Comentarios] CHECK CONSTRAINT [FK_VTA_PedidosLineas_Comentarios_VTA_PedidosLineas]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='autorizarPedidoVentaAutomatico' AND TABLE_NAME = 'GEN_EjerciciosActivos_Empresa'
) BEGIN

ALTER TABLE [GEN_EjerciciosActivos_Empresa]
ADD 
[autorizarPedidoVentaAutomatico] bit NULL

END

IF not exists
(
 SELECT * 
 FROM PRV_Objetos 
 WHERE descripcion = 'ex_btn_P_PedidoCabecera_Autorizar'
)
BEGIN

INSERT INTO  PRV_Objetos (descripcion,descripcionAMostrar)
VALUES('ex_btn_P_PedidoCabecera_Autorizar','Autorizar pedido de venta')

END

DECLARE @IdObjeto bigint
SELECT @IdObjeto =  id
FROM PRV_Objetos 
WHERE descripcion = 'ex_btn_P_PedidoCabecera_Autorizar'

IF (not @IdObjeto is null AND @IdObjeto > 0)
BEGIN
    IF not exists
    (
        SELECT * 
        FROM PRV_Opcion_Objeto_Permiso 
        WHERE idObjeto = @IdObjeto
    )
    BEGIN
  
        INSERT INTO PRV_Opcion_Objeto_Permiso
        (PRV_Opcion_Objeto_Permiso.opcion,
         PRV_Opcion_Objeto_Permiso.idPermiso,
         PRV_Opcion_Objeto_Permiso.idObjeto,
         PRV_Opcion_Objeto_Permiso.opcionPadre,
         PRV_Opcion_Objeto_Permiso.mostrar)
        VALUES
        (NULL,6,
         @IdObjeto,
         'VTA_PEDIDOCABECERA',
         1
        )
    
        INSERT INTO PRV_Opcion_Objeto_Permiso
        (PRV_Opcion_Objeto_Permiso.opcion,
         PRV_Opcion_Objeto_Permiso.idPermiso,
         PRV_Opcion_Objeto_Permiso.idObjeto,
         PRV_Opcion_Objeto_Permiso.opcionPadre,
         PRV_Opcion_Objeto_Permiso.mostrar)
        VALUES
        (NULL,8,
         @IdObjeto,
         'VTA_PEDIDOCABECERA',
         1
        )

    END
END


IF not exists (
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'VTA_PRESUPUESTOCABECERA_PROCESOS_COPIAR'
) BEGIN

INSERT INTO PRV_OpcionesDetalle
	(opcion,
	descripcion_TituloListado,
	descripcion_TituloMantenimiento,
	descripcion_Plural,
	descripcion_Singular,
	camposMostrar_TituloMantenimiento)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_COPIAR',
	'Copiar Presupuestos',
	'Copiar Presupuestos',
	'Copiar Presupuestos',
	'Copiar Presupuestos',
	null
	)

INSERT INTO PRV_Opciones
	(opcion,
	libreria,
	descripcionAMostrar,
	mostrable_Arbol,
	fechaCreacion)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_COPIAR',
	'Selsaro_Ventas',
	'Copiar Presupuestos',
	0,
	GETDATE()
	)

INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion, idPermiso, idObjeto, opcionPadre, mostrar)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_COPIAR',
	2,
	NULL,
	'VTA_PRESUPUESTOCABECERA',
	1)
END

IF not exists (
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'VTA_PRESUPUESTOCABECERA_PROCESOS_CONVERTIRAPEDIDO'
) BEGIN
INSERT INTO PRV_OpcionesDetalle
	(opcion,
	descripcion_TituloListado,
	descripcion_TituloMantenimiento,
	descripcion_Plural,
	descripcion_Singular,
	camposMostrar_TituloMantenimiento)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_CONVERTIRAPEDIDO',
	'Convertir a Pedido Venta',
	'Convertir a Pedido Venta',
	'Convertir a Pedido Venta',
	'Convertir a Pedido Venta',
	null
	)

INSERT INTO PRV_Opciones
	(opcion,
	libreria,
	descripcionAMostrar,
	mostrable_Arbol,
	fechaCreacion)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_CONVERTIRAPEDIDO',
	'Selsaro_Ventas',
	'Convertir a Pedido Venta',
	0,
	GETDATE()
	)

INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion, idPermiso, idObjeto, opcionPadre, mostrar)
VALUES 
	('VTA_PRESUPUESTOCABECERA_PROCESOS_CONVERTIRAPEDIDO',
	2,
	NULL,
	'VTA_PRESUPUESTOCABECERA',
	1)
END

IF not exists (
    SELECT *
    FROM PRV_Opciones
    WHERE opcion = 'VTA_PEDIDOCABECERA_PROCESOS_COPIAR'
) BEGIN
INSERT INTO PRV_OpcionesDetalle
	(opcion,
	descripcion_TituloListado,
	descripcion_TituloMantenimiento,
	descripcion_Plural,
	descripcion_Singular,
	camposMostrar_TituloMantenimiento)
VALUES 
	('VTA_PEDIDOCABECERA_PROCESOS_COPIAR',
	'Copiar pedidos',
	'Copiar pedidos',
	'Copiar pedidos',
	'Copiar pedidos',
	NULL
	)

INSERT INTO PRV_Opciones
	(opcion,
	libreria,
	descripcionAMostrar,
	mostrable_Arbol,
	fechaCreacion)
VALUES 
	('VTA_PEDIDOCABECERA_PROCESOS_COPIAR',
	'Selsaro_Ventas',
	'Copiar pedidos',
	0,
	GETDATE()
	)

INSERT INTO PRV_Opcion_Objeto_Permiso
	(opcion, idPermiso, idObjeto, opcionPadre, mostrar)
VALUES 
	('VTA_PEDIDOCABECERA_PROCESOS_COPIAR',
	2,
	NULL,
	'VTA_PEDIDOCABECERA',
	1)
END

";








    }
}
