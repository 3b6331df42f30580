-- Rebuilds the rows of project {0} in S__ProjektPatientTrigget from the project's table [{0}], for the records of
-- database {1}; S_Id {2} limits it to that one record, 0 means all of them.
DELETE FROM [S__ProjektPatientTrigget]
WHERE [ProjektNavn] = '{0}' AND [DB_Id] = '{1}' AND ({2} = 0 OR [S_Id] = {2});
INSERT INTO [S__ProjektPatientTrigget] ([ProjektNavn], [DB_Id], [S_Id], [Ydernr], [Initialer], [Cpr], [Trigget], [Besvaret], [Opdateret])
SELECT '{0}', p.[DB_Id], p.[S_Id], p.[Ydernr], p.[Initialer], p.[Cpr], p.[Trigget], p.[Besvaret], GETDATE()
FROM [{0}] p
WHERE p.[DB_Id] = '{1}' AND ({2} = 0 OR p.[S_Id] = {2});
