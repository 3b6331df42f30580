-- Brings S__PatientSidstModtaget up to date: per patient (Ydernr, Cpr) the latest Modtaget of the patient records in
-- the tables that S__TabelDefinition lists and that have Ydernr, Cpr and Modtaget.
IF (SELECT OBJECT_ID('tempdb..#sidst')) IS NOT NULL
  DROP TABLE #sidst
SELECT TOP 0 [Ydernr], [Cpr], [SidstModtaget] INTO #sidst FROM [S__PatientSidstModtaget]
DECLARE @tablename nvarchar(128), @Statement nvarchar(4000)
DECLARE TableCursor CURSOR LOCAL FOR
  SELECT o.name FROM sysobjects o
  WHERE o.type = 'U' AND LEFT(o.name, 3) <> 'S__'
    AND o.name COLLATE database_default IN (SELECT [TabelNavn] COLLATE database_default FROM [S__TabelDefinition])
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Ydernr')
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Cpr')
    AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Modtaget')
OPEN TableCursor
FETCH NEXT FROM TableCursor INTO @tablename
WHILE @@FETCH_STATUS = 0
BEGIN
  SET @Statement = N'INSERT INTO #sidst ([Ydernr], [Cpr], [SidstModtaget]) SELECT [Ydernr], [Cpr], MAX([Modtaget]) FROM '
    + QUOTENAME(@tablename) + N' WHERE [Modtaget] IS NOT NULL AND [Cpr] IS NOT NULL GROUP BY [Ydernr], [Cpr]'
  EXEC sp_executesql @Statement
  FETCH NEXT FROM TableCursor INTO @tablename
END
CLOSE TableCursor
DEALLOCATE TableCursor
UPDATE s SET [SidstModtaget] = m.[SidstModtaget]
FROM [S__PatientSidstModtaget] s
  JOIN (SELECT [Ydernr], [Cpr], MAX([SidstModtaget]) AS [SidstModtaget] FROM #sidst GROUP BY [Ydernr], [Cpr]) m
    ON m.[Ydernr] = s.[Ydernr] AND m.[Cpr] = s.[Cpr]
WHERE s.[SidstModtaget] IS NULL OR s.[SidstModtaget] < m.[SidstModtaget]
INSERT INTO [S__PatientSidstModtaget] ([Ydernr], [Cpr], [SidstModtaget])
SELECT m.[Ydernr], m.[Cpr], MAX(m.[SidstModtaget])
FROM #sidst m
WHERE NOT EXISTS (SELECT 1 FROM [S__PatientSidstModtaget] s WHERE s.[Ydernr] = m.[Ydernr] AND s.[Cpr] = m.[Cpr])
GROUP BY m.[Ydernr], m.[Cpr]
DROP TABLE #sidst
