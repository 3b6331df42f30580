-- One row: hasproblem 1 when table Diagnose has its ICD-10 code column under the old spelling icd10Kode (the
-- definitions name it Icd10Kode), else 0; datetime is when it was checked.
SELECT
  CASE WHEN EXISTS (
    SELECT 1 FROM syscolumns c JOIN sysobjects o ON c.id = o.id
    WHERE o.name = 'Diagnose' AND c.name COLLATE Latin1_General_BIN = 'icd10Kode'
  ) THEN 1 ELSE 0 END AS hasproblem,
  GETDATE() AS [datetime]
