-- Gives every subscription sent out by the FNUX folder adaptor that has no course criteria the dummy criterion Id 0.
INSERT INTO [S__ForloebsKriterie] ([Abonnement], [Id], [ForloebNavn], [Slettet], [Opdateret])
SELECT a.[Id], 0, '', 0, GETDATE()
FROM [S__Abonnement] a
WHERE a.[AfsendelsesAdaptor] = 'FNUXFolderAfsendelsesAdapter'
  AND NOT EXISTS (SELECT 1 FROM [S__ForloebsKriterie] k WHERE k.[Abonnement] = a.[Id])
