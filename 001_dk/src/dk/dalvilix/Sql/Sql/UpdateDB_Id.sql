-- Sets the empty DB_Id of every table that has the column, but those whose name starts with {0}, to the id of this
-- database (property DB_Id in S__Properties, as SentinelDatabase.GetDB_Id keeps it).
DECLARE @DB_Id varchar(40), @tablename nvarchar(128), @Statement nvarchar(4000)
SELECT @DB_Id = [TextVaerdi] FROM [S__Properties] WHERE [PropertyId] = 'DB_Id' AND ISNULL([SubPropertyId], '') = '' AND ISNULL([SubSubPropertyId], '') = ''
IF @DB_Id IS NOT NULL
BEGIN
  DECLARE TableCursor CURSOR LOCAL FOR
    SELECT o.name FROM sysobjects o
    WHERE o.type = 'U' AND LEFT(o.name, LEN('{0}')) <> '{0}'
      AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'DB_Id')
  OPEN TableCursor
  FETCH NEXT FROM TableCursor INTO @tablename
  WHILE @@FETCH_STATUS = 0
  BEGIN
    SET @Statement = N'UPDATE ' + QUOTENAME(@tablename) + N' SET [DB_Id] = @DB_Id WHERE [DB_Id] IS NULL'
    EXEC sp_executesql @Statement, N'@DB_Id varchar(40)', @DB_Id
    FETCH NEXT FROM TableCursor INTO @tablename
  END
  CLOSE TableCursor
  DEALLOCATE TableCursor
END
