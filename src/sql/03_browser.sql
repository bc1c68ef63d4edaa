-- Sales lines and example documents for the JPK_MAG and JPK_FA files of RENRONEX-OBROT
-- (GARRILIA/F_JPK_OBROT). The host ERP's procedures rp_DokSprzedazy_szcz and rp_DokSprzedazy_VAT
-- read the lines of a sales document from tblDokSprzedazySzcz. The data is an example: one
-- warehouse with receipts, issues and an internal issue, and two invoices and a receipt of
-- January 2026.

CREATE TABLE tblDokSprzedazySzcz (
	ID int IDENTITY(1,1) PRIMARY KEY,
	UID_DokSprzedazy varchar(38) NOT NULL,
	Lp smallint NULL,
	Nazwa nvarchar(250) NULL,
	JM nvarchar(10) NULL,
	Ilosc decimal(15,4) NULL,
	CenaRN decimal(15,2) NULL,
	VAT varchar(4) NULL
)
GO

INSERT INTO tslMagazyn (Nr_Mag, Nazwa, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, Poczta,
	Gmina, Powiat, Wojewodztwo, KodUrzedu, NIP, REGON, JK, Aktualizacja, Uzytkownik)
VALUES (1, N'Magazyn główny', N'Przykładowa Spółka z ograniczoną odpowiedzialnością', N'Marszałkowska', N'10', N'5',
	N'Warszawa', N'00-001', N'PL', N'Warszawa', N'Warszawa', N'Warszawa', N'mazowieckie', '1471',
	N'5259876542', N'145987650', 1, '20250101', N'admin')
GO
-- Document codes of the warehouse: FnDok 1 receipt (PZ), 2 issue (WZ), 13 internal issue (RW)
INSERT INTO tslKodyDok (Nr_Mag, KodDok, FnDok, Rodzaj) VALUES (1, 1, 1, 1), (1, 2, 2, 1), (1, 3, 13, 1)
GO
INSERT INTO tblKlienci (IDOdbiorcy, IDPlatnika, Typ_Klienta, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP, NIP_BEZ, Aktualny, Aktualizacja, Uzytkownik)
VALUES (1, NULL, N'Firma', 'ODBIORCA', N'Odbiorca Sp. z o.o.', N'Długa 1', N'Kraków', N'30-001', N'PL', N'676-000-00-06', N'6760000006', 1, '20250101', N'admin'),
	(2, NULL, N'Firma', 'DOSTAWCA', N'Dostawca S.A.', N'Krótka 2', N'Gdańsk', N'80-001', N'PL', N'583-000-00-03', N'5830000003', 1, '20250101', N'admin')
GO
INSERT INTO tblKartOp (WK, Indeks, JM, Nazwa) VALUES (1, 'T1', N'szt', N'Towar A'), (1, 'T2', N'kg', N'Towar B')
GO

-- Warehouse documents: PZ 10 x 12.50 + 4 x 3.333 (138.33), WZ 2 x T1 from the PZ delivery (25.00),
-- RW 1 x T2 from the PZ delivery (3.33)
INSERT INTO tblDokSprz (NrDokum, DataWystawienia) VALUES ('FV/1/2026', '20260110')
GO
INSERT INTO tblDokMag (Nr_Mag, KodDok, DataWystawienia, NrDokum, NrFaktury, DataFaktury, IDOdbiorcy, ID_DokSprz)
VALUES (1, 1, '20260105', 'PZ/1/2026', 'D/100/2026', '20260104', 2, NULL)
GO
INSERT INTO tblDokMag (Nr_Mag, KodDok, DataWystawienia, NrDokum, NrFaktury, DataFaktury, IDOdbiorcy, ID_DokSprz)
SELECT 1, 2, '20260110', 'WZ/1/2026', NULL, NULL, 1, ID FROM tblDokSprz WHERE NrDokum = 'FV/1/2026'
GO
INSERT INTO tblDokMag (Nr_Mag, KodDok, DataWystawienia, NrDokum, NrFaktury, DataFaktury, IDOdbiorcy, ID_DokSprz)
VALUES (1, 3, '20260115', 'RW/1/2026', NULL, NULL, 1, NULL)
GO
INSERT INTO tblDokMagSzcz (ID_DokMag, ID_Dostawy, WK, Indeks, Ilosc, CenaEwid)
SELECT ID, NULL, 1, 'T1', 10, 12.50 FROM tblDokMag WHERE NrDokum = 'PZ/1/2026'
GO
INSERT INTO tblDokMagSzcz (ID_DokMag, ID_Dostawy, WK, Indeks, Ilosc, CenaEwid)
SELECT ID, NULL, 1, 'T2', 4, 3.333 FROM tblDokMag WHERE NrDokum = 'PZ/1/2026'
GO
INSERT INTO tblDokMagSzcz (ID_DokMag, ID_Dostawy, WK, Indeks, Ilosc, CenaEwid)
SELECT DM.ID, DS.ID, 1, 'T1', 2, NULL FROM tblDokMag DM, tblDokMagSzcz DS
WHERE DM.NrDokum = 'WZ/1/2026' AND DS.Indeks = 'T1' AND DS.ID_Dostawy IS NULL
GO
INSERT INTO tblDokMagSzcz (ID_DokMag, ID_Dostawy, WK, Indeks, Ilosc, CenaEwid)
SELECT DM.ID, DS.ID, 1, 'T2', 1, NULL FROM tblDokMag DM, tblDokMagSzcz DS
WHERE DM.NrDokum = 'RW/1/2026' AND DS.Indeks = 'T2' AND DS.ID_Dostawy IS NULL
GO

-- Sales documents: FV/1/2026 200.00 at 23% and 50.00 at 8%, FV/2/2026 30.00 at 23%, and a receipt
-- that the JPK_FA leaves out
INSERT INTO tblDokSprzedazy (UID, Typ, NrMag, IDOdbiorcy, DataWystawienia, DataSprzedazy, Prefix, NrDokumentu, Suffix)
VALUES ('{6F1C2A10-0001-4C3B-9A57-2D1E0B7F0001}', 'FAVAT', 1, 1, '20260110', '20260110', 'FV/', 1, '/2026'),
	('{6F1C2A10-0002-4C3B-9A57-2D1E0B7F0002}', 'FAVAT', 1, 2, '20260120', '20260119', 'FV/', 2, '/2026'),
	('{6F1C2A10-0003-4C3B-9A57-2D1E0B7F0003}', 'Paragon', 1, 1, '20260121', '20260121', 'PA/', 1, '/2026')
GO
INSERT INTO tblDokSprzedazySzcz (UID_DokSprzedazy, Lp, Nazwa, JM, Ilosc, CenaRN, VAT)
VALUES ('{6F1C2A10-0001-4C3B-9A57-2D1E0B7F0001}', 1, N'Towar A', N'szt', 2, 100.00, '23'),
	('{6F1C2A10-0001-4C3B-9A57-2D1E0B7F0001}', 2, N'Towar B', N'kg', 1, 50.00, '8'),
	('{6F1C2A10-0002-4C3B-9A57-2D1E0B7F0002}', 1, N'Usługa C', N'godz', 3, 10.00, '23'),
	('{6F1C2A10-0003-4C3B-9A57-2D1E0B7F0003}', 1, N'Towar A', N'szt', 1, 100.00, '23')
GO
