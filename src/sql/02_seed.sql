-- Starting data for a new database: one administrator, one accounting unit with its periods and
-- fiscal years, and the dictionaries the forms look up. No licence row: the program writes its
-- own demonstration licence at its first start. Names, numbers and tax-office codes are examples.

-- Administrator: login admin, password admin. pwd is the lowercase hex SHA-1 of the UTF-16LE
-- password, checksum the first byte of MD5 over ASCII(lower(login) + typ + pwd), as
-- lanroVio/F_ChangePassword.cs stores them. DniTygodnia 254 = every day, no hour limits.
INSERT INTO toolSysUzytkownicy (Login, Nazwa, pwd, typ, checksum, aktywny, OdGodz, DoGodz, DniTygodnia)
VALUES ('admin', 'Administrator', '7c87541fd3f3ef5016e12d411900c87a6046a8e8', 'A', 64, 1, NULL, NULL, 254)
GO

-- Database version of this program (Pomoc → Zmiany w programie shows it): 1.0.0
INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL) VALUES (1, 0, 0, 0)
GO

-- Countries (UE = member of the European Union)
INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik) VALUES
(N'PL', N'Polska', 1, '20250101', N'admin'),
(N'DE', N'Niemcy', 1, '20250101', N'admin'),
(N'CZ', N'Czechy', 1, '20250101', N'admin'),
(N'SK', N'Słowacja', 1, '20250101', N'admin'),
(N'LT', N'Litwa', 1, '20250101', N'admin'),
(N'FR', N'Francja', 1, '20250101', N'admin'),
(N'NL', N'Holandia', 1, '20250101', N'admin'),
(N'GB', N'Wielka Brytania', 0, '20250101', N'admin'),
(N'UA', N'Ukraina', 0, '20250101', N'admin'),
(N'NO', N'Norwegia', 0, '20250101', N'admin'),
(N'CH', N'Szwajcaria', 0, '20250101', N'admin'),
(N'US', N'Stany Zjednoczone Ameryki', 0, '20250101', N'admin')
GO

-- Voivodeships (TERYT codes)
INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES
(N'02', N'dolnośląskie'),
(N'04', N'kujawsko-pomorskie'),
(N'06', N'lubelskie'),
(N'08', N'lubuskie'),
(N'10', N'łódzkie'),
(N'12', N'małopolskie'),
(N'14', N'mazowieckie'),
(N'16', N'opolskie'),
(N'18', N'podkarpackie'),
(N'20', N'podlaskie'),
(N'22', N'pomorskie'),
(N'24', N'śląskie'),
(N'26', N'świętokrzyskie'),
(N'28', N'warmińsko-mazurskie'),
(N'30', N'wielkopolskie'),
(N'32', N'zachodniopomorskie')
GO

-- Office types and offices (KodU: the 4-character office code JPK files carry)
INSERT INTO fksUrzedyTypy (TypU, NazwaU, Aktualizacja, Uzytkownik) VALUES
(N'US', N'Urzędy skarbowe', '20250101', N'admin'),
(N'ZUS', N'Zakład Ubezpieczeń Społecznych', '20250101', N'admin'),
(N'GUS', N'Urzędy statystyczne', '20250101', N'admin')
GO
INSERT INTO fksUrzedyWykaz (TypU, Nazwa, Ulica, NrDomu, KodPocztowy, Miasto, IDKraju, IDWojewodztwa, KodU, Aktualizacja, Uzytkownik) VALUES
(N'US', N'Pierwszy Mazowiecki Urząd Skarbowy w Warszawie', N'Lindleya', N'14', N'02-013', N'Warszawa', N'PL', N'14', N'1471', '20250101', N'admin'),
(N'US', N'Urząd Skarbowy Warszawa-Śródmieście', N'Lindleya', N'14', N'02-013', N'Warszawa', N'PL', N'14', N'1449', '20250101', N'admin'),
(N'US', N'Urząd Skarbowy Kraków-Stare Miasto', N'Wrocławska', N'20', N'30-006', N'Kraków', N'PL', N'12', N'1213', '20250101', N'admin'),
(N'US', N'Urząd Skarbowy Poznań-Wilda', N'Wierzbięcice', N'46', N'61-558', N'Poznań', N'PL', N'30', N'3021', '20250101', N'admin'),
(N'US', N'Urząd Skarbowy Gdańsk-Śródmieście', N'Długa', N'12', N'80-827', N'Gdańsk', N'PL', N'22', N'2206', '20250101', N'admin'),
(N'ZUS', N'Zakład Ubezpieczeń Społecznych I Oddział w Warszawie', N'Czerniakowska', N'16', N'00-701', N'Warszawa', N'PL', N'14', NULL, '20250101', N'admin')
GO

-- The accounting unit: NIP 5259876542 and REGON 145987650 pass their check digits, the bank
-- account is a valid NRB. Tax office: type US, row 1 of fksUrzedyWykaz (code 1471).
INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, NazwaSkr, Ulica, NrDomu, NrLokalu, Miasto, KodPocztowy, Poczta, IDKraju,
	NIP, REGON, KRS, Telefon, www, email, KontoBankowe, NazwaBanku, IDWojewodztwa, Powiat, GminaDzielnica,
	UrzSkarbowyT, UrzSkarbowyID, IDWojewodztwa_S, Powiat_S, Gmina_S, Miasto_S, PKD, PrzedmiotDzi,
	KasaBank, OsobaFizyczna, LimitKred, ProwadziK, TypJK, Sekretariat, Sprawozdania, Aktualizacja, Uzytkownik)
VALUES (1, N'Przykładowa Spółka', N'Przykładowa Spółka z ograniczoną odpowiedzialnością', N'PRZYKŁAD', N'Marszałkowska', N'10', N'5',
	N'Warszawa', N'00-001', N'Warszawa', N'PL',
	N'5259876542', N'145987650', '0000123456', N'+48 22 123 45 67', N'www.przyklad.pl', N'biuro@przyklad.pl',
	N'11105010121000009012345678', N'Bank Przykładowy S.A.', N'14', N'Warszawa', N'Śródmieście',
	N'US', 1, N'14', N'Warszawa', N'Warszawa', N'Warszawa', N'6201Z', N'Działalność związana z oprogramowaniem',
	0, 0, 0, 1, 0, 0, 1, '20250101', N'admin')
GO

-- Reporting periods (months) of 2025 and 2026
INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo, DataBlokady, Aktualizacja, Uzytkownik) VALUES
(N'2025/01', '20250101', '20250131', NULL, '20250101', N'admin'),
(N'2025/02', '20250201', '20250228', NULL, '20250101', N'admin'),
(N'2025/03', '20250301', '20250331', NULL, '20250101', N'admin'),
(N'2025/04', '20250401', '20250430', NULL, '20250101', N'admin'),
(N'2025/05', '20250501', '20250531', NULL, '20250101', N'admin'),
(N'2025/06', '20250601', '20250630', NULL, '20250101', N'admin'),
(N'2025/07', '20250701', '20250731', NULL, '20250101', N'admin'),
(N'2025/08', '20250801', '20250831', NULL, '20250101', N'admin'),
(N'2025/09', '20250901', '20250930', NULL, '20250101', N'admin'),
(N'2025/10', '20251001', '20251031', NULL, '20250101', N'admin'),
(N'2025/11', '20251101', '20251130', NULL, '20250101', N'admin'),
(N'2025/12', '20251201', '20251231', NULL, '20250101', N'admin'),
(N'2026/01', '20260101', '20260131', NULL, '20250101', N'admin'),
(N'2026/02', '20260201', '20260228', NULL, '20250101', N'admin'),
(N'2026/03', '20260301', '20260331', NULL, '20250101', N'admin'),
(N'2026/04', '20260401', '20260430', NULL, '20250101', N'admin'),
(N'2026/05', '20260501', '20260531', NULL, '20250101', N'admin'),
(N'2026/06', '20260601', '20260630', NULL, '20250101', N'admin'),
(N'2026/07', '20260701', '20260731', NULL, '20250101', N'admin'),
(N'2026/08', '20260801', '20260831', NULL, '20250101', N'admin'),
(N'2026/09', '20260901', '20260930', NULL, '20250101', N'admin'),
(N'2026/10', '20261001', '20261031', NULL, '20250101', N'admin'),
(N'2026/11', '20261101', '20261130', NULL, '20250101', N'admin'),
(N'2026/12', '20261201', '20261231', NULL, '20250101', N'admin')
GO

-- Fiscal years
INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo, Domyslny, NumeracjaCiagla, SposobLiczeniaFa, SposobLiczeniaPar,
	KolejnoscNaFa, ZaokragPodatku, PoziomOplatySk, ProcentOplatySk, ProcentOplatyRodzaj, Aktualizacja, Uzytkownik) VALUES
(N'2025', '20250101', '20251231', 0, 0, 2, 2, 0, 0, 0, 0, 0, '20250101', N'admin'),
(N'2026', '20260101', '20261231', 1, 0, 2, 2, 0, 0, 0, 0, 0, '20250101', N'admin')
GO
-- VAT rates (Aktualny = offered on the forms)
INSERT INTO tslVAT (VAT, Stawka, Aktualny) VALUES
('23', 23, 1), ('8', 8, 1), ('5', 5, 1), ('0', 0, 1), ('zw', NULL, 1), ('np', NULL, 1), ('oo', NULL, 1),
('22', 22, 0), ('7', 7, 0), ('3', 3, 0)
GO
-- Register groups (Typ 1 sales, 2 purchases), registers and VAT groups for the JPK_V7 algorithm lists
INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES
(1, N'Sprzedaż', 1), (2, N'Zakupy', 2)
GO
INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES
(1, N'Sprzedaż krajowa', 1), (2, N'Sprzedaż WDT i eksport', 1), (3, N'Zakupy krajowe', 2), (4, N'Import i WNT', 2)
GO
INSERT INTO fksGrupyVat (GVat, Nazwa, Typ) VALUES
('TH', N'Towary handlowe', 0), ('ST', N'Środki trwałe', 0), ('PZ', N'Pozostałe zakupy', 0)
GO
-- Payment methods (SymbKSeF: the KSeF FormaPlatnosci code)
INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, SymbKSeF) VALUES
(N'Gotówka', N'gotówka', 1), (N'Karta', N'karta płatnicza', 2), (N'Przelew', N'przelew', 6)
GO
