-- Deletes project {0} (its definition, permissions, enrolments and trigger rows) when its definition has not been
-- updated for {1} days and no user has been enrolled in it in that time.
IF EXISTS (SELECT 1 FROM [S__ProjektDefinition] WHERE [ProjektNavn] = '{0}' AND [Opdateret] < DATEADD(day, -{1}, GETDATE()))
  AND NOT EXISTS (SELECT 1 FROM [ProjektBrugerTilmeldt] WHERE [ProjektNavn] = '{0}' AND [Tilmeldt] = 1 AND [Opdateret] >= DATEADD(day, -{1}, GETDATE()))
BEGIN
  DELETE FROM [S__ProjektPatientTrigget] WHERE [ProjektNavn] = '{0}'
  DELETE FROM [S__ProjektBrugerRettighed] WHERE [ProjektNavn] = '{0}'
  DELETE FROM [ProjektBrugerTilmeldt] WHERE [ProjektNavn] = '{0}'
  DELETE FROM [S__ProjektDefinition] WHERE [ProjektNavn] = '{0}'
END
