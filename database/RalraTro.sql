-- RalraTro database: schemas, tables, views, stored procedures and seed rows the programs use.
-- One section per area (application settings, core/localization/permission, business layer, UI_Web);
-- tables a view reads come before the view. Runs on SQL Server and on the stand-in (stubs/SqlServer).

-- ==== application settings ====
CREATE SCHEMA [Application]
GO
CREATE TABLE [Application].[Setting] (
    [SettingID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KeyName] nvarchar(128) NOT NULL UNIQUE,
    [KeyValue] nvarchar(max) NULL
)
GO
INSERT INTO [Application].[Setting] ([KeyName], [KeyValue]) VALUES (N'VAT1', N'19');
INSERT INTO [Application].[Setting] ([KeyName], [KeyValue]) VALUES (N'DEFAULT_LANGUAGE_ID', N'1');
INSERT INTO [Application].[Setting] ([KeyName], [KeyValue]) VALUES (N'DEFAULT_COUNTRY_ID', N'1');
INSERT INTO [Application].[Setting] ([KeyName], [KeyValue]) VALUES (N'DATABASE_VERSION', N'1.0');
INSERT INTO [Application].[Setting] ([KeyName], [KeyValue]) VALUES (N'APPLICATION_NAME', N'RalraTro');
GO

-- ==== core: localization, permission, reports, lookups ====
CREATE SCHEMA [Localization]
GO
CREATE SCHEMA [Permission]
GO
CREATE SCHEMA [ralraTro]
GO
-- Languages: the record class Language reads [Name], DaoLanguage reads [Text].
CREATE TABLE [Localization].[Language] (
    [LanguageID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LanguageCode] nvarchar(4) NOT NULL UNIQUE,
    [Name] nvarchar(128) NULL,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL
)
GO
CREATE TABLE [Localization].[Country] (
    [CountryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CountryCode] nvarchar(3) NULL,
    [Text] nvarchar(128) NOT NULL,
    [IsMemberOfEU] bit NULL,
    [Sort] int NULL
)
GO
CREATE TABLE [Localization].[CountryTranslation] (
    [CountryID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([CountryID], [LanguageID])
)
GO
CREATE TABLE [Localization].[Message] (
    [MessageID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(128) NOT NULL UNIQUE,
    [Text] nvarchar(1024) NULL
)
GO
CREATE TABLE [Localization].[MessageTranslation] (
    [MessageID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(1024) NULL,
    PRIMARY KEY ([MessageID], [LanguageID])
)
GO
INSERT INTO [Localization].[Language] ([LanguageCode], [Name], [Text], [Sort]) VALUES (N'en', N'English', N'English', 1);
INSERT INTO [Localization].[Language] ([LanguageCode], [Name], [Text], [Sort]) VALUES (N'de', N'Deutsch', N'Deutsch', 2);
INSERT INTO [Localization].[Country] ([CountryCode], [Text], [IsMemberOfEU], [Sort]) VALUES (N'DE', N'Germany', 1, 1);
INSERT INTO [Localization].[Country] ([CountryCode], [Text], [IsMemberOfEU], [Sort]) VALUES (N'AT', N'Austria', 1, 2);
INSERT INTO [Localization].[Country] ([CountryCode], [Text], [IsMemberOfEU], [Sort]) VALUES (N'CH', N'Switzerland', 0, 3);
INSERT INTO [Localization].[Country] ([CountryCode], [Text], [IsMemberOfEU], [Sort]) VALUES (N'US', N'United States', 0, 4);
INSERT INTO [Localization].[CountryTranslation] ([CountryID], [LanguageID], [Text]) VALUES (1, 2, N'Deutschland');
INSERT INTO [Localization].[CountryTranslation] ([CountryID], [LanguageID], [Text]) VALUES (2, 2, N'Österreich');
INSERT INTO [Localization].[CountryTranslation] ([CountryID], [LanguageID], [Text]) VALUES (3, 2, N'Schweiz');
INSERT INTO [Localization].[CountryTranslation] ([CountryID], [LanguageID], [Text]) VALUES (4, 2, N'Vereinigte Staaten');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'QST_DELETE_RECORD', N'Do you really want to delete this record?');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_RECORD_NOT_FOUND', N'Record not found ({0} {1}).');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'QUERY_RETURNS_MORE_THAN_ONE_RECORD', N'The query returns more than one record ({0} {1}).');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_VALUE_REQUIRED', N'{0} requires a value.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_INAVLID_VALUE', N'{0} holds an invalid value.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_INAVLID_DATE', N'{0} holds an invalid date.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_VALUE_NOT_NUMERIC', N'{0} is not numeric.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_MINIMUM_VALUE_NOT_REACHED', N'{0} is below the minimum {1}.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_MAXIMUM_VALUE_PASSED', N'{0} is above the maximum {1}.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_STRING_CONTAINS_NOT_ENOUGH_CHARS', N'{0} needs at least {1} characters.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_STRING_CONTAINS_TOO_MUCH_CHARS', N'{0} allows at most {1} characters.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_LOGIN_FAILED', N'Login failed.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_LOGIN_FAILED_0', N'Login failed: unknown login name or wrong password.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'ERR_CONFIRM_PASSWORD_FAILED', N'The passwords do not match.');
INSERT INTO [Localization].[Message] ([Name], [Text]) VALUES (N'INFO_TARGET_DOC_CREATED', N'Document {0} has been created.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (1, 2, N'Wollen Sie diesen Datensatz wirklich löschen?');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (2, 2, N'Datensatz nicht gefunden ({0} {1}).');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (3, 2, N'Die Abfrage liefert mehr als einen Datensatz ({0} {1}).');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (4, 2, N'{0} braucht einen Wert.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (5, 2, N'{0} enthält einen ungültigen Wert.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (6, 2, N'{0} enthält ein ungültiges Datum.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (7, 2, N'{0} ist nicht numerisch.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (8, 2, N'{0} liegt unter dem Minimum {1}.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (9, 2, N'{0} liegt über dem Maximum {1}.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (10, 2, N'{0} braucht mindestens {1} Zeichen.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (11, 2, N'{0} erlaubt höchstens {1} Zeichen.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (12, 2, N'Anmeldung fehlgeschlagen.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (13, 2, N'Anmeldung fehlgeschlagen: unbekannter Benutzer oder falsches Passwort.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (14, 2, N'Die Passwörter stimmen nicht überein.');
INSERT INTO [Localization].[MessageTranslation] ([MessageID], [LanguageID], [Text]) VALUES (15, 2, N'Beleg {0} wurde erstellt.');
GO
-- Users, roles and rules. A user holds rules through its roles and may hold rules directly
-- ([UserRule], where [Denied] takes a right away).
CREATE TABLE [Permission].[User] (
    [UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LoginName] nvarchar(50) NOT NULL UNIQUE,
    [Password] nvarchar(128) NULL,
    [LanguageCode] nvarchar(4) NULL,
    [EmployeeID] int NULL,
    [ChangePwdOnNextLogin] bit NOT NULL DEFAULT 0,
    [DateCreated] datetime NULL DEFAULT GETDATE(),
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
)
GO
CREATE TABLE [Permission].[Role] (
    [RoleID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleGroupID] int NOT NULL DEFAULT 1,
    [RoleName] nvarchar(50) NOT NULL
)
GO
CREATE TABLE [Permission].[Rule] (
    [RuleID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RuleGroupID] int NOT NULL DEFAULT 1,
    [RuleName] nvarchar(50) NOT NULL UNIQUE,
    [Description] nvarchar(255) NULL,
    [MainMenuIDWeb] int NULL,
    [MainMenuIDSilverlight] int NULL,
    [MainMenuIDWinForms] int NULL
)
GO
CREATE TABLE [Permission].[UserRole] (
    [UserID] int NOT NULL,
    [RoleID] int NOT NULL,
    PRIMARY KEY ([UserID], [RoleID])
)
GO
CREATE TABLE [Permission].[RoleRule] (
    [RoleID] int NOT NULL,
    [RuleID] int NOT NULL,
    PRIMARY KEY ([RoleID], [RuleID])
)
GO
CREATE TABLE [Permission].[UserRule] (
    [UserID] int NOT NULL,
    [RuleID] int NOT NULL,
    [Denied] bit NOT NULL DEFAULT 0,
    PRIMARY KEY ([UserID], [RuleID])
)
GO
CREATE VIEW [Permission].[viwUserRules] AS
SELECT UsRo.[UserID], Ro.[RoleID], Ro.[RoleGroupID], Ro.[RoleName], Ru.[RuleID], Ru.[RuleGroupID], Ru.[RuleName],
       Ru.[Description], Ru.[MainMenuIDWeb], CAST(0 AS bit) AS [Denied], CAST(1 AS bit) AS [FromRole]
FROM [Permission].[UserRole] UsRo
INNER JOIN [Permission].[Role] Ro ON Ro.[RoleID] = UsRo.[RoleID]
INNER JOIN [Permission].[RoleRule] RoRu ON RoRu.[RoleID] = Ro.[RoleID]
INNER JOIN [Permission].[Rule] Ru ON Ru.[RuleID] = RoRu.[RuleID]
UNION ALL
SELECT UsRu.[UserID], NULL, NULL, NULL, Ru.[RuleID], Ru.[RuleGroupID], Ru.[RuleName],
       Ru.[Description], Ru.[MainMenuIDWeb], UsRu.[Denied], CAST(0 AS bit)
FROM [Permission].[UserRule] UsRu
INNER JOIN [Permission].[Rule] Ru ON Ru.[RuleID] = UsRu.[RuleID]
GO
CREATE VIEW [ralraTro].[viwUserList] AS
SELECT Us.[UserID], Us.[LoginName], Us.[LanguageCode], Us.[EmployeeID], Us.[ChangePwdOnNextLogin], Us.[DateCreated], Us.[LastChange]
FROM [Permission].[User] Us
WHERE Us.[DateDeleted] IS NULL
GO
-- The user admin (password admin) holds the roles SystemAdmin (1) and ProgramAdmin (2).
INSERT INTO [Permission].[User] ([LoginName], [Password], [LanguageCode], [ChangePwdOnNextLogin]) VALUES (N'admin', N'46a9e6c0b072678fca5a126fc91d9ce3', N'en', 0);
INSERT INTO [Permission].[Role] ([RoleGroupID], [RoleName]) VALUES (1, N'SystemAdmin');
INSERT INTO [Permission].[Role] ([RoleGroupID], [RoleName]) VALUES (1, N'ProgramAdmin');
INSERT INTO [Permission].[Rule] ([RuleGroupID], [RuleName], [Description]) VALUES (1, N'ADD_PRODUCTS', N'Add products');
INSERT INTO [Permission].[Rule] ([RuleGroupID], [RuleName], [Description]) VALUES (1, N'EDIT_USERS', N'Edit users');
INSERT INTO [Permission].[UserRole] ([UserID], [RoleID]) VALUES (1, 1);
INSERT INTO [Permission].[UserRole] ([UserID], [RoleID]) VALUES (1, 2);
INSERT INTO [Permission].[RoleRule] ([RoleID], [RuleID]) VALUES (1, 1);
INSERT INTO [Permission].[RoleRule] ([RoleID], [RuleID]) VALUES (1, 2);
INSERT INTO [Permission].[RoleRule] ([RoleID], [RuleID]) VALUES (2, 1);
GO
-- Report catalogue (004).
CREATE TABLE [Application].[ReportGroupType] (
    [ReportGroupTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FileExtension] nvarchar(80) NOT NULL,
    [Description] nvarchar(128) NULL
)
GO
CREATE TABLE [Application].[ReportGroup] (
    [ReportGroupID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReportGroupTypeID] int NOT NULL,
    [Name] nvarchar(80) NOT NULL,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL,
    [Path] nvarchar(255) NULL
)
GO
CREATE TABLE [Application].[ReportGroupTranslation] (
    [ReportGroupID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([ReportGroupID], [LanguageID])
)
GO
CREATE TABLE [Application].[Report] (
    [ReportID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReportGroupID] int NOT NULL,
    [Name] nvarchar(80) NULL,
    [Text] nvarchar(128) NULL,
    [Description] nvarchar(255) NULL,
    [Sort] int NULL
)
GO
CREATE TABLE [Application].[ReportTranslation] (
    [ReportID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([ReportID], [LanguageID])
)
GO
INSERT INTO [Application].[ReportGroupType] ([FileExtension], [Description]) VALUES (N'rdl', N'Reporting Services report');
INSERT INTO [Application].[ReportGroup] ([ReportGroupTypeID], [Name], [Text], [Sort], [Path]) VALUES (1, N'SALES', N'Sales', 1, N'Reports\Sales');
INSERT INTO [Application].[ReportGroupTranslation] ([ReportGroupID], [LanguageID], [Text]) VALUES (1, 2, N'Verkauf');
INSERT INTO [Application].[Report] ([ReportGroupID], [Name], [Text], [Description], [Sort]) VALUES (1, N'Invoice', N'Invoice', N'Invoice of a document', 1);
INSERT INTO [Application].[ReportTranslation] ([ReportID], [LanguageID], [Text]) VALUES (1, 2, N'Rechnung');
GO
-- Lookup lists of Repository (by language code) and Cache.Records (by language ID); a procedure
-- both call takes both parameters. The tables of products, references, address and document
-- types come with the business layer section.
CREATE TABLE [ralraTro].[ProductModel] (
    [ProductModelID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(80) NOT NULL,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL
)
GO
INSERT INTO [ralraTro].[ProductModel] ([Name], [Text], [Sort]) VALUES (N'STANDARD', N'Standard model', 1);
GO
CREATE PROCEDURE [Localization].[uspGetLanguageTable] @languageCode nvarchar(4) = NULL, @languageID int = NULL AS
SELECT La.[LanguageID], La.[LanguageCode], La.[Name], La.[Text]
FROM [Localization].[Language] La
ORDER BY La.[Sort], La.[LanguageID]
GO
CREATE PROCEDURE [Localization].[uspGetCountryTable] @languageID int = NULL AS
SELECT Co.[CountryID], Co.[CountryCode], COALESCE(CoTr.[Text], Co.[Text]) AS [Name], COALESCE(CoTr.[Text], Co.[Text]) AS [Text], Co.[IsMemberOfEU]
FROM [Localization].[Country] Co
LEFT JOIN [Localization].[CountryTranslation] CoTr ON CoTr.[CountryID] = Co.[CountryID] AND CoTr.[LanguageID] = @languageID
ORDER BY Co.[Sort], Co.[CountryID]
GO
CREATE PROCEDURE [ralraTro].[uspGetCountryTable] @languageCode nvarchar(4) = NULL, @language nvarchar(4) = NULL AS
SELECT Co.[CountryID], Co.[CountryCode], COALESCE(CoTr.[Text], Co.[Text]) AS [Name], COALESCE(CoTr.[Text], Co.[Text]) AS [Text], Co.[IsMemberOfEU]
FROM [Localization].[Country] Co
LEFT JOIN [Localization].[CountryTranslation] CoTr ON CoTr.[CountryID] = Co.[CountryID]
    AND CoTr.[LanguageID] = (SELECT La.[LanguageID] FROM [Localization].[Language] La WHERE La.[LanguageCode] = COALESCE(@languageCode, @language))
ORDER BY Co.[Sort], Co.[CountryID]
GO
CREATE PROCEDURE [ralraTro].[uspGetArticleMeasureTable] @languageCode nvarchar(4) = NULL AS
SELECT PrMe.[ProductMeasureID] AS [ArticleMeasureID], COALESCE(PrMeTr.[Text], PrMe.[Text]) AS [Name]
FROM [ralraTro].[ProductMeasure] PrMe
LEFT JOIN [ralraTro].[ProductMeasureTranslation] PrMeTr ON PrMeTr.[ProductMeasureID] = PrMe.[ProductMeasureID]
    AND PrMeTr.[LanguageID] = (SELECT La.[LanguageID] FROM [Localization].[Language] La WHERE La.[LanguageCode] = @languageCode)
ORDER BY PrMe.[Sort], PrMe.[ProductMeasureID]
GO
CREATE PROCEDURE [ralraTro].[uspGetProductMeasureTable] @languageID int = NULL AS
SELECT PrMe.[ProductMeasureID], COALESCE(PrMeTr.[Text], PrMe.[Text]) AS [Text]
FROM [ralraTro].[ProductMeasure] PrMe
LEFT JOIN [ralraTro].[ProductMeasureTranslation] PrMeTr ON PrMeTr.[ProductMeasureID] = PrMe.[ProductMeasureID] AND PrMeTr.[LanguageID] = @languageID
ORDER BY PrMe.[Sort], PrMe.[ProductMeasureID]
GO
-- @returnAll = 0 gives only the top-level groups.
CREATE PROCEDURE [ralraTro].[uspGetArticleGroupTable] @languageCode nvarchar(4) = NULL, @returnAll bit = 1 AS
SELECT PrGr.[ProductGroupID] AS [ArticleGroupID], PrGr.[Name], COALESCE(PrGrTr.[Text], PrGr.[Text]) AS [Text], CONCAT(PrGr.[Name], N' ', COALESCE(PrGrTr.[Text], PrGr.[Text])) AS [NameAndText]
FROM [ralraTro].[ProductGroup] PrGr
LEFT JOIN [ralraTro].[ProductGroupTranslation] PrGrTr ON PrGrTr.[ProductGroupID] = PrGr.[ProductGroupID]
    AND PrGrTr.[LanguageID] = (SELECT La.[LanguageID] FROM [Localization].[Language] La WHERE La.[LanguageCode] = @languageCode)
WHERE @returnAll = 1 OR PrGr.[ParentGroupID] IS NULL
ORDER BY PrGr.[Sort], PrGr.[ProductGroupID]
GO
CREATE PROCEDURE [ralraTro].[uspGetProductGroupTable] @languageID int = NULL, @returnAll bit = 1 AS
SELECT PrGr.[ProductGroupID], PrGr.[Name], COALESCE(PrGrTr.[Text], PrGr.[Text]) AS [Text], CONCAT(PrGr.[Name], N' ', COALESCE(PrGrTr.[Text], PrGr.[Text])) AS [NameAndText]
FROM [ralraTro].[ProductGroup] PrGr
LEFT JOIN [ralraTro].[ProductGroupTranslation] PrGrTr ON PrGrTr.[ProductGroupID] = PrGr.[ProductGroupID] AND PrGrTr.[LanguageID] = @languageID
WHERE @returnAll = 1 OR PrGr.[ParentGroupID] IS NULL
ORDER BY PrGr.[Sort], PrGr.[ProductGroupID]
GO
CREATE PROCEDURE [ralraTro].[uspGetArticleModelTable] @languageCode nvarchar(4) = NULL AS
SELECT PrMo.[ProductModelID] AS [ArticleModelID], PrMo.[Name], PrMo.[Text]
FROM [ralraTro].[ProductModel] PrMo
ORDER BY PrMo.[Sort], PrMo.[ProductModelID]
GO
CREATE PROCEDURE [ralraTro].[uspGetProductModelTable] @languageID int = NULL AS
SELECT PrMo.[ProductModelID], PrMo.[Name], PrMo.[Text]
FROM [ralraTro].[ProductModel] PrMo
ORDER BY PrMo.[Sort], PrMo.[ProductModelID]
GO
CREATE PROCEDURE [ralraTro].[uspGetReferenceGroupTable] @languageCode nvarchar(4) = NULL, @languageID int = NULL AS
SELECT ReGr.[ReferenceGroupID], ReGr.[Name], COALESCE(ReGrTr.[Text], ReGr.[Text]) AS [Text]
FROM [ralraTro].[ReferenceGroup] ReGr
LEFT JOIN [ralraTro].[ReferenceGroupTranslation] ReGrTr ON ReGrTr.[ReferenceGroupID] = ReGr.[ReferenceGroupID]
    AND ReGrTr.[LanguageID] = COALESCE(@languageID, (SELECT La.[LanguageID] FROM [Localization].[Language] La WHERE La.[LanguageCode] = @languageCode))
ORDER BY ReGr.[Sort], ReGr.[ReferenceGroupID]
GO
CREATE PROCEDURE [ralraTro].[uspGetReferenceTable] @languageCode nvarchar(4) = NULL, @languageID int = NULL, @referenceGroupID int = NULL AS
SELECT Re.[ReferenceID], Re.[ReferenceGroupID], COALESCE(ReTr.[Text], Re.[Text]) AS [Text]
FROM [ralraTro].[Reference] Re
LEFT JOIN [ralraTro].[ReferenceTranslation] ReTr ON ReTr.[ReferenceID] = Re.[ReferenceID]
    AND ReTr.[LanguageID] = COALESCE(@languageID, (SELECT La.[LanguageID] FROM [Localization].[Language] La WHERE La.[LanguageCode] = @languageCode))
WHERE Re.[ReferenceGroupID] = @referenceGroupID
ORDER BY Re.[Sort], Re.[ReferenceID]
GO
CREATE PROCEDURE [ralraTro].[uspGetAddressTypeTable] @languageID int = NULL AS
SELECT AdTy.[AddressTypeID], COALESCE(AdTyTr.[Text], AdTy.[Text]) AS [Text]
FROM [ralraTro].[AddressType] AdTy
LEFT JOIN [ralraTro].[AddressTypeTranslation] AdTyTr ON AdTyTr.[AddressTypeID] = AdTy.[AddressTypeID] AND AdTyTr.[LanguageID] = @languageID
ORDER BY AdTy.[AddressTypeID]
GO
CREATE PROCEDURE [ralraTro].[uspGetDocTypeTable] @languageID int = NULL AS
SELECT DoTy.[DocTypeID], DoTy.[Name], COALESCE(DoTyTr.[Text], DoTy.[Text]) AS [Text]
FROM [ralraTro].[DocType] DoTy
LEFT JOIN [ralraTro].[DocTypeTranslation] DoTyTr ON DoTyTr.[DocTypeID] = DoTy.[DocTypeID] AND DoTyTr.[LanguageID] = @languageID
ORDER BY DoTy.[Sort], DoTy.[DocTypeID]
GO

-- ==== permission administration ====
-- Groups of roles and rules (017 CtlPermission); [Role].[RoleGroupID] and [Rule].[RuleGroupID] point here.
CREATE TABLE [Permission].[RoleGroup] (
    [RoleGroupID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleGroupName] nvarchar(50) NOT NULL
)
GO
CREATE TABLE [Permission].[RuleGroup] (
    [RuleGroupID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RuleGroupName] nvarchar(50) NOT NULL
)
GO
INSERT INTO [Permission].[RoleGroup] ([RoleGroupName]) VALUES (N'Administration');
INSERT INTO [Permission].[RoleGroup] ([RoleGroupName]) VALUES (N'Users');
INSERT INTO [Permission].[RuleGroup] ([RuleGroupName]) VALUES (N'Administration');
INSERT INTO [Permission].[RuleGroup] ([RuleGroupName]) VALUES (N'Products');
-- The web menu entry Settings (MainMenuID 3 in UI_Web) is protected by a rule the role SystemAdmin holds.
INSERT INTO [Permission].[Rule] ([RuleGroupID], [RuleName], [Description], [MainMenuIDWeb]) VALUES (1, N'MENU_SETTINGS', N'See the settings menu', 3);
INSERT INTO [Permission].[RoleRule] ([RoleID], [RuleID]) SELECT 1, [RuleID] FROM [Permission].[Rule] WHERE [RuleName] = N'MENU_SETTINGS';
GO

-- ==== business layer ====
-- Tables, views and procedures of the business layer (006); column types as the Dao/Dto properties read them.

CREATE TABLE [ralraTro].[AddressType] (
    [AddressTypeID] int NOT NULL PRIMARY KEY,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL
);
CREATE TABLE [ralraTro].[AddressTypeTranslation] (
    [AddressTypeID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([AddressTypeID], [LanguageID])
);

CREATE TABLE [ralraTro].[BusinessPartner] (
    [BusinessPartnerID] nvarchar(20) NOT NULL PRIMARY KEY,
    [OrganizationalUnitID] int NULL,
    [Matchcode] nvarchar(20) NOT NULL,
    [Homepage] nvarchar(128) NULL,
    [TermsOfDelivery] int NULL,
    [PaymentDays] smallint NULL,
    [PaymentDiscountDays] smallint NULL,
    [PaymentDiscount] smallint NULL,
    [TermsOfPayment] int NULL,
    [TermsOfPaymentInvoice] int NULL,
    [IsClient] bit NOT NULL DEFAULT 0,
    [IsSupplier] bit NOT NULL DEFAULT 0,
    [IsRestricted] bit NOT NULL DEFAULT 0,
    [YourIdForUs] nvarchar(30) NULL,
    [Notice] nvarchar(max) NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
);

CREATE TABLE [ralraTro].[Address] (
    [AddressID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AddressTypeID] int NOT NULL,
    [LanguageID] int NULL,
    [Name1] nvarchar(50) NULL,
    [Name2] nvarchar(50) NULL,
    [Name3] nvarchar(50) NULL,
    [Street] nvarchar(50) NULL,
    [Postbox] nvarchar(50) NULL,
    [PostboxZip] nvarchar(15) NULL,
    [Zip] nvarchar(15) NULL,
    [City] nvarchar(50) NULL,
    [CountryID] int NOT NULL,
    [Phone] nvarchar(30) NULL,
    [Fax] nvarchar(30) NULL,
    [CellPhone] nvarchar(30) NULL,
    [Email] nvarchar(128) NULL,
    [TaxID] nvarchar(30) NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
);

CREATE TABLE [ralraTro].[BusinessPartnerAddress] (
    [BusinessPartnerID] nvarchar(20) NOT NULL,
    [AddressID] int NOT NULL,
    PRIMARY KEY ([BusinessPartnerID], [AddressID])
);

CREATE TABLE [ralraTro].[DocType] (
    [DocTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(128) NOT NULL,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL,
    [TargetDocTypes] nvarchar(128) NULL
);
CREATE TABLE [ralraTro].[DocTypeTranslation] (
    [DocTypeID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([DocTypeID], [LanguageID])
);

CREATE TABLE [ralraTro].[DocID] (
    [MandatorID] smallint NOT NULL,
    [DocTypeID] int NOT NULL,
    [NextDocID] int NOT NULL,
    PRIMARY KEY ([MandatorID], [DocTypeID])
);

CREATE TABLE [ralraTro].[Doc] (
    [MandatorID] smallint NOT NULL,
    [DocTypeID] int NOT NULL,
    [DocID] int NOT NULL,
    [DocDate] datetime NOT NULL,
    [Subject] nvarchar(255) NULL,
    [EmployeeID] int NULL,
    [OrganizationalUnitID] int NULL,
    [Ordertext] nvarchar(50) NULL,
    [DateOfOrder] datetime NULL,
    [BusinessPartnerID] nvarchar(20) NULL,
    [CompanyName1] nvarchar(50) NULL,
    [CompanyName2] nvarchar(50) NULL,
    [CompanyName3] nvarchar(50) NULL,
    [Street] nvarchar(50) NULL,
    [Postbox] nvarchar(50) NULL,
    [PostboxZip] nvarchar(15) NULL,
    [Zip] nvarchar(15) NULL,
    [City] nvarchar(50) NULL,
    [CountryID] int NULL,
    [DeliveryAddress1] nvarchar(50) NULL,
    [DeliveryAddress2] nvarchar(50) NULL,
    [DeliveryAddress3] nvarchar(50) NULL,
    [DeliveryContact] nvarchar(50) NULL,
    [DeliveryStreet] nvarchar(50) NULL,
    [DeliveryZip] nvarchar(15) NULL,
    [DeliveryCity] nvarchar(50) NULL,
    [DeliveryCountryID] int NULL,
    [VAT1] real NULL,
    [VAT2] real NULL,
    [PaymentDays] smallint NULL,
    [PaymentDiscountDays] smallint NULL,
    [PaymentDiscount] real NULL,
    [TermsOfPayment] int NULL,
    [TermsOfDelivery] int NULL,
    [DeliveryTimeInDays] int NULL,
    [DeliveryYear] int NULL,
    [DeliveryWeek] int NULL,
    [DeliveryDate] datetime NULL,
    [SourceDocTypeID] int NULL,
    [SourceDocID] int NULL,
    [AdditionalRebat] real NULL,
    [PrintoutOk] bit NOT NULL DEFAULT 0,
    [PrintCounter] int NULL,
    [StockUpdated] bit NOT NULL DEFAULT 0,
    [VoucherGenerated] bit NOT NULL DEFAULT 0,
    [CompletelyProcessed] bit NOT NULL DEFAULT 0,
    [IndividualLineNumbers] bit NULL,
    [StartingText] nvarchar(max) NULL,
    [EndingText] nvarchar(max) NULL,
    [LanguageID] int NULL,
    [DateCreated] datetime NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL,
    PRIMARY KEY ([MandatorID], [DocTypeID], [DocID])
);

CREATE TABLE [ralraTro].[DocItem] (
    [MandatorID] smallint NOT NULL,
    [DocTypeID] int NOT NULL,
    [DocID] int NOT NULL,
    [Line] int NOT NULL,
    [PosType] nvarchar(2) NOT NULL,
    [PosNr] nvarchar(50) NULL,
    [ProductID] nvarchar(20) NULL,
    [DescriptionLine1] nvarchar(50) NULL,
    [DescriptionLine2] nvarchar(50) NULL,
    [DescriptionDetails] nvarchar(max) NULL,
    [Quantity] real NULL,
    [Measure] nvarchar(5) NULL,
    [PiecePrice] decimal(18,4) NULL,
    [PlusMinusPercent] real NULL,
    [PriceUnit] int NULL,
    [QuantityDelivered] real NULL,
    [SourceDocTypeID] int NULL,
    [SourceDocID] int NULL,
    [VatID] smallint NULL,
    PRIMARY KEY ([MandatorID], [DocTypeID], [DocID], [Line])
);

CREATE TABLE [ralraTro].[Person] (
    [PersonID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PersonTypeID] int NULL,
    [Forename] nvarchar(50) NULL,
    [Surname] nvarchar(50) NULL,
    [Street] nvarchar(50) NULL,
    [ZIP] nvarchar(15) NULL,
    [City] nvarchar(50) NULL,
    [CountryID] int NOT NULL,
    [Birthday] datetime NULL,
    [LanguageID] int NULL,
    [PhoneBusiness] nvarchar(30) NULL,
    [PhonePrivate] nvarchar(30) NULL,
    [CellPhoneBusiness] nvarchar(30) NULL,
    [CellPhonePrivat] nvarchar(30) NULL,
    [eMailBusiness] nvarchar(128) NULL,
    [eMailPrivat] nvarchar(128) NULL,
    [Notice] nvarchar(max) NULL,
    [DateCreated] datetime NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
);

CREATE TABLE [ralraTro].[Employee] (
    [EmployeeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Shortcut] nvarchar(15) NULL,
    [PersonID] int NULL,
    [DateOfEntrance] datetime NULL,
    [DateOfDischarge] datetime NULL,
    [DateCreated] datetime NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
);

CREATE TABLE [ralraTro].[ProductGroup] (
    [ProductGroupID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(20) NOT NULL,
    [Text] nvarchar(128) NULL,
    [ParentGroupID] int NULL,
    [Sort] int NULL
);
CREATE TABLE [ralraTro].[ProductGroupTranslation] (
    [ProductGroupID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([ProductGroupID], [LanguageID])
);

CREATE TABLE [ralraTro].[ProductMeasure] (
    [ProductMeasureID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Text] nvarchar(5) NULL,
    [Sort] int NULL
);
CREATE TABLE [ralraTro].[ProductMeasureTranslation] (
    [ProductMeasureID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(5) NULL,
    PRIMARY KEY ([ProductMeasureID], [LanguageID])
);

CREATE TABLE [ralraTro].[Product] (
    [ProductID] nvarchar(20) NOT NULL PRIMARY KEY,
    [DescriptionLine1] nvarchar(40) NULL,
    [DescriptionLine2] nvarchar(40) NULL,
    [ProductDetailID] int NULL,
    [Matchcode] nvarchar(20) NULL,
    [ProductGroupID] int NULL,
    [ProductModelID] int NULL,
    [PurchaseMeasureID] int NULL,
    [PurchasePriceUnit] int NULL,
    [PurchasePackingUnit] real NULL,
    [ListPrice] decimal(18,4) NULL,
    [PurchaseRebatGroupID] int NULL,
    [PurchaseRebat] real NULL,
    [PurchasePriceNet] decimal(18,4) NULL,
    [SalesMeasureID] int NULL,
    [SalesPriceUnit] int NULL,
    [SalesPackingUnit] real NULL,
    [SalesRebatGroupID] int NULL,
    [SalesPriceFixed] decimal(18,4) NULL,
    [VatID] smallint NULL,
    [EuropeanArticleNumber] nvarchar(13) NULL,
    [DaysForAcquisition] int NULL,
    [CustomsTariffNumber] nvarchar(50) NULL,
    [CountryOfOriginID] int NULL,
    [PreventPurchasing] bit NULL,
    [PreventSelling] bit NULL,
    [DateCreated] datetime NULL,
    [CreatedBy] int NULL,
    [LastChange] datetime NULL,
    [ChangedBy] int NULL,
    [DateDeleted] datetime NULL,
    [DeletedBy] int NULL
);

-- Stock per product, mandator and stock room, kept by uspUpdateStock and uspUndoStockBooking.
CREATE TABLE [ralraTro].[ProductStock] (
    [ProductID] nvarchar(20) NOT NULL,
    [MandatorID] smallint NOT NULL,
    [StockRoomID] int NOT NULL,
    [Quantity] real NOT NULL DEFAULT 0,
    PRIMARY KEY ([ProductID], [MandatorID], [StockRoomID])
);

CREATE TABLE [ralraTro].[ProductMovement] (
    [ProductMovementID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DateOfMovement] datetime NOT NULL,
    [MandatorID] smallint NOT NULL,
    [OrganizationalUnitID] int NULL,
    [StockRoomID] int NOT NULL,
    [DocTypeID] int NULL,
    [DocID] int NULL,
    [BusinessPartnerID] nvarchar(20) NULL,
    [ProductID] nvarchar(20) NOT NULL,
    [DescriptionLine1] nvarchar(40) NULL,
    [DescriptionLine2] nvarchar(40) NULL,
    [Quantity] real NULL,
    [Measure] nvarchar(5) NULL,
    [PiecePrice] decimal(18,4) NULL,
    [PlusMinusPercent] real NULL,
    [PriceUnit] int NULL,
    [AdditionalRebat] real NULL,
    [Surcharge] decimal(18,4) NULL,
    [IsPurchase] bit NOT NULL DEFAULT 0,
    [Remark] nvarchar(50) NULL
);

CREATE TABLE [ralraTro].[ReferenceGroup] (
    [ReferenceGroupID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(80) NOT NULL,
    [Text] nvarchar(128) NULL,
    [Sort] int NULL
);
CREATE TABLE [ralraTro].[ReferenceGroupTranslation] (
    [ReferenceGroupID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(128) NULL,
    PRIMARY KEY ([ReferenceGroupID], [LanguageID])
);

CREATE TABLE [ralraTro].[Reference] (
    [ReferenceID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReferenceGroupID] int NOT NULL,
    [Text] nvarchar(255) NULL,
    [Sort] int NULL
);
CREATE TABLE [ralraTro].[ReferenceTranslation] (
    [ReferenceID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [Text] nvarchar(255) NULL,
    PRIMARY KEY ([ReferenceID], [LanguageID])
);
GO

-- Business partners with their addresses (one row per linked address; partners without address once).
CREATE VIEW [ralraTro].[viwBusinessPartnerList] AS
SELECT bp.[BusinessPartnerID], bp.[Matchcode], bp.[Homepage],
       CAST(ISNULL(bp.[PaymentDays], 0) AS smallint) AS [PaymentDays],
       CAST(ISNULL(bp.[PaymentDiscountDays], 0) AS smallint) AS [PaymentDiscountDays],
       CAST(ISNULL(bp.[PaymentDiscount], 0) AS real) AS [PaymentDiscount],
       CAST(ISNULL(bp.[TermsOfPayment], 0) AS int) AS [TermsOfPayment],
       CAST(ISNULL(bp.[TermsOfPaymentInvoice], 0) AS int) AS [TermsOfPaymentInvoice],
       bp.[IsClient], bp.[IsSupplier], bp.[IsRestricted], bp.[YourIdForUs], bp.[Notice], bp.[OrganizationalUnitID],
       bp.[DateDeleted] AS [BusinessPartnerDateDeleted],
       ad.[AddressID], ad.[AddressTypeID], adt.[Text] AS [AddressTypeText], ad.[LanguageID],
       ad.[Name1], ad.[Name2], ad.[Name3], ad.[Street], ad.[Postbox], ad.[PostboxZip], ad.[Zip], ad.[City],
       ad.[CountryID], ad.[Phone], ad.[Fax], ad.[CellPhone], ad.[Email], ad.[TaxID],
       ad.[DateDeleted] AS [AddressDateDeleted]
FROM [ralraTro].[BusinessPartner] bp
LEFT JOIN [ralraTro].[BusinessPartnerAddress] bpa ON bpa.[BusinessPartnerID] = bp.[BusinessPartnerID]
LEFT JOIN [ralraTro].[Address] ad ON ad.[AddressID] = bpa.[AddressID]
LEFT JOIN [ralraTro].[AddressType] adt ON adt.[AddressTypeID] = ad.[AddressTypeID];
GO

CREATE VIEW [ralraTro].[viwAddressList] AS
SELECT ad.[AddressID], bp.[Matchcode],
       ad.[Name1] AS [CompanyName1], ad.[Name2] AS [CompanyName2], ad.[Street], ad.[Zip], ad.[City]
FROM [ralraTro].[Address] ad
LEFT JOIN [ralraTro].[BusinessPartnerAddress] bpa ON bpa.[AddressID] = ad.[AddressID]
LEFT JOIN [ralraTro].[BusinessPartner] bp ON bp.[BusinessPartnerID] = bpa.[BusinessPartnerID]
WHERE ad.[DateDeleted] IS NULL;
GO

CREATE VIEW [ralraTro].[viwArticleList] AS
SELECT p.[ProductID] AS [ArticleID], p.[Matchcode], p.[DescriptionLine1], p.[DescriptionLine2]
FROM [ralraTro].[Product] p
WHERE p.[DateDeleted] IS NULL;
GO

CREATE VIEW [ralraTro].[viwEmployeeList] AS
SELECT e.[EmployeeID], e.[Shortcut], e.[PersonID], p.[Forename], p.[Surname], p.[Street], p.[ZIP], p.[City]
FROM [ralraTro].[Employee] e
LEFT JOIN [ralraTro].[Person] p ON p.[PersonID] = e.[PersonID]
WHERE e.[DateDeleted] IS NULL;
GO

-- Books a quantity out of the stock of a product (a negative quantity books it in).
CREATE PROCEDURE [ralraTro].[uspUpdateStock]
    @productID nvarchar(20),
    @mandatorID smallint,
    @stockRoomID int,
    @quantity real
AS
BEGIN
    INSERT INTO [ralraTro].[ProductStock] ([ProductID], [MandatorID], [StockRoomID], [Quantity])
    SELECT @productID, @mandatorID, @stockRoomID, 0
    WHERE NOT EXISTS (SELECT 1 FROM [ralraTro].[ProductStock]
                      WHERE [ProductID] = @productID AND [MandatorID] = @mandatorID AND [StockRoomID] = @stockRoomID);
    UPDATE [ralraTro].[ProductStock] SET [Quantity] = [Quantity] - @quantity
    WHERE [ProductID] = @productID AND [MandatorID] = @mandatorID AND [StockRoomID] = @stockRoomID;
END
GO

-- Reverses the stock bookings logged in ProductMovement for one document and removes those movements.
CREATE PROCEDURE [ralraTro].[uspUndoStockBooking]
    @mandatorID smallint,
    @docTypeID int,
    @docID int
AS
BEGIN
    UPDATE [ralraTro].[ProductStock] SET [Quantity] = [Quantity] +
        (SELECT SUM(CASE WHEN m.[IsPurchase] = 1 THEN -m.[Quantity] ELSE m.[Quantity] END)
         FROM [ralraTro].[ProductMovement] m
         WHERE m.[MandatorID] = @mandatorID AND m.[DocTypeID] = @docTypeID AND m.[DocID] = @docID
           AND m.[ProductID] = [ralraTro].[ProductStock].[ProductID] AND m.[StockRoomID] = [ralraTro].[ProductStock].[StockRoomID])
    WHERE [MandatorID] = @mandatorID AND EXISTS
        (SELECT 1 FROM [ralraTro].[ProductMovement] m
         WHERE m.[MandatorID] = @mandatorID AND m.[DocTypeID] = @docTypeID AND m.[DocID] = @docID
           AND m.[ProductID] = [ralraTro].[ProductStock].[ProductID] AND m.[StockRoomID] = [ralraTro].[ProductStock].[StockRoomID]);
    DELETE FROM [ralraTro].[ProductMovement]
    WHERE [MandatorID] = @mandatorID AND [DocTypeID] = @docTypeID AND [DocID] = @docID;
END
GO

-- The text of a doc type in a language given by its code; no row when the doc type is unknown.
CREATE PROCEDURE [ralraTro].[uspGetDocTypeText]
    @docTypeName nvarchar(128),
    @languageCode nvarchar(4)
AS
BEGIN
    SELECT COALESCE(t.[Text], d.[Text], d.[Name]) AS [Text]
    FROM [ralraTro].[DocType] d
    LEFT JOIN [Localization].[Language] l ON l.[LanguageCode] = @languageCode
    LEFT JOIN [ralraTro].[DocTypeTranslation] t ON t.[DocTypeID] = d.[DocTypeID] AND t.[LanguageID] = l.[LanguageID]
    WHERE d.[Name] = @docTypeName;
END
GO

-- Seed rows
INSERT INTO [ralraTro].[AddressType] ([AddressTypeID], [Text], [Sort]) VALUES (1, N'Invoice address', 1);
INSERT INTO [ralraTro].[AddressType] ([AddressTypeID], [Text], [Sort]) VALUES (2, N'Delivery address', 2);
INSERT INTO [ralraTro].[AddressTypeTranslation] ([AddressTypeID], [LanguageID], [Text]) VALUES (1, 2, N'Rechnungsadresse');
INSERT INTO [ralraTro].[AddressTypeTranslation] ([AddressTypeID], [LanguageID], [Text]) VALUES (2, 2, N'Lieferadresse');

INSERT INTO [ralraTro].[DocType] ([Name], [Text], [Sort], [TargetDocTypes]) VALUES (N'CUSTOMER_OFFER', N'Offer', 1, N'2,3,4');
INSERT INTO [ralraTro].[DocType] ([Name], [Text], [Sort], [TargetDocTypes]) VALUES (N'CUSTOMER_ORDER', N'Order confirmation', 2, N'3,4');
INSERT INTO [ralraTro].[DocType] ([Name], [Text], [Sort], [TargetDocTypes]) VALUES (N'CUSTOMER_DELIVERY', N'Delivery note', 3, N'4');
INSERT INTO [ralraTro].[DocType] ([Name], [Text], [Sort], [TargetDocTypes]) VALUES (N'CUSTOMER_INVOICE', N'Invoice', 4, N'');
INSERT INTO [ralraTro].[DocTypeTranslation] ([DocTypeID], [LanguageID], [Text]) VALUES (1, 2, N'Angebot');
INSERT INTO [ralraTro].[DocTypeTranslation] ([DocTypeID], [LanguageID], [Text]) VALUES (2, 2, N'Auftragsbestätigung');
INSERT INTO [ralraTro].[DocTypeTranslation] ([DocTypeID], [LanguageID], [Text]) VALUES (3, 2, N'Lieferschein');
INSERT INTO [ralraTro].[DocTypeTranslation] ([DocTypeID], [LanguageID], [Text]) VALUES (4, 2, N'Rechnung');

INSERT INTO [ralraTro].[ReferenceGroup] ([Name], [Text], [Sort]) VALUES (N'TERMS_OF_PAYMENT', N'Terms of payment', 1);
INSERT INTO [ralraTro].[ReferenceGroup] ([Name], [Text], [Sort]) VALUES (N'TERMS_OF_DELIVERY', N'Terms of delivery', 2);
INSERT INTO [ralraTro].[ReferenceGroupTranslation] ([ReferenceGroupID], [LanguageID], [Text]) VALUES (1, 2, N'Zahlungsbedingungen');
INSERT INTO [ralraTro].[ReferenceGroupTranslation] ([ReferenceGroupID], [LanguageID], [Text]) VALUES (2, 2, N'Lieferbedingungen');

INSERT INTO [ralraTro].[Reference] ([ReferenceGroupID], [Text], [Sort]) VALUES (1, N'30 days net', 1);
INSERT INTO [ralraTro].[Reference] ([ReferenceGroupID], [Text], [Sort]) VALUES (1, N'Cash in advance', 2);
INSERT INTO [ralraTro].[Reference] ([ReferenceGroupID], [Text], [Sort]) VALUES (2, N'Ex works', 1);
INSERT INTO [ralraTro].[Reference] ([ReferenceGroupID], [Text], [Sort]) VALUES (2, N'Free domicile', 2);
INSERT INTO [ralraTro].[ReferenceTranslation] ([ReferenceID], [LanguageID], [Text]) VALUES (1, 2, N'30 Tage netto');
INSERT INTO [ralraTro].[ReferenceTranslation] ([ReferenceID], [LanguageID], [Text]) VALUES (2, 2, N'Vorauskasse');
INSERT INTO [ralraTro].[ReferenceTranslation] ([ReferenceID], [LanguageID], [Text]) VALUES (3, 2, N'Ab Werk');
INSERT INTO [ralraTro].[ReferenceTranslation] ([ReferenceID], [LanguageID], [Text]) VALUES (4, 2, N'Frei Haus');

INSERT INTO [ralraTro].[ProductMeasure] ([Text], [Sort]) VALUES (N'pcs', 1);
INSERT INTO [ralraTro].[ProductMeasureTranslation] ([ProductMeasureID], [LanguageID], [Text]) VALUES (1, 2, N'Stk');

INSERT INTO [ralraTro].[ProductGroup] ([Name], [Text], [ParentGroupID], [Sort]) VALUES (N'GENERAL', N'General', NULL, 1);
INSERT INTO [ralraTro].[ProductGroupTranslation] ([ProductGroupID], [LanguageID], [Text]) VALUES (1, 2, N'Allgemein');

INSERT INTO [ralraTro].[Product] ([ProductID], [DescriptionLine1], [Matchcode], [ProductGroupID], [SalesMeasureID], [ListPrice])
VALUES (N'P-0001', N'Sample product', N'SAMPLE', 1, 1, 10.0);

INSERT INTO [ralraTro].[Person] ([Forename], [Surname], [CountryID], [LanguageID]) VALUES (N'Anna', N'Admin', 1, 1);
INSERT INTO [ralraTro].[Employee] ([Shortcut], [PersonID]) VALUES (N'AAD', 1);
GO

-- ==== UI_Web ====
-- Menus, pages, the controls on them and the controls' settings (RalraTro.UI.Web.BusinessLayer).
CREATE SCHEMA [UI_Web]
GO
CREATE TABLE [UI_Web].[MainMenu] (
  [MainMenuID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [Name] nvarchar(50) NOT NULL,
  [Text] nvarchar(100) NULL,
  [ParentMenuID] int NULL,
  [NavigateUrl] nvarchar(255) NULL,
  [Sort] int NULL
)
GO
CREATE TABLE [UI_Web].[MainMenuRole] (
  [MainMenuID] int NOT NULL,
  [RoleID] int NOT NULL,
  PRIMARY KEY ([MainMenuID], [RoleID])
)
GO
CREATE TABLE [UI_Web].[Page] (
  [PageID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [PageName] nvarchar(100) NOT NULL,
  [SkinID] int NULL
)
GO
CREATE TABLE [UI_Web].[Control] (
  [ControlID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [ControlPath] nvarchar(255) NULL,
  [ControlName] nvarchar(100) NOT NULL,
  [SettingsControlName] nvarchar(255) NULL
)
GO
CREATE TABLE [UI_Web].[PageControl] (
  [PageControlID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [PageID] int NOT NULL,
  [ControlID] int NOT NULL,
  [PaneName] nvarchar(50) NULL
)
GO
CREATE TABLE [UI_Web].[ControlSetting] (
  [ControlSettingID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [ControlID] int NOT NULL,
  [KeyName] nvarchar(255) NOT NULL,
  [DefaultValue] nvarchar(max) NULL
)
GO
CREATE TABLE [UI_Web].[PageControlSetting] (
  [PageControlSettingID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  [PageControlID] int NOT NULL,
  [ControlSettingID] int NOT NULL,
  [KeyValue] nvarchar(max) NULL
)
GO
CREATE VIEW [UI_Web].[viwPageControl] AS
  SELECT pc.[PageControlID], pc.[PageID], pc.[ControlID], pc.[PaneName],
         c.[ControlPath], c.[ControlName], c.[SettingsControlName]
  FROM [UI_Web].[PageControl] pc
  INNER JOIN [UI_Web].[Control] c ON c.[ControlID] = pc.[ControlID]
GO
-- The menu entries the roles of @userID may see; all entries without a user.
CREATE PROCEDURE [UI_Web].[uspGetMainMenu] @language nvarchar(4), @userID int = null AS
  SELECT m.[MainMenuID], m.[Name], m.[Text], m.[ParentMenuID], m.[NavigateUrl], m.[Sort]
  FROM [UI_Web].[MainMenu] m
  WHERE @userID IS NULL
     OR m.[MainMenuID] IN (SELECT mr.[MainMenuID] FROM [UI_Web].[MainMenuRole] mr
                           INNER JOIN [Permission].[UserRole] ur ON ur.[RoleID] = mr.[RoleID]
                           WHERE ur.[UserID] = @userID)
  ORDER BY m.[ParentMenuID], m.[Sort]
GO
-- The settings of a control on a page; KeyValue falls back to the control's DefaultValue.
CREATE PROCEDURE [UI_Web].[uspGetPageControlSetting] @pageID int, @controlID int, @keyName nvarchar(255) = null AS
  SELECT CAST(pcs.[PageControlSettingID] AS int) AS [PageControlSettingID], pc.[PageControlID], cs.[ControlSettingID], cs.[KeyName],
         ISNULL(pcs.[KeyValue], cs.[DefaultValue]) AS [KeyValue]
  FROM [UI_Web].[PageControl] pc
  INNER JOIN [UI_Web].[ControlSetting] cs ON cs.[ControlID] = pc.[ControlID]
  LEFT JOIN [UI_Web].[PageControlSetting] pcs ON pcs.[PageControlID] = pc.[PageControlID] AND pcs.[ControlSettingID] = cs.[ControlSettingID]
  WHERE pc.[PageID] = @pageID AND pc.[ControlID] = @controlID AND (@keyName IS NULL OR cs.[KeyName] = @keyName)
GO
-- Seed: a menu, the two pages of the web site and the example control with one setting.
INSERT INTO [UI_Web].[MainMenu] ([Name], [Text], [ParentMenuID], [NavigateUrl], [Sort]) VALUES (N'System', N'System', NULL, NULL, 1);
INSERT INTO [UI_Web].[MainMenu] ([Name], [Text], [ParentMenuID], [NavigateUrl], [Sort]) VALUES (N'Pickers', N'Pickers', 1, N'~/Default.aspx', 1);
INSERT INTO [UI_Web].[MainMenu] ([Name], [Text], [ParentMenuID], [NavigateUrl], [Sort]) VALUES (N'Settings', N'Settings', 1, N'~/Setting.aspx', 2);
INSERT INTO [UI_Web].[MainMenuRole] ([MainMenuID], [RoleID]) VALUES (1, 1);
INSERT INTO [UI_Web].[MainMenuRole] ([MainMenuID], [RoleID]) VALUES (2, 1);
INSERT INTO [UI_Web].[MainMenuRole] ([MainMenuID], [RoleID]) VALUES (3, 1);
INSERT INTO [UI_Web].[Page] ([PageName], [SkinID]) VALUES (N'Default', 1);
INSERT INTO [UI_Web].[Page] ([PageName], [SkinID]) VALUES (N'Setting', 1);
INSERT INTO [UI_Web].[Control] ([ControlPath], [ControlName], [SettingsControlName]) VALUES (N'~/ApplicationSetting.ascx', N'ApplicationSetting', NULL);
INSERT INTO [UI_Web].[PageControl] ([PageID], [ControlID], [PaneName]) VALUES (2, 1, N'ContentPane');
INSERT INTO [UI_Web].[ControlSetting] ([ControlID], [KeyName], [DefaultValue]) VALUES (1, N'Title', N'Application setting')
GO
