-- Account balances of the ledger the financial statements are computed from (the host ERP keeps them in its
-- own books; the fkr_SprPodst stand-in in stubs/SqlClient reads these): for each account of the chart of
-- accounts of a unit and year, the opening balance (BO) and the year's turnover, debit (Wn) and credit (Ma).
ALTER TABLE fktPlanKont ADD BOWn money NULL
GO
ALTER TABLE fktPlanKont ADD BOMa money NULL
GO
ALTER TABLE fktPlanKont ADD ObrotyWn money NULL
GO
ALTER TABLE fktPlanKont ADD ObrotyMa money NULL
GO
