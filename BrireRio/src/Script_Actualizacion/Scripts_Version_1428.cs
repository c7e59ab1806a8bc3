using BrireRio.Script_Actualizacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal by default and holding only static fields, so there is no instance state. For
    /// example, take a table whose idEmpresa is int NOT NULL and which has all three keys in place.
    /// The script drops the empresa and campaign keys and the idEmpresa and idCampanya columns,
    /// then adds both columns back empty as nullable bigints with fresh keys, while idCliente keeps
    /// its key and values. When idEmpresa is already a nullable bigint but its key is missing, the
    /// column keeps its values and only the key is added. WITH CHECK then validates those values,
    /// so any value absent from GEN_Empresas.id makes that ALTER fail.
    /// </summary>
    class Scripts_Version_1428
    {
        /// <summary>
        /// Empty; every member is static, so an instance carries nothing.
        /// </summary>
        public Scripts_Version_1428()
        {

        }

        public static Version G_VRS_VERSION = new System.Version("1.4.2.8");
        public static Int64 G_LNG_VERSION = 1428;
        /// <summary>
        /// Set to 0 here. Nothing in this class reads it, so what 0 selects depends on the code
        /// that consumes these fields.
        /// </summary>
        public static int G_INT_TIPO = 0; /* Tipo 0 : Metodo nuevo | Tipo 1 : Scripts sql */
        /// <summary>
        /// Order matters: every drop runs before any add. idEmpresa is dropped only when it is not
        /// a nullable bigint. In that branch the campaign foreign key is dropped too, so the
        /// campaign check below then finds no key and drops idCampanya as well, and both are
        /// rebuilt. idCliente and idCampanya are dropped whenever their foreign key is missing,
        /// losing their values. Each add block is keyed on its foreign key's absence; the empresa block
        /// adds its column only when missing. For client and campaign this cannot collide, because a column without its key
        /// was dropped just before. Once all three keys exist, a rerun changes nothing.
        /// </summary>
        public static String G_STR_SCRIPT = @"
            /* Empresa */
            IF exists 
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE COLUMN_NAME='idEmpresa' AND TABLE_NAME = 'CRM_AccionesCabecera'
                )
            BEGIN
                /*Solo borro la columna si está mal creada */
                IF not exists(
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE TABLE_NAME   = 'CRM_AccionesCabecera' AND COLUMN_NAME  = 'idEmpresa' AND IS_NULLABLE = 'YES' AND  DATA_TYPE = 'bigint'
                )
                BEGIN
                    IF exists 
                    (
                        SELECT *
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME='FK_CRM_AccionesCabecera_GEN_Empresas' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                    BEGIN
                        ALTER TABLE [CRM_AccionesCabecera] DROP CONSTRAINT [FK_CRM_AccionesCabecera_GEN_Empresas]
                    END
                
                    IF exists 
                    (
                        SELECT *
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME='FK_CRM_AccionesCabecera_CRM_Campanyas' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                    BEGIN
                        ALTER TABLE [CRM_AccionesCabecera] DROP CONSTRAINT [FK_CRM_AccionesCabecera_CRM_Campanyas]
                    END

                    ALTER TABLE [CRM_AccionesCabecera] DROP COLUMN idEmpresa
                END
            END
            
            /* Cliente */
            IF 
                (exists 
                    (   SELECT *
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME='idCliente' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                ) AND 
                (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME = 'FK_CRM_AccionesCabecera_MAE_Clientes' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
	            )
            BEGIN
                ALTER TABLE [CRM_AccionesCabecera] DROP COLUMN idCliente
            END

            /* Campaña */
            IF (exists 
                    (   SELECT *
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME='idCampanya' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                ) AND 
                (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME = 'FK_CRM_AccionesCabecera_CRM_Campanyas' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
	            )
            BEGIN
                ALTER TABLE [CRM_AccionesCabecera] DROP COLUMN idCampanya
            END

            /* Añado todas las columnas */
            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                ) AND 
                (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME = 'FK_CRM_AccionesCabecera_GEN_Empresas' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
	            )
	        BEGIN
                IF not exists(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME='idEmpresa' AND TABLE_NAME = 'CRM_AccionesCabecera')
                    ALTER TABLE [CRM_AccionesCabecera] ADD [idEmpresa] [bigint] NULL
                ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES GEN_Empresas ([id])                   
            END

            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                ) AND 
                (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME = 'FK_CRM_AccionesCabecera_MAE_Clientes' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
	            )
	        BEGIN

                ALTER TABLE [CRM_AccionesCabecera] ADD [idCliente] [bigint] NULL
                ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id])                   
            END 

            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CRM_AccionesCabecera'
                    )
                ) AND 
                (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                        WHERE CONSTRAINT_NAME = 'FK_CRM_AccionesCabecera_CRM_Campanyas' AND TABLE_NAME = 'CRM_AccionesCabecera'
                    )
	            )
	        BEGIN
                ALTER TABLE [CRM_AccionesCabecera] ADD [idCampanya] [bigint] NULL
                ALTER TABLE [CRM_AccionesCabecera] WITH CHECK ADD CONSTRAINT [FK_CRM_AccionesCabecera_CRM_Campanyas] FOREIGN KEY([idCampanya]) REFERENCES CRM_Campanyas ([id])
            END ";
    }
}
