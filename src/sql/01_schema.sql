-- Tables (and their plainest keys and defaults) that the program reads and writes on the
-- ERP's SQL Server database: the suite's toolSys* tables, the program's own tables and the
-- host ERP tables its jobs read. Batches are separated by GO lines.

-- ---------------------------------------------------------------------------------------------
-- Suite: users, licences, rights, settings
-- ---------------------------------------------------------------------------------------------
CREATE TABLE toolSysUzytkownicy (
	ID int IDENTITY(1,1) PRIMARY KEY,
	Login varchar(30) NULL,
	Nazwa varchar(100) NULL,
	pwd varchar(40) NULL,
	typ varchar(1) NULL,
	checksum tinyint NULL,
	aktywny bit NULL,
	OdGodz datetime NULL,
	DoGodz datetime NULL,
	DniTygodnia tinyint NULL,
	LoginNT varchar(50) NULL,
	KodRFID varchar(50) NULL,
	EMail_MailAddress varchar(100) NULL,
	Telefon varchar(30) NULL,
	TelefonKom varchar(30) NULL,
	KsefLoginThumb varchar(128) NULL,
	KsefOfflineThumb varchar(128) NULL,
	KsefLoginCert varchar(max) NULL,
	KsefOfflineCert varchar(max) NULL
)
GO
CREATE TABLE toolSysLicencja (
	IDMod int IDENTITY(1,1) PRIMARY KEY,
	NazwaMod varchar(50) NULL,
	LiczbaLic int NULL,
	NrLicencji varchar(50) NULL,
	DataLic datetime NULL,
	TypLic varchar(1) NULL,
	NazwaWlasc varchar(250) NULL,
	AdresWlasc varchar(250) NULL,
	SumaKontrolnaLic int NULL,
	SumaKontrolnaWl int NULL,
	TypLicencji int NULL,
	NumerWersji varchar(20) NULL,
	IDAktywacji varchar(50) NULL
)
GO
CREATE TABLE toolSysLicencjaWyk (
	ID int IDENTITY(1,1) PRIMARY KEY,
	NazwaMod varchar(50) NULL,
	HostName varchar(15) NULL,
	IDMaszyny varchar(20) NULL,
	DataPrzypisania datetime NULL,
	DataOstLog datetime NULL
)
GO
CREATE TABLE toolSysLicencjaFunkcje (
	NazwaMod varchar(50) NOT NULL,
	NazwaFunkcji varchar(50) NOT NULL,
	LicID varchar(100) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL,
	PRIMARY KEY (NazwaMod, NazwaFunkcji)
)
GO
CREATE TABLE toolSysAppsAccess (
	ID int IDENTITY(1,1) PRIMARY KEY,
	IDMod int NULL,
	IDLog int NULL,
	SubModID int NULL,
	Dostep bit NULL
)
GO
CREATE TABLE toolSysAppsRights (
	ID int IDENTITY(1,1) PRIMARY KEY,
	IDMod int NULL,
	IDLog int NULL,
	SubModID int NULL,
	Typ int NULL,
	Nazwa varchar(50) NULL,
	Prawo varchar(100) NULL
)
GO
CREATE TABLE toolSysAppsSpecialRights (
	ID int IDENTITY(1,1) PRIMARY KEY,
	IDMod int NULL,
	IDLog int NULL,
	SubModID int NULL,
	Nazwa varchar(100) NULL,
	Prawo int NULL
)
GO
CREATE TABLE toolSysVars (
	NazwaMod varchar(50) NULL,
	VAR_Group varchar(50) NULL,
	VAR_Name varchar(100) NULL,
	VAR_ValueI int NULL,
	VAR_ValueT nvarchar(4000) NULL,
	VAR_Description nvarchar(250) NULL,
	JK smallint NULL,
	Updated datetime NULL
)
GO
CREATE TABLE toolSysUsersVars (
	NazwaMod varchar(50) NOT NULL,
	LoginUzytk varchar(30) NOT NULL,
	VAR_Group varchar(16) NOT NULL,
	VAR_Name varchar(100) NOT NULL,
	VAR_Value nvarchar(4000) NULL,
	JK smallint NULL,
	Aktualizacja datetime NULL,
	PRIMARY KEY (NazwaMod, LoginUzytk, VAR_Group, VAR_Name)
)
GO
CREATE TABLE toolSysVersion (
	NrGlowny int NULL,
	NrPodrzedny_1 int NULL,
	NrPodrzedny_2 int NULL,
	DEL bit NULL
)
GO

-- ---------------------------------------------------------------------------------------------
-- The program's own tables
-- ---------------------------------------------------------------------------------------------
CREATE TABLE tblDeklaracje (
	ID int IDENTITY(1,1) PRIMARY KEY,
	Modul varchar(30) NULL,
	JK smallint NULL,
	DataW datetime NULL,
	TypDok varchar(1) NULL,
	Typ varchar(20) NULL,
	Wersja tinyint NULL,
	Cel tinyint NULL,
	Okres varchar(30) NULL,
	Plik varchar(250) NULL,
	Zawartosc nvarchar(max) NULL,
	WersjaB bit NULL,
	Status smallint NULL,
	RefID varchar(100) NULL,
	UPO varchar(100) NULL,
	ZawartoscUPO nvarchar(max) NULL,
	Pomin bit NOT NULL DEFAULT 0,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksSprFin (
	ID int IDENTITY(1,1) PRIMARY KEY,
	JK smallint NULL,
	RokObr nvarchar(20) NULL,
	OkrSpr nvarchar(20) NULL,
	OkrSpr_P nvarchar(20) NULL,
	DataS datetime NULL,
	OkrDod datetime NULL,
	OkrDdo datetime NULL,
	OkrSod datetime NULL,
	OkrSdo datetime NULL,
	PodlegaBadaniu bit NULL,
	Zatrudnienie decimal(10,2) NULL,
	DaneL bit NULL,
	KontynuacjaD bit NULL,
	ZagrKontynuacji bit NULL,
	OpisZagr nvarchar(4000) NULL,
	PolSp bit NULL,
	OpisMetPol nvarchar(4000) NULL,
	ZasadyRach nvarchar(4000) NULL,
	MetodyWyc nvarchar(4000) NULL,
	Sposob nvarchar(4000) NULL,
	WynFin nvarchar(4000) NULL,
	NazwaPozycji1 nvarchar(250) NULL,
	Opis1 nvarchar(4000) NULL,
	Objasnienia nvarchar(max) NULL,
	Grupowanie nvarchar(4000) NULL,
	Amortyzacja nvarchar(4000) NULL,
	InfKryteria nvarchar(4000) NULL,
	ZmianyPolityki nvarchar(4000) NULL,
	KryteriaWyl nvarchar(4000) NULL,
	Pozostale nvarchar(4000) NULL,
	KA0 money NULL, KB1 money NULL, KB2 money NULL, KC1 money NULL, KC2 money NULL,
	KD1 money NULL, KD2 money NULL, KE1 money NULL, KE2 money NULL, KF1 money NULL,
	KF2 money NULL, KG1 money NULL, KG2 money NULL, KH1 money NULL, KH2 money NULL,
	KI1 money NULL, KI2 money NULL, KJ0 money NULL, KK0 money NULL,
	KA0p money NULL, KB1p money NULL, KB2p money NULL, KC1p money NULL, KC2p money NULL,
	KD1p money NULL, KD2p money NULL, KE1p money NULL, KE2p money NULL, KF1p money NULL,
	KF2p money NULL, KG1p money NULL, KG2p money NULL, KH1p money NULL, KH2p money NULL,
	KI1p money NULL, KI2p money NULL, KJ0p money NULL, KK0p money NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksSprFinS (
	ID int IDENTITY(1,1) PRIMARY KEY,
	JK smallint NULL,
	RokObr nvarchar(20) NULL,
	TypJK tinyint NULL,
	Wyl bit NULL,
	NazwaSiedziba nvarchar(500) NULL,
	PrzedmiotDzi nvarchar(1000) NULL,
	PodstawaWYL nvarchar(1000) NULL,
	Powiazania nvarchar(1000) NULL,
	NazwyJKPodp nvarchar(1000) NULL,
	NazwyJKPodp1 nvarchar(1000) NULL,
	WysKap nvarchar(250) NULL,
	OpisMetPol nvarchar(4000) NULL,
	OkrDOd datetime NULL,
	OkrDDo datetime NULL,
	OkrSOd datetime NULL,
	OkrSDo datetime NULL,
	Udzial decimal(9,4) NULL,
	UdzialG decimal(9,4) NULL,
	Udzial1 decimal(9,4) NULL,
	Udzial2 decimal(9,4) NULL,
	Udzial2G decimal(9,4) NULL,
	PolSp bit NULL,
	KA0 money NULL, KB1 money NULL, KB2 money NULL, KC1 money NULL, KC2 money NULL,
	KD1 money NULL, KD2 money NULL, KE1 money NULL, KE2 money NULL, KF1 money NULL,
	KF2 money NULL, KG1 money NULL, KG2 money NULL, KH1 money NULL, KH2 money NULL,
	KI1 money NULL, KI2 money NULL, KJ0 money NULL, KK0 money NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksSprFinO (
	ID int IDENTITY(1,1) PRIMARY KEY,
	JK smallint NULL,
	RokObr nvarchar(20) NULL,
	NazwaPozycji nvarchar(250) NULL,
	Opis nvarchar(4000) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksSprFinU (
	ID int IDENTITY(1,1) PRIMARY KEY,
	ID_fksSprFin int NULL,
	ID_fksSprFinS int NULL,
	Typ tinyint NULL,
	P bit NULL,
	Lp int NULL,
	NazwaPozycji varchar(500) NULL,
	Artykul varchar(20) NULL,
	Ustep varchar(20) NULL,
	Punkt varchar(20) NULL,
	Litera varchar(20) NULL,
	Kwota1 money NULL,
	Kwota2 money NULL,
	Kwota1p money NULL,
	Kwota2p money NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	JK smallint NULL,
	Zestawienie int NULL,
	RokObr nvarchar(20) NULL,
	Lp smallint NULL,
	Lp1 smallint NULL,
	Nazwa nvarchar(500) NULL,
	Warunek int NULL,
	Algorytm nvarchar(2000) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_k (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	UID_fkrZest uniqueidentifier NULL,
	Znak nvarchar(1) NULL,
	Konto nvarchar(50) NULL,
	Typ varchar(10) NULL,
	Dotyczy tinyint NULL,
	WarPM nvarchar(50) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_w (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	UID_fkrZest uniqueidentifier NULL,
	Znak nvarchar(1) NULL,
	Wiersz smallint NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_z (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	UID_fkrZest uniqueidentifier NULL,
	Znak nvarchar(1) NULL,
	Zestawienie int NULL,
	Wiersz smallint NULL,
	Kolumna smallint NULL,
	Okres int NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_lp (
	ID int IDENTITY(1,1) PRIMARY KEY,
	JK smallint NULL,
	Zestawienie int NULL,
	RokObr nvarchar(20) NULL,
	Lp smallint NULL,
	RokObrP nvarchar(20) NULL,
	LpP smallint NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_n (
	UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
	Zestawienie int NULL,
	JK smallint NULL,
	RokObr nvarchar(20) NULL,
	OkrSpr nvarchar(20) NULL,
	OkrSprB nvarchar(20) NULL,
	DataN datetime NULL,
	DataK datetime NULL,
	Zaokr tinyint NULL,
	TylkoZatw tinyint NULL,
	BezBZ tinyint NULL,
	Blokada bit NULL DEFAULT 0,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_ns (
	UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
	UID_fkrZest uniqueidentifier NULL,
	UID_fkrZest_n uniqueidentifier NULL,
	Lp smallint NULL,
	Lp1 smallint NULL,
	Nazwa nvarchar(500) NULL,
	Kwota1 money NULL,
	Kwota2 money NULL,
	Kwota3 money NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_nsk (
	ID int IDENTITY(1,1) PRIMARY KEY,
	UID_fkrZest_ns uniqueidentifier NULL,
	Konto nvarchar(50) NULL,
	Nazwa nvarchar(250) NULL,
	Kwota1 money NULL,
	Kwota2 money NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrSprDef_Nazwa (
	JK smallint NOT NULL,
	NrSpr int NOT NULL,
	Nazwa nvarchar(250) NULL,
	PRIMARY KEY (JK, NrSpr)
)
GO
CREATE TABLE fktVat7 (
	ID int IDENTITY(1,1) PRIMARY KEY,
	JK smallint NULL,
	TypD varchar(1) NULL,
	Wersja tinyint NULL,
	Lp smallint NULL,
	K int NULL,
	V int NULL,
	Nazwa nvarchar(250) NULL,
	Typ tinyint NULL,
	GrupyRej varchar(250) NULL,
	TypyRej varchar(250) NULL,
	Rejestry varchar(250) NULL,
	StawkiVAT varchar(250) NULL,
	GrupyVAT varchar(250) NULL,
	Suma varchar(10) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
