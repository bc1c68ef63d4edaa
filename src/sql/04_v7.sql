-- JPK_V7: the VAT lines of the register entries, the starting JPK_V7 algorithm of unit 1 and its register entries of
-- January to March 2026.
-- The host procedure jpk_V7 (its stand-in: stubs/SqlClient/Procedures/jpk_V7.cs) reads for each entry of fktRejestr
-- its unit, period, register, counterparty, dates and JPK marks, and its VAT lines from fktRejestrVAT, and maps the
-- lines to the declaration's fields by fktVat7.

CREATE TABLE fktRejestrVAT (
	ID int IDENTITY(1,1) PRIMARY KEY,
	UID uniqueidentifier NOT NULL,
	VAT varchar(4) NULL,
	GVat varchar(10) NULL,
	Netto money NULL,
	Podatek money NULL
)
GO
-- The JPK_V7 algorithm of unit 1 (monthly and quarterly, version 21), one row per field as F_JPK_V7_Alg_Add checks it:
-- domestic sales by rate, WDT/export register to P_21, purchases of fixed assets (VAT group ST) and the rest.
INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Aktualizacja, Uzytkownik) VALUES
(1, 'M', 21, 1, 10, NULL, N'Sprzedaż zwolniona', 1, NULL, NULL, '1', 'zw', NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 4, 13, NULL, N'Sprzedaż 0%', 1, NULL, NULL, '1', '0', NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 6, 15, 16, N'Sprzedaż 5%', 1, NULL, NULL, '1', '5', NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 7, 17, 18, N'Sprzedaż 8%', 1, NULL, NULL, '1', '8', NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 8, 19, 20, N'Sprzedaż 23%', 1, NULL, NULL, '1', '23', NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 9, 21, NULL, N'WDT i eksport', 1, NULL, NULL, '2', NULL, NULL, 'P_', '20250101', N'admin'),
(1, 'M', 21, 21, 40, 41, N'Nabycie środków trwałych', 2, NULL, NULL, NULL, NULL, 'ST', 'P_', '20250101', N'admin'),
(1, 'M', 21, 22, 42, 43, N'Nabycie pozostałych towarów i usług', 2, NULL, NULL, NULL, NULL, 'TH,PZ', 'P_', '20250101', N'admin'),
(1, 'K', 21, 1, 10, NULL, N'Sprzedaż zwolniona', 1, NULL, NULL, '1', 'zw', NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 4, 13, NULL, N'Sprzedaż 0%', 1, NULL, NULL, '1', '0', NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 6, 15, 16, N'Sprzedaż 5%', 1, NULL, NULL, '1', '5', NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 7, 17, 18, N'Sprzedaż 8%', 1, NULL, NULL, '1', '8', NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 8, 19, 20, N'Sprzedaż 23%', 1, NULL, NULL, '1', '23', NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 9, 21, NULL, N'WDT i eksport', 1, NULL, NULL, '2', NULL, NULL, 'P_', '20250101', N'admin'),
(1, 'K', 21, 21, 40, 41, N'Nabycie środków trwałych', 2, NULL, NULL, NULL, NULL, 'ST', 'P_', '20250101', N'admin'),
(1, 'K', 21, 22, 42, 43, N'Nabycie pozostałych towarów i usług', 2, NULL, NULL, NULL, NULL, 'TH,PZ', 'P_', '20250101', N'admin')
GO
-- The same algorithm for versions 22 and 23, the forms of the periods from January 2022 and from February 2026.
INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Aktualizacja, Uzytkownik)
SELECT JK, TypD, 22, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Aktualizacja, Uzytkownik FROM fktVat7 WHERE JK = 1 AND Wersja = 21
GO
INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Aktualizacja, Uzytkownik)
SELECT JK, TypD, 23, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma, Aktualizacja, Uzytkownik FROM fktVat7 WHERE JK = 1 AND Wersja = 21
GO
-- VAT register entries of unit 1, January to March 2026: each month a sale (register 1) and a purchase of goods
-- (register 3, VAT group TH) at 23% and 8%. January's sales are the invoices FV/1/2026 and FV/2/2026 of 03_browser.sql.
INSERT INTO fktRejestr (UID, KorP, TypJPK, JK, OkrSpr, NRej, Faktura, NIP, NazwaK, KodKraju, DataWystawienia, DataDostawy, Oznaczenia) VALUES
('5a7e2c01-0001-4d6b-8f3a-1c2b3d4e0001', 0, 0, 1, N'2026/01', 1, N'FV/1/2026', N'6760000006', N'Odbiorca Sp. z o.o.', N'PL', '20260110', '20260110', ''),
('5a7e2c01-0002-4d6b-8f3a-1c2b3d4e0002', 0, 0, 1, N'2026/01', 1, N'FV/2/2026', N'5830000003', N'Dostawca S.A.', N'PL', '20260120', '20260119', ''),
('5a7e2c01-0003-4d6b-8f3a-1c2b3d4e0003', 0, 0, 1, N'2026/01', 3, N'D/100/2026', N'5830000003', N'Dostawca S.A.', N'PL', '20260104', '20260104', ''),
('5a7e2c01-0004-4d6b-8f3a-1c2b3d4e0004', 0, 0, 1, N'2026/02', 1, N'FV/3/2026', N'6760000006', N'Odbiorca Sp. z o.o.', N'PL', '20260212', '20260212', ''),
('5a7e2c01-0005-4d6b-8f3a-1c2b3d4e0005', 0, 0, 1, N'2026/02', 3, N'D/140/2026', N'5830000003', N'Dostawca S.A.', N'PL', '20260205', '20260205', ''),
('5a7e2c01-0006-4d6b-8f3a-1c2b3d4e0006', 0, 0, 1, N'2026/03', 1, N'FV/4/2026', N'6760000006', N'Odbiorca Sp. z o.o.', N'PL', '20260310', '20260310', ''),
('5a7e2c01-0007-4d6b-8f3a-1c2b3d4e0007', 0, 0, 1, N'2026/03', 3, N'D/185/2026', N'5830000003', N'Dostawca S.A.', N'PL', '20260303', '20260303', '')
GO
INSERT INTO fktRejestrVAT (UID, VAT, GVat, Netto, Podatek) VALUES
('5a7e2c01-0001-4d6b-8f3a-1c2b3d4e0001', '23', NULL, 200.00, 46.00),
('5a7e2c01-0001-4d6b-8f3a-1c2b3d4e0001', '8', NULL, 50.00, 4.00),
('5a7e2c01-0002-4d6b-8f3a-1c2b3d4e0002', '23', NULL, 30.00, 6.90),
('5a7e2c01-0003-4d6b-8f3a-1c2b3d4e0003', '23', 'TH', 125.00, 28.75),
('5a7e2c01-0003-4d6b-8f3a-1c2b3d4e0003', '8', 'TH', 13.33, 1.07),
('5a7e2c01-0004-4d6b-8f3a-1c2b3d4e0004', '23', NULL, 1000.00, 230.00),
('5a7e2c01-0004-4d6b-8f3a-1c2b3d4e0004', '8', NULL, 200.00, 16.00),
('5a7e2c01-0005-4d6b-8f3a-1c2b3d4e0005', '23', 'TH', 400.00, 92.00),
('5a7e2c01-0005-4d6b-8f3a-1c2b3d4e0005', '8', 'TH', 100.00, 8.00),
('5a7e2c01-0006-4d6b-8f3a-1c2b3d4e0006', '23', NULL, 2000.00, 460.00),
('5a7e2c01-0006-4d6b-8f3a-1c2b3d4e0006', '8', NULL, 500.00, 40.00),
('5a7e2c01-0007-4d6b-8f3a-1c2b3d4e0007', '23', 'TH', 800.00, 184.00),
('5a7e2c01-0007-4d6b-8f3a-1c2b3d4e0007', '8', 'TH', 250.00, 20.00)
GO
