using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can read
    /// these fields.
    /// </summary>
    class Scripts_Version_1398
    {
        /// <summary>
        /// Every member is static, so this constructor does nothing that the fields depend on.
        /// </summary>
        public Scripts_Version_1398()
        {

        }

        #region Variables

        /// <summary>
        /// Parsing the string gives Major 1, Minor 3, Build 9 and Revision 8.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.9.8");
        public static Int64 G_LNG_VERSION = 1398;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The foreign key on idAlbaranCabecera is the only one with ON DELETE CASCADE, so deleting
        /// a VTA_AlbaranesCabecera row removes its annex rows. Deleting an agency, country, perfil,
        /// transport type, soporte or tariff line that a row still points to is refused.
        /// idTarifaLinea_Cliente, idTipoTransporte_Agencia and idTarifaLinea_Agencia are nullable,
        /// so their constraints accept NULL; every other id column is NOT NULL. GEN_Paises,
        /// MAE_TiposTransportes and HRM_TarifasLineas are each referenced twice, and the _1 suffix
        /// keeps those constraint names unique.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='fechaAltaCRM' AND TABLE_NAME = 'MAE_Clientes' " +
") BEGIN " +
" ALTER TABLE [MAE_Clientes]ADD[fechaAltaCRM] datetime NULL " +
" END IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='fechaConversionCRM' AND TABLE_NAME = 'MAE_Clientes' " +
") BEGIN " +
" ALTER TABLE [MAE_Clientes]ADD[fechaConversionCRM] datetime NULL " +
" END " +

"IF not exists " +
" ( " +
" SELECT * " +
" FROM INFORMATION_SCHEMA.TABLES " +
" WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_1' " +
" ) " +
" BEGIN " +
" CREATE TABLE[VTA_AlbaranesCabecera_Anexos_1] " +
" ( " +
" [id][bigint] IDENTITY(1,1) NOT NULL, " +
" [idAlbaranCabecera][bigint]NOT NULL, " +

" [idAgencia] [bigint] NOT NULL, " +
" [entradaSalida] [varchar](2) NOT NULL, " +
" [fechaHoraEntrega] [datetime] NOT NULL, " +

" [idPais_Origen] [bigint] NOT	NULL, " +
" [codigoPostal_Origen] [varchar](5) not NULL, " +
" [remitente_Origen] [varchar](60) not NULL, " +
" [provincia_Origen] [varchar](60) not NULL, " +
" [municipio_Origen] [varchar](60)  NULL, " +
" [poblacion_Origen] [varchar](60)  NULL, " +
" [direccion_Origen] [varchar](60) not NULL, " +

" [idPais_Destino] [bigint] NOT	NULL, " +
" [codigoPostal_Destino] [varchar](5) not NULL, " +
" [destinatario_Destino] [varchar](60) not NULL, " +
" [provincia_Destino] [varchar](60) not NULL, " +
" [municipio_Destino] [varchar](60)  NULL, " +
" [poblacion_Destino] [varchar](60)  NULL, " +
" [direccion_Destino] [varchar](60) not NULL, " +

" [idAlbaranPerfilCabecera] [bigint] NOT NULL, " +
" [tipoPortes] [varchar](2) not NULL, " +
" [conCargoCliente_tipoPortes] [bit] not NULL, " +

" [largo] [decimal](14,3) NULL, " +
" [ancho] [decimal](14,3) NULL, " +
" [alto] [decimal](14,3) NULL, " +
" [volumen] [decimal](14,3) NULL, " +

" [idTipoTransporte_Cliente] [bigint] not NULL, " +
" [idSoporte] [bigint] not NULL, " +
" [cantidad] [decimal](14,3) NULL, " +
" [precio] [decimal](14,3) NULL, " +
" [totalPorte] [decimal](14,3) NULL, " +
" [idTarifaLinea_Cliente] [bigint] NULL, " +

" [idTipoTransporte_Agencia] [bigint] NULL, " +
" [idTarifaLinea_Agencia] [bigint] NULL, " +

" [incremento_Porcentaje] [decimal](14,2) NULL, " +
" [incremento_Importe] [decimal](14,2) NULL, " +

" [reembolso_Cantidad] [decimal](14,2) NULL, " +
" [reembolso_Comision] [decimal](14,2) NULL, " +
" [reembolso_Importe] [decimal](14,2) NULL, " +
" [reembolso_conCargoCliente] [bit] NULL, " +

" [seguro_Cantidad] [decimal](14,2) NULL, " +
" [seguro_Comision] [decimal](14,2) NULL, " +
" [seguro_Importe] [decimal](14,2) NULL, " +

" [desembolso_Importe] [decimal](14,2) NULL, " +
" [desembolso_conCargoCliente] [bit] NULL, " +

" [bruto] [decimal](14,2) not NULL, " +
" [condiciones] [varchar](100) NULL, " +

" CONSTRAINT[PK_VTA_AlbaranesCabecera_Anexos_1] PRIMARY KEY CLUSTERED " +
" ( " +
" [id] ASC " +
" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
" ) ON[PRIMARY] " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera])REFERENCES[dbo].[VTA_AlbaranesCabecera] ([id]) ON DELETE CASCADE " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_VTA_AlbaranesCabecera] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_Agencias] FOREIGN KEY([idAgencia])REFERENCES[dbo].[HRM_Agencias] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_Agencias] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises] FOREIGN KEY([idPais_Origen])REFERENCES[dbo].[GEN_Paises] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises_1] FOREIGN KEY([idPais_Destino])REFERENCES[dbo].[GEN_Paises] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_GEN_Paises_1] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_AlbaranPerfil_Cabecera] FOREIGN KEY([idAlbaranPerfilCabecera])REFERENCES[dbo].[HRM_AlbaranPerfil_Cabecera] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_AlbaranPerfil_Cabecera] " +


" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte_Cliente])REFERENCES[dbo].[MAE_TiposTransportes] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_SGA_Soportes] FOREIGN KEY([idSoporte])REFERENCES[dbo].[SGA_Soportes] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_SGA_Soportes] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas] FOREIGN KEY([idTarifaLinea_Cliente])REFERENCES[dbo].[HRM_TarifasLineas] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes_1] FOREIGN KEY([idTipoTransporte_Agencia])REFERENCES[dbo].[MAE_TiposTransportes] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_MAE_TiposTransportes_1] " +

" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]WITH CHECK ADD CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas_1] FOREIGN KEY([idTarifaLinea_Agencia])REFERENCES[dbo].[HRM_TarifasLineas] ([id]) " +
" ALTER TABLE[dbo].[VTA_AlbaranesCabecera_Anexos_1]CHECK CONSTRAINT[FK_VTA_AlbaranesCabecera_Anexos_1_HRM_TarifasLineas_1] " +

" END ";
        #endregion
    }
}
