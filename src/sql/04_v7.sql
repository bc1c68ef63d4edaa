-- JPK_V7: the VAT lines of the register entries and the starting JPK_V7 algorithm of unit 1.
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
