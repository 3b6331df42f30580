-- The patients (Ydernr, Cpr) of database {0} updated after {1} and up to {2}.
SELECT [Ydernr], [Cpr], [SidstOpdateret]
FROM [{0}].[dbo].[S__PatientSidstOpdateret]
WHERE [SidstOpdateret] > '{1}' AND [SidstOpdateret] <= '{2}'
ORDER BY [Ydernr], [Cpr]
