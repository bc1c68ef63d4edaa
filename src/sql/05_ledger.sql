-- The ledger of unit JK 1 for 2025 and 2026 and its financial statement definitions. Example data.
-- fktPlanKont: the chart of accounts with each account's opening balance (BOWn/BOMa) and the year's turnover
-- (ObrotyWn/ObrotyMa), as the stand-in of the host procedure fkr_SprPodst reads them.
-- fkrZest (lines), fkrZest_k (account terms), fkrZest_w (line sums): the balance sheet (statement 1) and the
-- profit and loss account, comparative variant (statement 3). Lp is the position of the line in the statement
-- (the balance sheet: 1 A. Aktywa trwałe ... 88 Aktywa razem, 89 A. Kapitał własny ... 148 Pasywa razem);
-- Algorytm and Poziom as the definition screen (F_SprawozdaniaXML_Konstr) and fk_Zest_poziom write them.
INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Wprow, BOWn, BOMa, ObrotyWn, ObrotyMa) VALUES
(NEWID(), 1, N'2025', N'010', N'Środki trwałe', 1, 100000, 0, 0, 0),
(NEWID(), 1, N'2025', N'071', N'Umorzenie środków trwałych', 1, 0, 20000, 0, 10000),
(NEWID(), 1, N'2025', N'100', N'Kasa', 1, 2000, 0, 0, 0),
(NEWID(), 1, N'2025', N'130', N'Rachunek bankowy', 1, 50000, 0, 24600, 6000),
(NEWID(), 1, N'2025', N'200', N'Rozrachunki z odbiorcami', 0, 0, 0, 0, 0),
(NEWID(), 1, N'2025', N'200-01', N'Odbiorca Alfa', 1, 0, 0, 24600, 24600),
(NEWID(), 1, N'2025', N'200-02', N'Odbiorca Beta', 1, 0, 0, 12300, 0),
(NEWID(), 1, N'2025', N'201', N'Rozrachunki z dostawcami', 0, 0, 0, 0, 0),
(NEWID(), 1, N'2025', N'201-01', N'Dostawca Gamma', 1, 0, 0, 0, 9840),
(NEWID(), 1, N'2025', N'201-02', N'Dostawca Delta', 1, 0, 0, 0, 0),
(NEWID(), 1, N'2025', N'220', N'Rozrachunki publicznoprawne', 1, 0, 0, 1840, 6900),
(NEWID(), 1, N'2025', N'230', N'Rozrachunki z tytułu wynagrodzeń', 1, 0, 0, 6000, 6000),
(NEWID(), 1, N'2025', N'400', N'Amortyzacja', 1, 0, 0, 10000, 0),
(NEWID(), 1, N'2025', N'402', N'Usługi obce', 1, 0, 0, 8000, 0),
(NEWID(), 1, N'2025', N'404', N'Wynagrodzenia', 1, 0, 0, 6000, 0),
(NEWID(), 1, N'2025', N'700', N'Przychody ze sprzedaży', 1, 0, 0, 0, 30000),
(NEWID(), 1, N'2025', N'801', N'Kapitał podstawowy', 1, 0, 100000, 0, 0),
(NEWID(), 1, N'2025', N'820', N'Rozliczenie wyniku finansowego', 1, 0, 32000, 0, 0),
(NEWID(), 1, N'2026', N'010', N'Środki trwałe', 1, 100000, 0, 0, 0),
(NEWID(), 1, N'2026', N'071', N'Umorzenie środków trwałych', 1, 0, 30000, 0, 7500),
(NEWID(), 1, N'2026', N'100', N'Kasa', 1, 2000, 0, 0, 0),
(NEWID(), 1, N'2026', N'130', N'Rachunek bankowy', 1, 68600, 0, 12300, 9840),
(NEWID(), 1, N'2026', N'200', N'Rozrachunki z odbiorcami', 0, 0, 0, 0, 0),
(NEWID(), 1, N'2026', N'200-01', N'Odbiorca Alfa', 1, 0, 0, 36900, 0),
(NEWID(), 1, N'2026', N'200-02', N'Odbiorca Beta', 1, 12300, 0, 0, 12300),
(NEWID(), 1, N'2026', N'201', N'Rozrachunki z dostawcami', 0, 0, 0, 0, 0),
(NEWID(), 1, N'2026', N'201-01', N'Dostawca Gamma', 1, 0, 9840, 9840, 0),
(NEWID(), 1, N'2026', N'201-02', N'Dostawca Delta', 1, 0, 0, 0, 6150),
(NEWID(), 1, N'2026', N'220', N'Rozrachunki publicznoprawne', 1, 0, 5060, 1150, 6900),
(NEWID(), 1, N'2026', N'230', N'Rozrachunki z tytułu wynagrodzeń', 1, 0, 0, 0, 9000),
(NEWID(), 1, N'2026', N'400', N'Amortyzacja', 1, 0, 0, 7500, 0),
(NEWID(), 1, N'2026', N'402', N'Usługi obce', 1, 0, 0, 5000, 0),
(NEWID(), 1, N'2026', N'404', N'Wynagrodzenia', 1, 0, 0, 9000, 0),
(NEWID(), 1, N'2026', N'700', N'Przychody ze sprzedaży', 1, 0, 0, 0, 30000),
(NEWID(), 1, N'2026', N'801', N'Kapitał podstawowy', 1, 0, 100000, 0, 0),
(NEWID(), 1, N'2026', N'820', N'Rozliczenie wyniku finansowego', 1, 0, 38000, 0, 0)
GO

-- The definitions of 2026; line UID fa000000-2026-00ss-0000-000000000lll is statement ss, line lll.
INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Lp1, Nazwa, Poziom, Warunek, Algorytm) VALUES
('fa000000-2026-0001-0000-000000000001', 1, 1, N'2026', 1, 0, N'A. Aktywa trwałe', 1, 0, N'+w(7)'),
('fa000000-2026-0001-0000-000000000007', 1, 1, N'2026', 7, 0, N'II. Rzeczowe aktywa trwałe', 2, 0, N'+w(8)'),
('fa000000-2026-0001-0000-000000000008', 1, 1, N'2026', 8, 0, N'1. Środki trwałe', 3, 0, N'+SaldoWn(010)-SaldoMa(071)'),
('fa000000-2026-0001-0000-000000000043', 1, 1, N'2026', 43, 0, N'B. Aktywa obrotowe', 1, 0, N'+w(50)+w(68)'),
('fa000000-2026-0001-0000-000000000050', 1, 1, N'2026', 50, 0, N'II. Należności krótkoterminowe', 2, 0, N'+w(61)'),
('fa000000-2026-0001-0000-000000000061', 1, 1, N'2026', 61, 0, N'3. Należności od pozostałych jednostek', 3, 0, N'+w(62)+w(65)'),
('fa000000-2026-0001-0000-000000000062', 1, 1, N'2026', 62, 0, N'a) z tytułu dostaw i usług', 4, 0, N'+w(63)'),
('fa000000-2026-0001-0000-000000000063', 1, 1, N'2026', 63, 0, N'- do 12 miesięcy', 5, 0, N'+SaldoSaldWn(200)'),
('fa000000-2026-0001-0000-000000000065', 1, 1, N'2026', 65, 0, N'b) z tytułu podatków, dotacji, ceł, ubezpieczeń społecznych', 4, 0, N'+SaldoWn(220)'),
('fa000000-2026-0001-0000-000000000068', 1, 1, N'2026', 68, 0, N'III. Inwestycje krótkoterminowe', 2, 0, N'+w(69)'),
('fa000000-2026-0001-0000-000000000069', 1, 1, N'2026', 69, 0, N'1. Krótkoterminowe aktywa finansowe', 3, 0, N'+w(80)'),
('fa000000-2026-0001-0000-000000000080', 1, 1, N'2026', 80, 0, N'c) środki pieniężne i inne aktywa pieniężne', 4, 0, N'+w(81)'),
('fa000000-2026-0001-0000-000000000081', 1, 1, N'2026', 81, 0, N'- środki pieniężne w kasie i na rachunkach', 5, 0, N'+SaldoWn(100)+SaldoWn(130)'),
('fa000000-2026-0001-0000-000000000088', 1, 1, N'2026', 88, 0, N'AKTYWA RAZEM', 0, 0, N'+w(1)+w(43)'),
('fa000000-2026-0001-0000-000000000089', 1, 1, N'2026', 89, 0, N'A. Kapitał (fundusz) własny', 1, 0, N'+w(90)+w(98)+w(99)'),
('fa000000-2026-0001-0000-000000000090', 1, 1, N'2026', 90, 0, N'I. Kapitał (fundusz) podstawowy', 2, 0, N'+SaldoMa(801)'),
('fa000000-2026-0001-0000-000000000098', 1, 1, N'2026', 98, 0, N'V. Zysk (strata) z lat ubiegłych', 2, 0, N'+SaldoMa(820)'),
('fa000000-2026-0001-0000-000000000099', 1, 1, N'2026', 99, 0, N'VI. Zysk (strata) netto', 2, 0, N'-SaldoWn(400)-SaldoWn(402)-SaldoWn(404)+SaldoMa(700)'),
('fa000000-2026-0001-0000-000000000101', 1, 1, N'2026', 101, 0, N'B. Zobowiązania i rezerwy na zobowiązania', 1, 0, N'+w(119)'),
('fa000000-2026-0001-0000-000000000119', 1, 1, N'2026', 119, 0, N'III. Zobowiązania krótkoterminowe', 2, 0, N'+w(130)'),
('fa000000-2026-0001-0000-000000000130', 1, 1, N'2026', 130, 0, N'3. Wobec pozostałych jednostek', 3, 0, N'+w(134)+w(139)+w(140)'),
('fa000000-2026-0001-0000-000000000134', 1, 1, N'2026', 134, 0, N'd) z tytułu dostaw i usług', 4, 0, N'+w(135)'),
('fa000000-2026-0001-0000-000000000135', 1, 1, N'2026', 135, 0, N'- do 12 miesięcy', 5, 0, N'+SaldoSaldMa(201)'),
('fa000000-2026-0001-0000-000000000139', 1, 1, N'2026', 139, 0, N'g) z tytułu podatków, ceł, ubezpieczeń i innych tytułów publicznoprawnych', 4, 0, N'+SaldoMa(220)'),
('fa000000-2026-0001-0000-000000000140', 1, 1, N'2026', 140, 0, N'h) z tytułu wynagrodzeń', 4, 0, N'+SaldoMa(230)'),
('fa000000-2026-0001-0000-000000000148', 1, 1, N'2026', 148, 0, N'PASYWA RAZEM', 0, 0, N'+w(89)+w(101)'),
('fa000000-2026-0003-0000-000000000001', 1, 3, N'2026', 1, 0, N'A. Przychody netto ze sprzedaży i zrównane z nimi', 4, 0, N'+w(3)'),
('fa000000-2026-0003-0000-000000000003', 1, 3, N'2026', 3, 0, N'I. Przychody netto ze sprzedaży produktów', 5, 0, N'+ObrotyMa(700)'),
('fa000000-2026-0003-0000-000000000007', 1, 3, N'2026', 7, 0, N'B. Koszty działalności operacyjnej', 4, 0, N'+w(8)+w(10)+w(13)'),
('fa000000-2026-0003-0000-000000000008', 1, 3, N'2026', 8, 0, N'I. Amortyzacja', 5, 0, N'+ObrotyWn(400)'),
('fa000000-2026-0003-0000-000000000010', 1, 3, N'2026', 10, 0, N'III. Usługi obce', 5, 0, N'+ObrotyWn(402)'),
('fa000000-2026-0003-0000-000000000013', 1, 3, N'2026', 13, 0, N'V. Wynagrodzenia', 5, 0, N'+ObrotyWn(404)'),
('fa000000-2026-0003-0000-000000000018', 1, 3, N'2026', 18, 0, N'C. Zysk (strata) ze sprzedaży (A-B)', 3, 0, N'+w(1)-w(7)'),
('fa000000-2026-0003-0000-000000000028', 1, 3, N'2026', 28, 0, N'F. Zysk (strata) z działalności operacyjnej (C+D-E)', 2, 0, N'+w(18)'),
('fa000000-2026-0003-0000-000000000048', 1, 3, N'2026', 48, 0, N'I. Zysk (strata) brutto (F+G-H)', 1, 0, N'+w(28)'),
('fa000000-2026-0003-0000-000000000051', 1, 3, N'2026', 51, 0, N'L. Zysk (strata) netto (I-J-K)', 0, 0, N'+w(48)')
GO
INSERT INTO fkrZest_k (UID, UID_fkrZest, Znak, Konto, Typ, Dotyczy) VALUES
(NEWID(), 'fa000000-2026-0001-0000-000000000008', N'+', N'010', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000008', N'-', N'071', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000063', N'+', N'200', 'SaldoSaldWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000065', N'+', N'220', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000081', N'+', N'100', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000081', N'+', N'130', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000090', N'+', N'801', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000098', N'+', N'820', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000099', N'-', N'400', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000099', N'-', N'402', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000099', N'-', N'404', 'SaldoWn', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000099', N'+', N'700', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000135', N'+', N'201', 'SaldoSaldMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000139', N'+', N'220', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0001-0000-000000000140', N'+', N'230', 'SaldoMa', 0),
(NEWID(), 'fa000000-2026-0003-0000-000000000003', N'+', N'700', 'ObrotyMa', 0),
(NEWID(), 'fa000000-2026-0003-0000-000000000008', N'+', N'400', 'ObrotyWn', 0),
(NEWID(), 'fa000000-2026-0003-0000-000000000010', N'+', N'402', 'ObrotyWn', 0),
(NEWID(), 'fa000000-2026-0003-0000-000000000013', N'+', N'404', 'ObrotyWn', 0)
GO
INSERT INTO fkrZest_w (UID, UID_fkrZest, Znak, Wiersz) VALUES
(NEWID(), 'fa000000-2026-0001-0000-000000000001', N'+', 7),
(NEWID(), 'fa000000-2026-0001-0000-000000000007', N'+', 8),
(NEWID(), 'fa000000-2026-0001-0000-000000000043', N'+', 50),
(NEWID(), 'fa000000-2026-0001-0000-000000000043', N'+', 68),
(NEWID(), 'fa000000-2026-0001-0000-000000000050', N'+', 61),
(NEWID(), 'fa000000-2026-0001-0000-000000000061', N'+', 62),
(NEWID(), 'fa000000-2026-0001-0000-000000000061', N'+', 65),
(NEWID(), 'fa000000-2026-0001-0000-000000000062', N'+', 63),
(NEWID(), 'fa000000-2026-0001-0000-000000000068', N'+', 69),
(NEWID(), 'fa000000-2026-0001-0000-000000000069', N'+', 80),
(NEWID(), 'fa000000-2026-0001-0000-000000000080', N'+', 81),
(NEWID(), 'fa000000-2026-0001-0000-000000000088', N'+', 1),
(NEWID(), 'fa000000-2026-0001-0000-000000000088', N'+', 43),
(NEWID(), 'fa000000-2026-0001-0000-000000000089', N'+', 90),
(NEWID(), 'fa000000-2026-0001-0000-000000000089', N'+', 98),
(NEWID(), 'fa000000-2026-0001-0000-000000000089', N'+', 99),
(NEWID(), 'fa000000-2026-0001-0000-000000000101', N'+', 119),
(NEWID(), 'fa000000-2026-0001-0000-000000000119', N'+', 130),
(NEWID(), 'fa000000-2026-0001-0000-000000000130', N'+', 134),
(NEWID(), 'fa000000-2026-0001-0000-000000000130', N'+', 139),
(NEWID(), 'fa000000-2026-0001-0000-000000000130', N'+', 140),
(NEWID(), 'fa000000-2026-0001-0000-000000000134', N'+', 135),
(NEWID(), 'fa000000-2026-0001-0000-000000000148', N'+', 89),
(NEWID(), 'fa000000-2026-0001-0000-000000000148', N'+', 101),
(NEWID(), 'fa000000-2026-0003-0000-000000000001', N'+', 3),
(NEWID(), 'fa000000-2026-0003-0000-000000000007', N'+', 8),
(NEWID(), 'fa000000-2026-0003-0000-000000000007', N'+', 10),
(NEWID(), 'fa000000-2026-0003-0000-000000000007', N'+', 13),
(NEWID(), 'fa000000-2026-0003-0000-000000000018', N'+', 1),
(NEWID(), 'fa000000-2026-0003-0000-000000000018', N'-', 7),
(NEWID(), 'fa000000-2026-0003-0000-000000000028', N'+', 18),
(NEWID(), 'fa000000-2026-0003-0000-000000000048', N'+', 28),
(NEWID(), 'fa000000-2026-0003-0000-000000000051', N'+', 48)
GO

-- The same definitions for 2025: each line and its terms copied, the terms joined to the copy by statement and Lp.
INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Lp1, Nazwa, Poziom, Warunek, Algorytm)
SELECT NEWID(), JK, Zestawienie, N'2025', Lp, Lp1, Nazwa, Poziom, Warunek, Algorytm
FROM fkrZest WHERE JK = 1 AND RokObr = N'2026'
GO
INSERT INTO fkrZest_k (UID, UID_fkrZest, Znak, Konto, Typ, Dotyczy)
SELECT NEWID(), p.UID, k.Znak, k.Konto, k.Typ, k.Dotyczy
FROM fkrZest_k k INNER JOIN fkrZest z ON z.UID = k.UID_fkrZest
INNER JOIN fkrZest p ON p.JK = z.JK AND p.Zestawienie = z.Zestawienie AND p.Lp = z.Lp AND p.RokObr = N'2025'
WHERE z.JK = 1 AND z.RokObr = N'2026'
GO
INSERT INTO fkrZest_w (UID, UID_fkrZest, Znak, Wiersz)
SELECT NEWID(), p.UID, w.Znak, w.Wiersz
FROM fkrZest_w w INNER JOIN fkrZest z ON z.UID = w.UID_fkrZest
INNER JOIN fkrZest p ON p.JK = z.JK AND p.Zestawienie = z.Zestawienie AND p.Lp = z.Lp AND p.RokObr = N'2025'
WHERE z.JK = 1 AND z.RokObr = N'2026'
GO
