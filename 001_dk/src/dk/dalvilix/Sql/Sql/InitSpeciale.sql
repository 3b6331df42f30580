-- Fills table Speciale with the specialities the Sentinel projects use that it lacks: 80, general practice.
IF NOT EXISTS (SELECT 1 FROM [Speciale] WHERE [Speciale] = '80')
  INSERT INTO [Speciale] ([Speciale], [Specialenavn], [Ydertype]) VALUES ('80', 'Almen praksis', 'Laege')
