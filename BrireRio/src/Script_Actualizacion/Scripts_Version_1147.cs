/*
 * Holds one SQL Server update batch, plus the version values that tag it, as static data. The
 * batch does four things. It creates two company-owned master tables. It links addresses and
 * contacts to those tables through nullable foreign-key columns. It registers a three-level tree
 * of menu options, with permission rows, for each new table. It adds a stock flag column to an
 * article traceability table. Each step has its own IF NOT EXISTS check against INFORMATION_SCHEMA
 * or PRV_Opciones, so a second run skips whatever is already present and applies only what is
 * missing. Nothing here runs the SQL; the class only exposes the text and the version values.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Every member is static, so the script and version values are read through the type itself.
    /// The menu options built by the script form a chain through opcionPadre. Each MYT_ option has
    /// a NULL parent and mostrable_Arbol set to 1. Its MAE_CONTACTO_ option names the MYT_ option
    /// as parent. The email and phone options name the contact option as parent. All the child
    /// options use mostrable_Arbol 0.
    /// </summary>
    public class Scripts_Version_1147
    {
        /// <summary>
        /// The constructor is empty, and every field is static, so creating an instance changes
        /// nothing that the fields return.
        /// </summary>
        public Scripts_Version_1147()
        { }

        /// <summary>
        /// System.Version parses this string when the type is initialized. A malformed string here
        /// would make the first use of the class fail with a TypeInitializationException, not a
        /// plain format error.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.4.7");
        /// <summary>
        /// This is the same release written as a single long by joining the four parts 1, 1, 4 and
        /// 7 into 1147, which also matches the class name suffix. The value is typed by hand, not
        /// computed from G_VRS_VERSION, so a script copied from this one needs the class name and
        /// both fields changed together, or the two values will disagree.
        /// </summary>
        public static long G_LNG_VERSION = 1147;

        // Tipo 1: Global de todas las empresas
        // Tipo 0: Especifico de una empresa
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// This is one T-SQL batch with no GO separators, built by joining literal fragments. Each
        /// fragment must end or begin with a space, bracket or parenthesis; without the space in
        /// "END " + "IF" the text would read ENDIF. Each new table is created before the blocks
        /// that point GEN_Direcciones and MAE_Contactos at its id. The added columns start as NULL
        /// on existing rows, so the WITH CHECK foreign keys pass validation. Each option block is
        /// guarded only by its PRV_Opciones row, so all three inserts are skipped once that row
        /// exists. Top options get permissions 1 to 9, contact options skip 7, and email and phone
        /// options get 1 to 4, 6 and 8.
        /// </summary>
        public static string G_STR_SCRIPT =
            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'MYT_OrganismosCertificadores' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE [MYT_OrganismosCertificadores] " +
            " ( " +
            " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
            " [codigo] [varchar](9) NOT NULL, " +
            " [nombreComercial][varchar](100) NOT NULL, " +
            " [razonSocial] [varchar](100) NOT NULL, " +
            " [cif] [varchar](20) NULL, " +
            " [telefono1] [varchar](30) NULL, " +
            " [telefono2][varchar](30) NULL, " +
            " [fax][varchar](30) NULL, " +
            " [email][varchar](150) NULL, " +
            " [web][varchar](150) NULL, " +
            " [fechaAlta] [datetime]NOT NULL, " +
            " [fechaBaja][datetime]NULL, " +
            " [idEmpresa][bigint]NOT NULL, " +
            " [fechaBorrado][datetime]NULL, " +
            " CONSTRAINT[PK_MYT_OrganismosCertificadores] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +
            " ALTER TABLE [MYT_OrganismosCertificadores] WITH CHECK ADD CONSTRAINT[FK_MYT_OrganismosCertificadores_GEN_Empresas] FOREIGN KEY([idEmpresa]) " +
            "REFERENCES [GEN_Empresas] ([id]) " +
            " ALTER TABLE [MYT_OrganismosCertificadores] CHECK CONSTRAINT[FK_MYT_OrganismosCertificadores_GEN_Empresas] " +
            " END " +
            "IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idOrganismoCertificador' AND TABLE_NAME = 'GEN_Direcciones' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [GEN_Direcciones]ADD[idOrganismoCertificador] bigint NULL " +
            " ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT[FK_GEN_Direcciones_MYT_OrganismosCertificadores] FOREIGN KEY([idOrganismoCertificador]) " +
            "REFERENCES [MYT_OrganismosCertificadores] ([id]) " +
            " ALTER TABLE [GEN_Direcciones] CHECK CONSTRAINT[FK_GEN_Direcciones_MYT_OrganismosCertificadores] " +
            "END " +
            "IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idOrganismoCertificador' AND TABLE_NAME = 'MAE_Contactos' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [MAE_Contactos]ADD[idOrganismoCertificador] bigint NULL " +
            " ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT[FK_MAE_Contactos_MYT_OrganismosCertificadores] FOREIGN KEY([idOrganismoCertificador]) " +
            "REFERENCES [MYT_OrganismosCertificadores] ([id]) " +
            " ALTER TABLE [MAE_Contactos] CHECK CONSTRAINT[FK_MAE_Contactos_MYT_OrganismosCertificadores] " +
            "END " +
            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'MYT_ORGANISMOSCERTIFICADORES' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES','Organismos certificadores','Organismo certificador','Organismos certificadores','Organismo certificador', 'codigo,razonSocial') " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES','Selsaro_Mythos','Organismos certificadores',1,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',1, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',2, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',3, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',4, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',5, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',6, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',7, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',8, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_ORGANISMOSCERTIFICADORES',9, NULL,NULL,1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTO_ORGANISMOSCERTIFICADORES' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES','Contactos','Contacto','Contactos','Contacto', 'codigo,descripcion') " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES','Selsaro_Maestros','Contactos',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',2, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',3, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',4, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',5, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',6, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_ORGANISMOSCERTIFICADORES',8, NULL,'MYT_ORGANISMOSCERTIFICADORES',1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES','Contactos Emails','Contacto Email','Contactos Emails','Contacto Email', NULL) " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES','Selsaro_Maestros','Contactos Emails',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',1, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',2, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',3, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',4, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',6, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_ORGANISMOSCERTIFICADORES',8, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES','Contactos Telefonos','Contacto Telefono','Contactos Telefonos','Contacto Telefono', NULL) " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES','Selsaro_Maestros','Contactos Telefonos',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',1, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',2, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',3, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',4, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',6, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_ORGANISMOSCERTIFICADORES',8, NULL,'MAE_CONTACTO_ORGANISMOSCERTIFICADORES',1) " +
            " END  " +

            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'MYT_EmpresasInstaladoras' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE [MYT_EmpresasInstaladoras] " +
            " ( " +
            " [id] [bigint] IDENTITY(1,1) NOT NULL, " +
            " [codigo] [varchar](9) NOT NULL, " +
            " [nombreComercial][varchar](100) NOT NULL, " +
            " [razonSocial] [varchar](100) NOT NULL, " +
            " [cif] [varchar](20) NULL, " +
            " [telefono1] [varchar](30) NULL, " +
            " [telefono2][varchar](30) NULL, " +
            " [fax][varchar](30) NULL, " +
            " [email][varchar](150) NULL, " +
            " [web][varchar](150) NULL, " +
            " [fechaAlta] [datetime]NOT NULL, " +
            " [fechaBaja][datetime]NULL, " +
            " [idEmpresa][bigint]NOT NULL, " +
            " [fechaBorrado][datetime]NULL, " +
            " CONSTRAINT[PK_MYT_EmpresasInstaladoras] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [id] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +
            " ALTER TABLE [MYT_EmpresasInstaladoras] WITH CHECK ADD CONSTRAINT[FK_MYT_EmpresasInstaladoras_GEN_Empresas] FOREIGN KEY([idEmpresa]) " +
            "REFERENCES [GEN_Empresas] ([id]) " +
            " ALTER TABLE [MYT_EmpresasInstaladoras] CHECK CONSTRAINT[FK_MYT_EmpresasInstaladoras_GEN_Empresas] " +
            " END " +
            "IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idEmpresaInstaladora' AND TABLE_NAME = 'GEN_Direcciones' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [GEN_Direcciones]ADD[idEmpresaInstaladora] bigint NULL " +
            " ALTER TABLE [GEN_Direcciones] WITH CHECK ADD CONSTRAINT[FK_GEN_Direcciones_MYT_EmpresasInstaladoras] FOREIGN KEY([idEmpresaInstaladora]) " +
            "REFERENCES [MYT_EmpresasInstaladoras] ([id]) " +
            " ALTER TABLE [GEN_Direcciones] CHECK CONSTRAINT[FK_GEN_Direcciones_MYT_EmpresasInstaladoras] " +
            "END " +
            "IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='idEmpresaInstaladora' AND TABLE_NAME = 'MAE_Contactos' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [MAE_Contactos]ADD[idEmpresaInstaladora] bigint NULL " +
            " ALTER TABLE [MAE_Contactos] WITH CHECK ADD CONSTRAINT[FK_MAE_Contactos_MYT_EmpresasInstaladoras] FOREIGN KEY([idEmpresaInstaladora]) " +
            "REFERENCES [MYT_EmpresasInstaladoras] ([id]) " +
            " ALTER TABLE [MAE_Contactos] CHECK CONSTRAINT[FK_MAE_Contactos_MYT_EmpresasInstaladoras] " +
            "END " +
            "IF not exists ( " +
            "SELECT * " +
            "FROM PRV_Opciones " +
            "WHERE opcion = 'MYT_EMPRESASINSTALADORAS' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS','Empresas instaladoras','Empresa instaladora','Empresas instaladoras','Empresa instaladora', 'codigo,razonSocial') " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS','Selsaro_Mythos','Empresa instaladora',1,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',1, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',2, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',3, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',4, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',5, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',6, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',7, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',8, NULL,NULL,1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MYT_EMPRESASINSTALADORAS',9, NULL,NULL,1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTO_EMPRESASINSTALADORAS' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS','Contactos','Contacto','Contactos','Contacto', 'codigo,descripcion') " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS','Selsaro_Maestros','Contactos',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',1, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',2, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',3, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',4, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',5, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',6, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTO_EMPRESASINSTALADORAS',8, NULL,'MYT_EMPRESASINSTALADORAS',1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS','Contactos Emails','Contacto Email','Contactos Emails','Contacto Email', NULL) " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS','Selsaro_Maestros','Contactos Emails',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',1, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',2, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',3, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',4, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',6, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOEMAIL_CONTACTO_EMPRESASINSTALADORAS',8, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
            " END " +
            " IF not exists ( " +
                "SELECT * " +
                "FROM PRV_Opciones " +
                "WHERE opcion = 'MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS' " +
            ") " +
            "BEGIN " +
                "INSERT INTO PRV_OpcionesDetalle " +
                "(opcion,descripcion_TituloListado,descripcion_TituloMantenimiento,descripcion_Plural,descripcion_Singular,camposMostrar_TituloMantenimiento) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS','Contactos Telefonos','Contacto Telefono','Contactos Telefonos','Contacto Telefono', NULL) " +
                "INSERT INTO PRV_Opciones " +
                "(opcion,libreria,descripcionAMostrar,mostrable_Arbol,fechaCreacion) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS','Selsaro_Maestros','Contactos Telefonos',0,GETDATE()) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',1, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',2, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',3, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',4, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',6, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
                "INSERT INTO PRV_Opcion_Objeto_Permiso " +
                "(opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
                "VALUES" +
                "('MAE_CONTACTOTELEFONO_CONTACTO_EMPRESASINSTALADORAS',8, NULL,'MAE_CONTACTO_EMPRESASINSTALADORAS',1) " +
            " END " +


            " IF not exists " +
            "( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='tieneStock' AND TABLE_NAME = 'MAE_Articulos_Trazabilidad' " +
            ") " +
            "BEGIN " +
            " ALTER TABLE [MAE_Articulos_Trazabilidad]ADD[tieneStock] bit NULL " +
            "END ";

                    }
}
