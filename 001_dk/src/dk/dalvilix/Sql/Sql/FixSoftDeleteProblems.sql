-- Sets the empty soft-delete flag (Slettet) of every table that has it to 0, not deleted.
DECLARE @tablename nvarchar(128), @Statement nvarchar(4000)
DECLARE TableCursor CURSOR LOCAL FOR
  SELECT o.name FROM sysobjects o
  WHERE o.type = 'U' AND EXISTS (SELECT 1 FROM syscolumns c WHERE c.id = o.id AND c.name = 'Slettet')
OPEN TableCursor
FETCH NEXT FROM TableCursor INTO @tablename
WHILE @@FETCH_STATUS = 0
BEGIN
  SET @Statement = N'UPDATE ' + QUOTENAME(@tablename) + N' SET [Slettet] = 0 WHERE [Slettet] IS NULL'
  EXEC sp_executesql @Statement
  FETCH NEXT FROM TableCursor INTO @tablename
END
CLOSE TableCursor
DEALLOCATE TableCursor
