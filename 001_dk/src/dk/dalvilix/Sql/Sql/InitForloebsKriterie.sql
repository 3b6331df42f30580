-- Gives every subscription without course criteria the dummy criterion Id 0 (an empty range).
INSERT INTO [S__ForloebsKriterie] ([Abonnement], [Id], [ForloebNavn], [Slettet], [Opdateret])
SELECT a.[Id], 0, '', 0, GETDATE()
FROM [S__Abonnement] a
WHERE NOT EXISTS (SELECT 1 FROM [S__ForloebsKriterie] k WHERE k.[Abonnement] = a.[Id])
