-- Brings S__PatientSidstOpdateret up to date: per patient (Ydernr, Cpr) the latest Opdateret of the patient records in
-- the tables that S__TabelDefinition lists and that have Ydernr, Cpr and Opdateret.
IF (SELECT OBJECT_ID('tempdb..#sidst')) IS NOT NULL
  DROP TABLE #sidst
SELECT TOP 0 [Ydernr], [Cpr], [SidstOpdateret] INTO #sidst FROM [S__PatientSidstOpdateret]
DECLARE @tablename nvarchar(128), @Statement nvarchar(4000)
DECLARE TableCursor CURSOR LOCAL FOR
  SELECT o.name FROM sysobjects o
  WHERE o.type = 'U' AND LEFT(o.name, 3) <> 'S__'
    AND o.name COLLATE database_default IN (SELECT [TabelNavn] COLLATE database_default FROM [S__TabelDefinition])
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Ydernr')
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Cpr')
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Opdateret')
OPEN TableCursor
FETCH NEXT FROM TableCursor INTO @tablename
WHILE @@FETCH_STATUS = 0
BEGIN
  SET @Statement = N'INSERT INTO #sidst ([Ydernr], [Cpr], [SidstOpdateret]) SELECT [Ydernr], [Cpr], MAX([Opdateret]) FROM '
    + QUOTENAME(@tablename) + N' WHERE [Opdateret] IS NOT NULL AND [Cpr] IS NOT NULL GROUP BY [Ydernr], [Cpr]'
  EXEC sp_executesql @Statement
  FETCH NEXT FROM TableCursor INTO @tablename
END
CLOSE TableCursor
DEALLOCATE TableCursor
UPDATE s SET [SidstOpdateret] = m.[SidstOpdateret]
FROM [S__PatientSidstOpdateret] s
  JOIN (SELECT [Ydernr], [Cpr], MAX([SidstOpdateret]) AS [SidstOpdateret] FROM #sidst GROUP BY [Ydernr], [Cpr]) m
    ON m.[Ydernr] = s.[Ydernr] AND m.[Cpr] = s.[Cpr]
WHERE s.[SidstOpdateret] IS NULL OR s.[SidstOpdateret] < m.[SidstOpdateret]
INSERT INTO [S__PatientSidstOpdateret] ([Ydernr], [Cpr], [SidstOpdateret])
SELECT m.[Ydernr], m.[Cpr], MAX(m.[SidstOpdateret])
FROM #sidst m
WHERE NOT EXISTS (SELECT 1 FROM [S__PatientSidstOpdateret] s WHERE s.[Ydernr] = m.[Ydernr] AND s.[Cpr] = m.[Cpr])
GROUP BY m.[Ydernr], m.[Cpr]
DROP TABLE #sidst
