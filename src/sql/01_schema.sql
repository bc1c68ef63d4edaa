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
	Typ varchar(50) NULL,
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
	Pomin bit NULL DEFAULT 0,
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
	Poziom smallint NULL,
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

-- ---------------------------------------------------------------------------------------------
-- Host ERP, finance and ledger module (fks*, fkt*)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE fksJednKalk (
	JK smallint NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	NazwaFirmy nvarchar(250) NULL,
	NazwaSkr nvarchar(50) NULL,
	Ulica nvarchar(100) NULL,
	NrDomu nvarchar(20) NULL,
	NrLokalu nvarchar(20) NULL,
	Miasto nvarchar(60) NULL,
	KodPocztowy nvarchar(10) NULL,
	Poczta nvarchar(60) NULL,
	IDKraju nvarchar(3) NULL,
	NIP nvarchar(20) NULL,
	REGON nvarchar(14) NULL,
	KRS varchar(10) NULL,
	IDWewn varchar(20) NULL,
	Telefon nvarchar(30) NULL,
	Fax nvarchar(30) NULL,
	www nvarchar(100) NULL,
	email nvarchar(100) NULL,
	KontoBankowe nvarchar(40) NULL,
	NazwaBanku nvarchar(100) NULL,
	IDWojewodztwa nvarchar(2) NULL,
	Powiat nvarchar(60) NULL,
	GminaDzielnica nvarchar(60) NULL,
	UrzSkarbowyT nvarchar(10) NULL,
	UrzSkarbowyID int NULL,
	NazwiskoF nvarchar(60) NULL,
	ImieF nvarchar(60) NULL,
	DataUrodzeniaF datetime NULL,
	PeselF nvarchar(11) NULL,
	FormaPrawnaSFin varchar(10) NULL,
	FormaPrawnaSFinInna varchar(250) NULL,
	IDWojewodztwa_S nvarchar(2) NULL,
	Powiat_S nvarchar(60) NULL,
	Gmina_S nvarchar(60) NULL,
	Miasto_S nvarchar(60) NULL,
	PKD nvarchar(10) NULL,
	PrzedmiotDzi nvarchar(1000) NULL,
	DataBlokady datetime NULL,
	KasaBank bit NULL,
	OsobaFizyczna bit NULL,
	LimitKred bit NULL,
	ProwadziK bit NULL,
	TypJK bit NULL,
	Sekretariat bit NULL,
	Sprawozdania tinyint NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksOkresySpraw (
	Symbol nvarchar(20) NOT NULL PRIMARY KEY,
	DataOd datetime NULL,
	DataDo datetime NULL,
	DataBlokady datetime NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksWojewodztwa (
	IDWojewodztwa nvarchar(2) NOT NULL PRIMARY KEY,
	Nazwa nvarchar(50) NULL
)
GO
CREATE TABLE fksUrzedyTypy (
	TypU nvarchar(10) NOT NULL PRIMARY KEY,
	NazwaU nvarchar(100) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksUrzedyWykaz (
	ID int IDENTITY(1,1) PRIMARY KEY,
	TypU nvarchar(10) NULL,
	Nazwa nvarchar(150) NULL,
	Ulica nvarchar(100) NULL,
	NrDomu nvarchar(20) NULL,
	KodPocztowy nvarchar(10) NULL,
	Miasto nvarchar(60) NULL,
	IDKraju nvarchar(3) NULL,
	IDWojewodztwa nvarchar(2) NULL,
	KodU nvarchar(4) NULL,
	KontoBankowe nvarchar(40) NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fksGrupyRej (
	GRej smallint NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	Typ tinyint NULL
)
GO
CREATE TABLE fksWykazRej (
	NRej int NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	GRej smallint NULL
)
GO
CREATE TABLE fksGrupyVat (
	GVat varchar(10) NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	Typ tinyint NULL
)
GO
CREATE TABLE fktPlanKont (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	JK smallint NULL,
	RokObr nvarchar(20) NULL,
	Konto nvarchar(50) NULL,
	Nazwa nvarchar(250) NULL,
	Wprow bit NULL,
	BOWn money NULL,
	BOMa money NULL,
	ObrotyWn money NULL,
	ObrotyMa money NULL
)
GO
CREATE TABLE fktRejestr (
	UID uniqueidentifier NOT NULL PRIMARY KEY,
	KorP bit NULL,
	TypJPK tinyint NULL,
	JK smallint NULL,
	OkrSpr nvarchar(20) NULL,
	NRej int NULL,
	Faktura nvarchar(50) NULL,
	NIP nvarchar(20) NULL,
	NazwaK nvarchar(250) NULL,
	KodKraju nvarchar(2) NULL,
	DataWystawienia datetime NULL,
	DataDostawy datetime NULL,
	Oznaczenia varchar(250) NULL
)
GO

-- ---------------------------------------------------------------------------------------------
-- Host ERP, common, sales and warehouse tables (tsl*, tbl*)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE tslKraje (
	IDKraju nvarchar(3) NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	UE bit NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE tblOkresySpraw (
	Symbol nvarchar(20) NOT NULL PRIMARY KEY,
	DataOd datetime NULL,
	DataDo datetime NULL,
	DataBlokady datetime NULL,
	DataBlokadyFK datetime NULL,
	DataBlokadyCz datetime NULL,
	Domyslny bit NULL,
	NumeracjaCiagla bit NULL,
	SposobLiczeniaFa int NULL,
	SposobLiczeniaPar int NULL,
	KolejnoscNaFa smallint NULL,
	ZaokragPodatku smallint NULL,
	PoziomOplatySk money NULL,
	ProcentOplatySk decimal(6,3) NULL,
	ProcentOplatyRodzaj tinyint NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE tslMagazyn (
	Nr_Mag smallint NOT NULL PRIMARY KEY,
	Nazwa nvarchar(100) NULL,
	NazwaFirmy nvarchar(250) NULL,
	Ulica nvarchar(100) NULL,
	NrDomu nvarchar(20) NULL,
	NrLokalu nvarchar(20) NULL,
	Miasto nvarchar(60) NULL,
	Kod_Pocztowy nvarchar(10) NULL,
	IDKraju nvarchar(3) NULL,
	Poczta nvarchar(60) NULL,
	Gmina nvarchar(60) NULL,
	Powiat nvarchar(60) NULL,
	Wojewodztwo nvarchar(50) NULL,
	KodUrzedu varchar(4) NULL,
	NIP nvarchar(20) NULL,
	REGON nvarchar(14) NULL,
	KRS varchar(10) NULL,
	MetodaRozchodu int NULL,
	Telefon nvarchar(30) NULL,
	Fax nvarchar(30) NULL,
	www nvarchar(100) NULL,
	email nvarchar(100) NULL,
	LiczycWStu bit NULL,
	DataBlokady datetime NULL,
	MaskaFaktury varchar(50) NULL,
	MaskaDokMag varchar(50) NULL,
	ZakladacCennik bit NULL,
	NrJednKodujacej varchar(20) NULL,
	ILN varchar(13) NULL,
	OE varchar(50) NULL,
	PozwolNaFa bit NULL,
	KontrolaZlecen bit NULL,
	ZlecNaFa bit NULL,
	GrupujDostawyFa bit NULL,
	RozbijajSkladowe bit NULL,
	PrzenosSkladoweNaWZ bit NULL,
	IndObceNaFa bit NULL,
	VATMarzaTur bit NULL,
	WagaNaFa bit NULL,
	NrBDO varchar(20) NULL,
	NrEORI varchar(20) NULL,
	MaskaPartii varchar(50) NULL,
	ProwadzicPartie bit NULL,
	DuplikatyPartii bit NULL,
	PartiaStan bit NULL,
	bBlokujStanDlaZamowienia bit NULL,
	bRejestracjaPalet bit NULL,
	JK smallint NULL,
	UzywajKase bit NULL,
	TypMag tinyint NULL,
	JednPodrz_NazwaFirmy nvarchar(250) NULL,
	JednPodrz_Ulica nvarchar(100) NULL,
	JednPodrz_NrDomu varchar(20) NULL,
	JednPodrz_NrLokalu varchar(20) NULL,
	JednPodrz_Miasto nvarchar(60) NULL,
	JednPodrz_Kod_Pocztowy varchar(10) NULL,
	JednPodrz_NIP varchar(20) NULL,
	IDWewn varchar(20) NULL,
	JST bit NULL,
	GV bit NULL,
	ZwolnVAT tinyint NULL,
	PodstZwolnVAT varchar(250) NULL,
	SprzMieszana bit NULL,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE tslBankiWlasne (
	ID int IDENTITY(1,1) PRIMARY KEY,
	NrMag smallint NULL,
	Nazwa nvarchar(100) NULL,
	Konto nvarchar(40) NULL,
	Domyslny bit NULL
)
GO
CREATE TABLE tslKodyDok (
	Nr_Mag smallint NOT NULL,
	KodDok smallint NOT NULL,
	FnDok int NULL,
	Rodzaj smallint NULL,
	PRIMARY KEY (Nr_Mag, KodDok)
)
GO
CREATE TABLE tslVAT (
	VAT varchar(4) NOT NULL PRIMARY KEY,
	Stawka decimal(5,2) NULL,
	Aktualny bit NULL
)
GO
CREATE TABLE tslSposobyZaplat (
	Nazwa nvarchar(50) NOT NULL PRIMARY KEY,
	TekstNaFa nvarchar(100) NULL,
	SymbKSeF tinyint NULL
)
GO
CREATE TABLE tblKlienci (
	IDOdbiorcy int NOT NULL PRIMARY KEY,
	IDPlatnika int NULL,
	StatusKlienta nvarchar(20) NULL,
	Typ_Klienta nvarchar(20) NULL,
	Akronim varchar(50) NULL,
	Nazwa_Firmy nvarchar(250) NULL,
	Ulica nvarchar(100) NULL,
	Miasto nvarchar(60) NULL,
	Kod_Pocztowy nvarchar(10) NULL,
	IDKraju nvarchar(3) NULL,
	NIP nvarchar(20) NULL,
	NIP_BEZ nvarchar(20) NULL,
	PESEL varchar(11) NULL,
	EMAIL nvarchar(100) NULL,
	ID_UKlienta varchar(50) NULL,
	Region varchar(50) NULL,
	Grupa varchar(50) NULL,
	Kanal varchar(50) NULL,
	Obszar varchar(50) NULL,
	Zrzeszenie varchar(50) NULL,
	UID nvarchar(38) NULL,
	Aktualny bit NULL DEFAULT 1,
	Aktualizacja datetime NULL,
	Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE tblKartOp (
	WK smallint NOT NULL,
	Indeks varchar(30) NOT NULL,
	JM nvarchar(10) NULL,
	Nazwa nvarchar(250) NULL,
	PRIMARY KEY (WK, Indeks)
)
GO
CREATE TABLE tblDokMag (
	ID int IDENTITY(1,1) PRIMARY KEY,
	Nr_Mag smallint NULL,
	KodDok smallint NULL,
	DataWystawienia datetime NULL,
	NrDokum varchar(30) NULL,
	NrFaktury varchar(30) NULL,
	DataFaktury datetime NULL,
	IDOdbiorcy int NULL,
	ID_DokSprz int NULL,
	ID_DokMM int NULL,
	Nr_MagMM smallint NULL
)
GO
CREATE TABLE tblDokMagSzcz (
	ID int IDENTITY(1,1) PRIMARY KEY,
	ID_DokMag int NULL,
	ID_Dostawy int NULL,
	WK smallint NULL,
	Indeks varchar(30) NULL,
	Ilosc decimal(15,4) NULL,
	CenaEwid decimal(15,4) NULL
)
GO
CREATE TABLE tblDokSprz (
	ID int IDENTITY(1,1) PRIMARY KEY,
	NrDokum varchar(30) NULL,
	DataWystawienia datetime NULL
)
GO
CREATE TABLE tblDokSprzedazy (
	UID varchar(38) NOT NULL PRIMARY KEY,
	Typ varchar(10) NULL,
	NrMag smallint NULL,
	IDOdbiorcy int NULL,
	DataWystawienia datetime NULL,
	DataSprzedazy datetime NULL,
	Prefix varchar(10) NULL,
	NrDokumentu int NULL,
	Suffix varchar(20) NULL,
	PrzyczynaKorekty nvarchar(250) NULL,
	DataZaliczki datetime NULL,
	KwotaZaliczki decimal(15,2) NULL
)
GO
CREATE TABLE tblDokTRans (
	UID varchar(38) NOT NULL PRIMARY KEY,
	Nr_Mag smallint NULL,
	KodDok smallint NULL,
	Data_Wystawienia datetime NULL,
	Prefix varchar(10) NULL,
	Nr_Dokum int NULL,
	Suffix varchar(20) NULL,
	Nr_Faktury varchar(30) NULL,
	Data_Faktury datetime NULL,
	IDOdbiorcy int NULL,
	IDOdbWew int NULL,
	UID_DokSprzedazy varchar(38) NULL,
	Nr_MagPMM smallint NULL,
	Z_Nr_Mag smallint NULL
)
GO
