-- Brings SidstModtaget of the enrolled subscription patients up to S__PatientSidstModtaget and marks a patient out of
-- date (UdtraekForaeldet = 1) when data came in after the last extract.
UPDATE p SET
  [SidstModtaget] = s.[SidstModtaget],
  [UdtraekForaeldet] = CASE WHEN p.[SidstUdtrukket] IS NULL OR p.[SidstUdtrukket] < s.[SidstModtaget] THEN 1 ELSE 0 END,
  [Opdateret] = GETDATE()
FROM [S__AbonnementPatient] p
  JOIN [S__PatientSidstModtaget] s ON s.[Ydernr] = p.[Ydernr] AND s.[Cpr] = p.[Cpr]
WHERE p.[Tilmeldt] = 1 AND (p.[SidstModtaget] IS NULL OR p.[SidstModtaget] < s.[SidstModtaget])
