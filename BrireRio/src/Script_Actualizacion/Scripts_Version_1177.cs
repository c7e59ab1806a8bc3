using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. The renames are
    /// guarded by IF exists on the old name. After one run the old column is gone, so a rerun skips
    /// them. If a table held both the old and the new name, sp_rename would raise an error because
    /// the target name is taken.
    /// </summary>
    class Scripts_Version_1177
    {
        /// <summary>
        /// Empty constructor. Every value lives in static fields, so an instance carries no state
        /// of its own.
        /// </summary>
        public Scripts_Version_1177() { }

        /// <summary>
        /// Parsed when the type is initialized. A malformed string would throw there, and the first
        /// access to any static member of this class would then fail with a
        /// TypeInitializationException.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.1.7.7");
        public static Int64 G_LNG_VERSION = 1177;
        /// <summary>
        /// Set to 0, as in each of the sibling Scripts_Version classes. The value is not read or
        /// interpreted in this class.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Every block checks INFORMATION_SCHEMA first, so running the script again against an
        /// upgraded database changes nothing.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists 
                                (
                                    SELECT*
                                    FROM INFORMATION_SCHEMA.TABLES
                                    WHERE TABLE_NAME = 'MAE_FormasPago_Detalle'
                                )
                                BEGIN
                                    CREATE TABLE MAE_FormasPago_Detalle
                                    (
                                        [id] [bigint] IDENTITY(1,1) NOT NULL,
                                        [idFormaPago] [bigint] NOT NULL,
                                        [orden] [int] NOT NULL,
                                        [meses] [int] NOT NULL,
                                        [dias] [int] NOT NULL,
                                        [porcentaje] [decimal](18,2) NOT NULL,
                                     CONSTRAINT[PK_MAE_FormasPago_Detalle] PRIMARY KEY CLUSTERED
                                   (
	                                    [id] ASC
                                   )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
	                                ) ON[PRIMARY]
		
                                    ALTER TABLE MAE_FormasPago_Detalle  WITH CHECK ADD CONSTRAINT[FK_MAE_FormasPago_Detalle_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES MAE_FormasPago([id])
                                    ALTER TABLE MAE_FormasPago_Detalle CHECK CONSTRAINT[FK_MAE_FormasPago_Detalle_MAE_FormasPago]
                                END

                                IF exists
                                (
                                    SELECT *
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'diaInicial_1' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    EXEC sp_rename 'MAE_FormasPago.diaInicial_1', 'mesesDesplazamientoInicial', 'COLUMN'
                                END

                                IF exists
                                (
                                    SELECT *
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'diaInicial_2' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    EXEC sp_rename 'MAE_FormasPago.diaInicial_2', 'mesesEntreGiros', 'COLUMN' 
                                END

                                IF not exists
                                (
                                    SELECT *
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'campoFechaParaCalculo' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    ALTER TABLE[MAE_FormasPago]ADD[campoFechaParaCalculo] varchar(1) NULL
                                END

                                IF not exists
                                (
                                    SELECT *
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'tipoInicio' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    ALTER TABLE[MAE_FormasPago] ADD[tipoInicio] varchar(1) NULL
                                END

                                IF not exists
                                (
                                    SELECT*
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'tipoInicio_Dia' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    ALTER TABLE[MAE_FormasPago]ADD[tipoInicio_Dia] int NULL
                                END

                                IF not exists
                                (
                                    SELECT*
                                    FROM INFORMATION_SCHEMA.COLUMNS
                                    WHERE COLUMN_NAME= 'tipoAplicacionImpuesto' AND TABLE_NAME = 'MAE_FormasPago'
                                )
                                BEGIN
                                    ALTER TABLE[MAE_FormasPago] ADD[tipoAplicacionImpuesto] int NULL
                                END ";
    }
}
