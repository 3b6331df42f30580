-- The roles of login/user {1}: mode {0} = 0 the server roles, otherwise the roles in database {2}.
IF {0} = 0
  SELECT r.name AS RoleName
  FROM sys.server_role_members m
    JOIN sys.server_principals r ON r.principal_id = m.role_principal_id
    JOIN sys.server_principals u ON u.principal_id = m.member_principal_id
  WHERE u.name = '{1}'
ELSE
  SELECT r.name AS RoleName
  FROM [{2}].sys.database_role_members m
    JOIN [{2}].sys.database_principals r ON r.principal_id = m.role_principal_id
    JOIN [{2}].sys.database_principals u ON u.principal_id = m.member_principal_id
  WHERE u.name = '{1}'
