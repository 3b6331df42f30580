/*
 * Builds SQL Server statement text as plain strings. It provides fixed maintenance batches that
 * drop indexes, add missing columns or realign column collations, plus composable helpers for
 * SELECT and WHERE clauses. The helpers treat null or whitespace-only fragments as absent, so an
 * optional condition passed as an empty string simply vanishes from the result. The project and
 * patient builders nest these helpers into correlated EXISTS and IN subqueries, deriving inner
 * aliases from the caller's alias by adding suffixes. Values are placed in the text verbatim
 * unless they pass through STR or a method that doubles single quotes.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Sentinel.Database
{
    public class SentinelSql
    {
        /// <summary>
        /// Whitespace-only counts as empty, so "  " drops out of every clause just as null does.
        /// </summary>
        private static bool isEmpty(string s)
        {
            return (s == null) || (s.Trim().Length == 0);
        }

        private static string ifCond(bool cond, string result)
        {
            // Returning "" rather than null lets results be concatenated and later filtered out by
            // isEmpty in associativOp and LIST.
            if (!cond)
              return "";

            return result;
        }

        private static string ifNotEmpty(string condstr, string result)
        {
            return ifCond(!isEmpty(condstr), result);
        }

 
        /// <summary>
        /// Returns a batch that walks the table's indexes with a cursor and drops each one through
        /// dynamic SQL. Rows with indid 0 or 255 and statistics entries are skipped, and descending
        /// indid order drops the clustered index (indid 1) after the nonclustered ones. Quotes in
        /// the table name are doubled for the N'...' literal inside OBJECT_ID, and the name is also
        /// placed before the index name in the DROP INDEX text.
        /// </summary>
        public static string DROP_ALL_INDEXES(string tablename)
        {
            return string.Format(
@" DECLARE @indexName NVARCHAR(128)  DECLARE @dropIndexSql NVARCHAR(4000)  DECLARE tableIndexes CURSOR FOR     SELECT name     FROM sysindexes     WHERE id = OBJECT_ID(N'{0}')         AND  indid > 0         AND indid < 255         AND  INDEXPROPERTY(id, name, 'IsStatistics') = 0     ORDER BY indid DESC  OPEN tableIndexes  FETCH NEXT FROM tableIndexes INTO @indexName  WHILE @@fetch_status = 0  BEGIN     SET @dropIndexSql = N'DROP INDEX {0}.' + @indexName     EXEC sp_executesql @dropIndexSql     FETCH NEXT FROM tableIndexes INTO @indexName  END  CLOSE tableIndexes  DEALLOCATE tableIndexes ",
            tablename == null ? null : tablename.Replace("'", "''"));
        }     

        /// <summary>
        /// Turns the XML table definitions into value tuples and passes them to the string
        /// overload.
        /// </summary>
        public static string UpdateTables(System.Xml.XmlElement tableDefinitionOrTableDefinitions,string DB_Id)
        {
            return UpdateTables(createColumnDefinitions(tableDefinitionOrTableDefinitions,DB_Id));
        }

        /// <summary>
        /// Returns one transactional batch that adds columns described in columndefinitions but
        /// missing from the database; existing columns are never altered or dropped. Each
        /// definition must be a parenthesised tuple as produced by createColumnDefintion and
        /// becomes one INSERT into #expectedcolumns. Missing columns are found by name per table
        /// against syscolumns, turned into ALTER TABLE ADD statements and run in id order, and the
        /// first error jumps to the rollback. With no definitions the batch runs but generates
        /// nothing.
        /// </summary>
        public static string UpdateTables(params string[] columndefinitions)
        {
            string cmd=@" BEGIN TRANSACTION  DECLARE @COLLATION  nvarchar(4000)  SET @COLLATION = N'Danish_Norwegian_CI_AS'    IF (SELECT OBJECT_ID('tempdb..#temp_statements')) IS NOT NULL      DROP TABLE #temp_statements  CREATE TABLE #temp_statements(    id INT NOT NULL IDENTITY,    statement nvarchar(4000) NOT NULL  )  IF (SELECT OBJECT_ID('tempdb..#expectedcolumns')) IS NOT NULL     DROP TABLE #expectedcolumns   CREATE TABLE #expectedcolumns  (  	tabname nvarchar(128) NOT NULL,  	colname nvarchar(128) NOT NULL,  	typname nvarchar(128) NOT NULL,  	length smallint NOT NULL,  	isnullable int NULL,  	defvalue varchar(1000) NULL,     expression varchar(4000) NULL  ) " ;

            if (columndefinitions != null)
                foreach (string s in columndefinitions)  cmd += " INSERT INTO #expectedcolumns VALUES " + s + " ";

           // In each generated ADD, a length is appended only when the systypes length exceeds
           // 100, and a collation only for types that carry one. A DEFAULT is added unless the
           // column is nullable with no default. A column whose expression is not the text NULL
           // becomes a persisted computed column instead. The inner join with systypes by name
           // means a type name unknown to the server produces no statement.
           cmd +=@" IF (SELECT OBJECT_ID('tempdb..#existingcolumns')) IS NOT NULL     DROP TABLE #existingcolumns   SELECT o.name as tabname,c.name AS colname, t.name AS typname, c.length AS length  INTO #existingcolumns  FROM syscolumns c  		JOIN sysobjects o ON c.id=o.id  		JOIN systypes t ON c.xtype=t.xtype  WHERE o.name COLLATE database_default in (SELECT DISTINCT tabname COLLATE database_default FROM #expectedcolumns)  INSERT INTO #temp_statements (statement)    SELECT 'ALTER TABLE ['+e.tabname+'] ADD ['   		+e.colname  		+'] '         +CASE           WHEN (e.expression IS NULL OR e.expression='NULL') THEN  		    e.typname  		    +CASE                 WHEN (t.length>100) THEN '(' +CONVERT(NVARCHAR(5),e.length) +') '                 ELSE ''                END              +CASE  		  	    WHEN (t.collation IS NULL) THEN ''  		        ELSE ' COLLATE ' +@COLLATION               END  		     +CASE  		  	    WHEN (e.isnullable=1 AND (e.defvalue IS NULL OR e.defvalue='NULL' )) THEN ''  			    ELSE ' DEFAULT '+e.defvalue              END  		    +CASE   		       WHEN e.isnullable = 1 THEN ' NULL '                ELSE ' NOT NULL '  		     END            ELSE              ' AS (' + e.expression + ') PERSISTED '          END  		 AS statement    FROM #expectedcolumns e  	 JOIN systypes t ON t.name COLLATE database_default =e.typname COLLATE database_default    WHERE e.colname COLLATE database_default NOT IN (SELECT colname COLLATE database_default FROM #existingcolumns where tabname COLLATE database_default =e.tabname COLLATE database_default)  drop table #existingcolumns  drop table #expectedcolumns  DECLARE @Statement  nvarchar(4000)  DECLARE StatementCursor CURSOR FOR  	SELECT statement  	FROM #temp_statements  	ORDER BY id  OPEN StatementCursor  	FETCH NEXT   	FROM StatementCursor   	INTO @Statement  	WHILE @@fetch_status = 0  	BEGIN  		PRINT 'EXECUTING: '+@statement  		EXEC sp_executesql @Statement  		IF @@ERROR <> 0 GOTO DOROLLBACK   		FETCH NEXT   		FROM StatementCursor   		INTO @Statement  	END  CLOSE StatementCursor  DOCOMMIT:    PRINT 'COMMIT'    COMMIT TRANSACTION    IF @@ERROR <> 0 GOTO DOROLLBACK  GOTO DOCLEANUP  DOROLLBACK:    PRINT 'ROLLBACK'    ROLLBACK TRANSACTION  DOCLEANUP:    PRINT 'CLEANUP'    DEALLOCATE StatementCursor  PRINT 'FINISHED' ";
        return cmd;

        }

        /// <summary>
        /// Formats one row for #expectedcolumns, and a null defvalue or expression becomes the text
        /// 'NULL', which the batch reads as "none". Example: ("T","c","int",-1,true,null,null)
        /// gives ('T','c','int',-1,1,'NULL','NULL'). A default that is itself a quoted literal,
        /// 'X1' with its quotes, becomes '''X1''', so the stored value keeps its quotes and yields
        /// DEFAULT 'X1'.
        /// </summary>
        public static string createColumnDefintion(string tabname, string colname,string typname,int length, bool isnullable,string defvalue,string expression)
        {
        return string.Format("('{0}','{1}','{2}',{3},{4},'{5}','{6}')",

        tabname == null ? null : tabname.Replace("'", "''"),
        colname == null ? null : colname.Replace("'", "''"),
         typname == null ? null : typname.Replace("'", "''"),
         length,  
         isnullable?1:0,
        ((defvalue??"NULL").Replace("'","''")),
        ((expression??"NULL").Replace("'","''"))
         
        );
            
        }

        /// <summary>
        /// Accepts either a single TableDefinition element or any element with TableDefinition
        /// descendants, and a null element yields an empty array.
        /// </summary>
        public static string[] createColumnDefinitions(System.Xml.XmlElement tableDefinitionOrTableDefinitions, string DB_Id)
        {

            List<string> result = new List<string>();
            if (tableDefinitionOrTableDefinitions != null)
            {
                if (tableDefinitionOrTableDefinitions.LocalName.Equals("TableDefinition"))
                {
                    AddColumnDefinitionsFromTableDefinition(result, tableDefinitionOrTableDefinitions, DB_Id);
                }
                else
                {
                    foreach (System.Xml.XmlElement tableDef in dk.dalvilix.Util.XmlUtil.Elements(tableDefinitionOrTableDefinitions, ".//TableDefinition"))
                    {
                        AddColumnDefinitionsFromTableDefinition(result, tableDef, DB_Id);
                    }
                }
            }
            return result.ToArray();
        }

        private static void AddColumnDefinitionsFromTableDefinition(List<string> result,System.Xml.XmlElement tableDef,string DB_Id)
        {
            string tableName = SentinelTable.GetTableName(tableDef);
            foreach (System.Xml.XmlElement columnDef in SentinelTable.GetColumnDefList(tableDef))
            {

                string columnName = SentinelTable.GetFieldName(columnDef);
                string typeName = SentinelTable.GetRepFieldType(columnDef);
                bool isCrypt=SentinelTable.IsCrypt(columnDef);
                // Crypt columns keep their declared type name and report length -1, skipping both
                // the type renames and the length lookup.
                int length = -1;
                if (!isCrypt)
                {
                    // Maps definition type names to SQL Server types: boolean to int, char to
                    // varchar and date to datetime. Other names pass through unchanged.
                    if (typeName.Equals("boolean", StringComparison.InvariantCultureIgnoreCase))
                    {
                        typeName = "int";
                    }
                    else if (typeName.Equals("char", StringComparison.InvariantCultureIgnoreCase))
                    {
                        typeName = "varchar";
                    }
                    else if (typeName.Equals("date", StringComparison.InvariantCultureIgnoreCase))
                    {
                        typeName = "datetime";
                    }
                    length = SentinelTable.GetFieldLenth(columnDef);
                }
                bool isNullable = SentinelTable.IsNullable(columnDef);

                string defValue = SentinelTable.FieldDefault(columnDef);
                // The default is used only when the definition flags one; otherwise null makes the
                // row carry 'NULL'.
                if (!SentinelTable.HasFieldDefault(columnDef))
                {
                    defValue = null;
                }

                string expression = SentinelTable.GetFieldExpression(columnDef);
                // Likewise, the expression is kept only for computed columns, so ordinary columns
                // get 'NULL' and are added as regular columns.
                if (!SentinelTable.IsComputedColumn(columnDef))
                {
                    expression = null;
                }

                // When a DB_Id is supplied, the db_id column (matched case-insensitively) becomes
                // NOT NULL with that id as a quoted string default, so rows that already exist
                // when the column is added receive the id.
                if (!String.IsNullOrEmpty(DB_Id) && String.Equals(columnName.ToLower(), "db_id"))
                {
                    isNullable = false;
                    defValue = ("'" + DB_Id.Replace("'", "''") + "'");
                }
                result.Add(createColumnDefintion(tableName, columnName, typeName, length, isNullable, defValue, expression));
            }

        }




        /// <summary>
        /// Returns a batch that moves every collated column in the tables listed in
        /// S__TabelDefinition to Danish_Norwegian_CI_AS, and only when that table exists. Indexed
        /// columns cannot be altered, so it first records each affected index and primary key with
        /// its column list in #tmp. It then queues drops, column alterations and re-creations in
        /// that order and runs the queue in one transaction that rolls back on the first error.
        /// After a commit it changes the collation of the database named Sentinel, only reporting a
        /// failure.
        /// </summary>
        public static string FIX_COLLATION_PROBLEMS()
        {

            return @" DECLARE @COLLATION  nvarchar(4000)  SET @COLLATION = N'Danish_Norwegian_CI_AS'  IF (SELECT OBJECT_ID('tempdb..#tmp')) IS NOT NULL    DROP TABLE #tmp  IF (SELECT OBJECT_ID('tempdb..#temp_statements')) IS NOT NULL    DROP TABLE #temp_statements  CREATE TABLE #temp_statements(    id INT NOT NULL IDENTITY,    statement varchar(4000) NOT NULL  )  IF (SELECT OBJECT_ID('S__TabelDefinition')) IS NOT NULL  BEGIN  PRINT 'SEARCHING FOR INDEXES REFERENCING COLUMNS WITH WRONG COLLATION'  SELECT    REPLICATE(' ',4000) AS COLNAMES ,    OBJECT_NAME(i.id) AS TABLENAME,    i.id AS TABLEID,    i.indid AS INDEXID,    i.name AS INDEXNAME,    i.status AS STATUS,    INDEXPROPERTY (i.id,i.name,'ISUNIQUE') AS ISUNIQUE,    INDEXPROPERTY (i.id,i.name,'ISCLUSTERED') AS ISCLUSTERED,    INDEXPROPERTY (i.id,i.name,'INDEXFILLFACTOR') AS INDEXFILLFACTOR,    IS_PRIMARY =      (SELECT 1 FROM sysobjects io WHERE io.parent_obj=i.id AND io.name=i.name)  INTO #tmp  FROM sysindexes i  WHERE    EXISTS (             SELECT *             FROM sysindexes bad_i               JOIN sysindexkeys ik ON ik.id=bad_i.id and ik.indid=bad_i.indid               JOIN syscolumns c ON c.id=ik.id and c.colid=ik.colid               JOIN sysobjects o ON bad_i.id=o.id             WHERE               bad_i.id=i.id               AND bad_i.indid=i.indid               AND NOT (c.collation IS NULL)               AND NOT(c.collation=@COLLATION)               AND o.name COLLATE database_default IN                 (SELECT TabelNavn COLLATE database_default FROM S__TabelDefinition)           )  AND i.indid > 0  AND i.indid < 255  AND (i.status & 64)=0  DECLARE  @ISQL VARCHAR(4000),  @TABLEID INT,  @INDEXID INT  IF (SELECT OBJECT_ID('tempdb..#temp_statements')) IS NOT NULL  BEGIN  DECLARE C1 CURSOR FOR    SELECT TABLEID,INDEXID FROM #tmp  OPEN C1    FETCH NEXT FROM C1 INTO @TABLEID,@INDEXID    WHILE @@FETCH_STATUS <> -1    BEGIN      SET @ISQL = ''      SELECT @ISQL=@ISQL + ISNULL(syc.name,'') + ','      FROM sysindexes i        INNER JOIN sysindexkeys sik ON sik.id=i.id AND sik.indid=i.indid        INNER JOIN syscolumns syc ON syc.id=sik.id AND syc.colid=sik.colid      WHERE        i.indid > 0        AND i.indid < 255        AND (i.status & 64)=0        AND i.id=@TABLEID AND i.indid=@INDEXID      ORDER BY syc.colid      UPDATE #tmp SET COLNAMES=@ISQL WHERE TABLEID=@TABLEID AND INDEXID=@INDEXID      FETCH NEXT FROM C1 INTO @TABLEID,@INDEXID    END  CLOSE C1  DEALLOCATE C1  UPDATE #tmp SET COLNAMES=LEFT(COLNAMES,LEN(COLNAMES) -1)  PRINT 'GENERATING STATEMENTS TO DROP PRIMARY KEY CONSTRAINTS'  INSERT INTO #temp_statements (statement)    SELECT 'ALTER TABLE [' + TABLENAME + '] DROP CONSTRAINT [' + INDEXNAME +']'    FROM #tmp    WHERE IS_PRIMARY=1  PRINT 'GENERATING STATEMENTS TO DROP INDEXES'  INSERT INTO #temp_statements (statement)    SELECT  'DROP INDEX [' + INDEXNAME + '] ON [' + TABLENAME + '] ' AS statement    FROM #tmp    WHERE IS_PRIMARY is null  END  PRINT 'GENERATING STATEMENTS TO ALTER COLLATION FOR BAD COLUMNS'  INSERT INTO #temp_statements (statement)    SELECT       'ALTER TABLE [' + o.name +']'        + ' ALTER COLUMN ['        + c.name        + '] '        + typ.name        + CASE            WHEN typ.name in ('char','nchar','varchar','nvarchar') THEN              '(' +CONVERT(VARCHAR(5),c.length) +') '            ELSE ''          END        + ' COLLATE ' +@COLLATION        + CASE            WHEN c.isnullable = 1 THEN ' NULL '            ELSE ' NOT NULL '          END         AS statement    FROM syscolumns c      JOIN sysobjects o on o.id=c.id      JOIN systypes typ on typ.xusertype=c.xusertype    WHERE      NOT (c.collation IS NULL) AND c.collation!=@COLLATION      AND o.name COLLATE database_default IN          (SELECT TabelNavn COLLATE database_default FROM S__TabelDefinition)  PRINT 'GENERATING STATEMENTS TO RE-ESTABLISH PRIMARY KEY CONSTRAINTS'  IF (SELECT OBJECT_ID('tempdb..#temp_statements')) IS NOT NULL  BEGIN  INSERT INTO #temp_statements (statement)    SELECT 'ALTER TABLE '      +' ['+ TABLENAME + '] '      +'ADD CONSTRAINT '+      +' [' + INDEXNAME + ']'      +' PRIMARY KEY '        + CASE           WHEN ISCLUSTERED = 1 THEN ' CLUSTERED '          ELSE ' NONCLUSTERED '         END       + '(' + COLNAMES + ')'      AS statement    FROM #tmp    WHERE IS_PRIMARY = 1  PRINT 'GENERATING STATEMENTS TO RE-ESTABLISH INDEXES'  INSERT INTO #temp_statements (statement)    SELECT 'CREATE '      + CASE          WHEN ISUNIQUE     = 1 THEN ' UNIQUE '          ELSE ''        END      + CASE          WHEN ISCLUSTERED = 1 THEN ' CLUSTERED '          ELSE ''        END      + ' INDEX ['      + INDEXNAME + ']'      +' ON ['      + TABLENAME + '] '      + '(' + COLNAMES + ')'      + CASE          WHEN INDEXFILLFACTOR = 0 THEN ''           ELSE  ' WITH FILLFACTOR = ' + CONVERT(VARCHAR(10),INDEXFILLFACTOR)        END      AS statement    FROM #tmp    WHERE IS_PRIMARY is null  END  SELECT * FROM #tmp  END  SELECT * FROM #temp_statements  DROP TABLE #tmp  DECLARE @Statement  nvarchar(4000)  DECLARE StatementCursor CURSOR FOR  SELECT statement  FROM #temp_statements  ORDER BY id  BEGIN TRANSACTION    OPEN StatementCursor      FETCH NEXT      FROM StatementCursor      INTO @Statement      WHILE @@fetch_status = 0      BEGIN        PRINT 'EXECUTING: '+@statement        EXEC sp_executesql @Statement        IF @@ERROR <> 0 GOTO DOROLLBACK        FETCH NEXT        FROM StatementCursor        INTO @Statement      END    CLOSE StatementCursor  DOCOMMIT:    PRINT 'COMMIT'    COMMIT TRANSACTION    IF @@ERROR <> 0 GOTO DOROLLBACK  DOALTERDB:    IF convert(varchar(500),DATABASEPROPERTYEX('Sentinel', 'Collation'))!=@COLLATION    BEGIN      SET @statement = 'ALTER DATABASE Sentinel COLLATE ' +@COLLATION      EXEC sp_executesql @statement      IF @@ERROR <> 0 PRINT 'DATABASE COLLATION COULD NOT BE UPDATED'      ELSE PRINT 'DATABASE COLLATION UPDATED'    END    GOTO DOCLEANUP  DOROLLBACK:    PRINT 'ROLLBACK'    ROLLBACK TRANSACTION  DOCLEANUP:    PRINT 'CLEANUP'    DEALLOCATE StatementCursor  PRINT 'FINISHED' ";

        }

        /// <summary>
        /// Builds a SELECT from optional parts: maxcount of zero or less omits TOP, and empty
        /// where, group by or order by parts are dropped. Example: SELECT(true, 5, "a", "T t",
        /// "x=1", null, "a") gives "select distinct top 5 a from T t where x=1 order by a".
        /// </summary>
        public static string SELECT(bool distinct, int maxcount, string fields, string from, string where, string groupby, string orderby)
        {
            return "select " + ifCond(distinct, "distinct ") + ifCond(maxcount>0, "top "+maxcount.ToString()+" ") + fields  + " from " + from + " " + ifNotEmpty(where, "where "+where+" ") + ifNotEmpty(groupby, "group by " + groupby + " ") + ifNotEmpty(orderby, "order by " + orderby);
        }

        /// <summary>
        /// Wraps a query in parentheses for use as a subquery, and an empty query stays empty.
        /// </summary>
        public static string SUBSELECT(string select)
        {
            return ifNotEmpty(select, P(select));
        }

        /// <summary>
        /// Parenthesising every operand keeps operator precedence intact however the fragments were
        /// built.
        /// </summary>
        private static string P(string s)
        {
            return ifNotEmpty(s, "(" + s + ")");
        }

        /// <summary>
        /// Appends the alias after a table name when one is given: Q("T","t") gives "T t".
        /// </summary>
        public static string Q(string name, string alias)
        {
            return name + ifNotEmpty(alias, " " + alias);
        }

        /// <summary>
        /// Brackets each dot-separated part of name and prefixes the alias: QN("p","a.b") gives
        /// "p.[a].[b]" and QN(null,"x") gives "[x]". name must not be null.
        /// </summary>
        public static string QN(string alias, string name)
        {
            return ifNotEmpty(alias, alias + ".") + "[" + name.Replace(".", "].[") + "]";
        }

        /// <summary>
        /// Prefixes the alias without any bracketing, so QOp("p","*") gives "p.*".
        /// </summary>
        public static string QOp(string alias, string operation)
        {
            return ifNotEmpty(alias, alias + ".") + operation;
        }


        /// <summary>
        /// An empty operand gives "", so an unused EXISTS drops out of an enclosing AND.
        /// </summary>
        public static string EXISTS(string operand)
        {
            return ifNotEmpty(operand, "exists " + P(operand));
        }

        public static string LT(string leftOp, string rightOp)
        {
            return BinOp("<", leftOp, rightOp);
        }

        public static string GT(string leftOp, string rightOp)
        {
            return BinOp(">", leftOp, rightOp);
        }

        public static string LTE(string leftOp, string rightOp)
        {
            return BinOp("<=", leftOp, rightOp);
        }

        public static string GTE(string leftOp, string rightOp)
        {
            return BinOp(">=", leftOp, rightOp);
        }

        /// <summary>
        /// Both sides are parenthesised: BinOp("&lt;", "a", "1") gives "(a)&lt;(1)".
        /// </summary>
        public static string BinOp(string op, string leftOp, string rightOp)
        {
            return P(leftOp) + op + P(rightOp);
        }

        /// <summary>
        /// A null right side becomes an IS NULL test, because an equality with NULL is not true
        /// under standard SQL NULL handling. b is inserted as is, so callers pass column references
        /// or already quoted literals.
        /// </summary>
        public static string EQ(string a, string b)
        {
            return a + (b==null ?" is null" : "="+b);
        }

        public static string OR(params string[] operands)
        {
            return associativOp("or", operands);
        }

        public static string AND(params string[] operands)
        {
            return associativOp("and", operands);
        }

        public static string NOT(string operand)
        {
            return ifNotEmpty(operand, "not " + P(operand));
        }

        /// <summary>
        /// Joins the non-empty elements with commas: LIST("1","","2") gives "1,2", and all-empty
        /// input gives "".
        /// </summary>
        public static string LIST(params string[] elements)
        {
            string result = "";
            bool first = true;
            foreach (string element in elements)
            {
                if (!isEmpty(element))
                {
                    if (!first)
                    {
                        result += ",";
                    }

                    result += element;
                    first = false;
                }

            }
            return result;
             
        }

        /// <summary>
        /// An empty element drops the whole test; the list or subquery is wrapped in parentheses.
        /// </summary>
        public static string IN(string element,string listOrSubquery)
        {
            return ifNotEmpty(element,element+" in " + P(listOrSubquery));
        }

        /// <summary>
        /// Skips empty operands and parenthesises the rest, so AND("a=1", "", "b=2") gives "(a=1)
        /// and (b=2)". One operand gives "(a=1)" and none gives "", which lets callers switch
        /// conditions off with empty strings.
        /// </summary>
        private static string associativOp(string op,params string[] operands)
        {
            string result = "";
            bool first = true;
            foreach (string operand in operands)
            {
                if (!isEmpty(operand))
                {
                    if (!first)
                    {
                        result += " " + op + " ";
                    }

                    result += P(operand);
                    first = false;
                }
                
            }
            return result;
        }

        /// <summary>
        /// Quotes a literal by doubling its single quotes, so O'Hara becomes 'O''Hara'. Empty or
        /// whitespace-only input returns "" rather than '', so it drops out of a clause instead of
        /// matching an empty value.
        /// </summary>
        public static string STR(string s)
        {
            if (!isEmpty(s))
            {
                return "'" + s.Replace("'", "''") + "'";
            }
            return "";

        }

        /// <summary>
        /// The arguments are SQL expressions, so passing outer column references makes this a
        /// correlated subquery.
        /// </summary>
        public static string selectProjektBrugerTilmeldt(string alias, string projektnavn, string ydernr,string initialer,string tilmeldt)
        {
            string where=whereProjektBrugerTilmeldt(alias,projektnavn,ydernr,initialer,tilmeldt);
            return SELECT(false, -1,QOp(alias,"*"), Q("ProjektBrugerTilmeldt",alias), where, null, null);
            
        }

        private static string whereProjektBrugerTilmeldt(string alias, string projektnavn, string ydernr,string initialer,string tilmeldt)
        {

            // projektnavn and ydernr are always compared, and a null argument becomes IS NULL.
            // initialer and tilmeldt are compared only when supplied.
            return AND(
                EQ(QN(alias, "projektnavn"), projektnavn)
                , EQ(QN(alias, "ydernr"), ydernr)
                , ifNotEmpty(initialer, EQ(QN(alias, "initialer"), initialer))
                , ifNotEmpty(tilmeldt, EQ(QN(alias, "tilmeldt"),tilmeldt))
                );
        }


        public static string selectS__ProjektBrugerRettighed(string alias, string projektnavn, string ydernr, string initialer)
        {
            string where = whereS_ProjektBrugerRettighed(alias, projektnavn, ydernr, initialer);
            return SELECT(false, -1, QOp(alias, "*"), Q("S__ProjektBrugerRettighed", alias), where, null, null);

        }
        public static string whereS_ProjektBrugerRettighed(string alias, string projektnavn, string ydernr, string initialer)
        {

            
            // A rights row whose ydernr or initialer column is NULL matches any value, so NULL
            // acts as a wildcard. initialer is tested only when supplied.
            return AND(EQ(QN(alias, "projektnavn"), projektnavn)
                , OR(EQ(QN(alias, "ydernr"), null), EQ(QN(alias, "ydernr"), ydernr))
                , ifNotEmpty(initialer, OR(EQ(QN(alias, "initialer"), null), EQ(QN(alias, "initialer"), initialer)))
                );
        }


        public static string whereProjektPatientTrigget(string alias, string yderNr, string initialer, string cpr, bool exclBesvarede, bool exclUBesvarede, bool exclSlettede, bool exclFaerdige, bool tjekTilmeldt, bool tjekRettighed,bool brugEjerITjek)
        {
            // The inner aliases get the suffixes _pbt and _pbr so they cannot clash with the outer
            // alias. They take projektnavn and ydernr from the outer row, which makes the
            // subqueries correlated. With brugEjerITjek they check the row's own initialer column;
            // otherwise they use the supplied initialer, and an empty one drops that test.
            string brugerTilmeldt = SUBSELECT(selectProjektBrugerTilmeldt(alias+"_pbt", QN(alias, "projektnavn"), QN(alias, "ydernr"), brugEjerITjek ? QN(alias, "initialer") : initialer, "1"));
            string hasbrugerRigthts = SUBSELECT(selectS__ProjektBrugerRettighed(alias + "_pbr", QN(alias, "projektnavn"), QN(alias, "ydernr"), brugEjerITjek ? QN(alias, "initialer") : initialer));

            // Each flag adds one test on besvaret: exclUBesvarede excludes 0, exclFaerdige
            // requires less than 1, exclSlettede requires more than -1, and exclBesvarede requires
            // exactly 0. ydernr is always compared, as IS NULL when yderNr is null.
            return AND( 
                 EQ(QN(alias,"ydernr"),yderNr)
                , ifNotEmpty(cpr,EQ(QN(alias,"cpr"),cpr))
                , ifNotEmpty(initialer, EQ(QN(alias, "initialer"), initialer))
                , ifCond(exclUBesvarede,NOT(EQ(QN(alias,"besvaret"),"0")))
                , ifCond(exclFaerdige, LT(QN(alias, "besvaret"), "1"))
                , ifCond(exclSlettede, GT(QN(alias, "besvaret"), "-1"))
                , ifCond(exclBesvarede, EQ(QN(alias, "besvaret"), "0"))
                , ifCond(tjekTilmeldt, EXISTS(brugerTilmeldt))
                , ifCond(tjekRettighed, EXISTS(hasbrugerRigthts))
                );

        }

        public static string whereProjektUbesvarede(string alias, string projektnavn, string yderNr, string initialer, string cpr, bool tjekTilmeldt, bool tjekRettighed)
        {
            // Unlike whereProjektPatientTrigget, these subqueries compare against the supplied
            // values rather than the outer row's columns, so they are not correlated with alias.
            string brugerTilmeldt = SUBSELECT(selectProjektBrugerTilmeldt(alias + "_pbt", projektnavn, yderNr,initialer,"1"));
            string hasbrugerRigthts = SUBSELECT(selectS__ProjektBrugerRettighed(alias + "_pbr", projektnavn, yderNr, initialer));

            // Only rows with besvaret equal to 0 match; the other filters apply only when
            // supplied.
            return AND(
                 ifNotEmpty(yderNr, EQ(QN(alias, "ydernr"), yderNr))
                , ifNotEmpty(initialer, EQ(QN(alias, "initialer"), initialer))
                , ifNotEmpty(cpr, EQ(QN(alias, "cpr"), cpr))
                , EQ(QN(alias, "besvaret"), "0")
                , ifCond(tjekTilmeldt, EXISTS(brugerTilmeldt))
                , ifCond(tjekRettighed, EXISTS(hasbrugerRigthts))
                );
        }


        public static string whereStamdataForUbesvarede(string alias, string yderNr, string initialer, string cpr,bool tjekTilmeldt,bool tjekRettighed,bool brugEjerITjek)
        {
            // Passing exclBesvarede as true limits the triggers to besvaret = 0. With alias "s"
            // the result is s.[cpr] in (select distinct cpr from S__ProjektPatientTrigget s_ppt
            // where ...), and the nested subqueries use s_ppt_pbt and s_ppt_pbr.
            string ppt = whereProjektPatientTrigget(alias + "_ppt", yderNr, initialer, cpr, true, false, false, false, tjekTilmeldt, tjekRettighed,brugEjerITjek);
            string patients = SELECT(true,-1,"cpr", Q("S__ProjektPatientTrigget", alias + "_ppt"), ppt, null, null);
            return IN(QN(alias, "cpr"), patients);

        }



        public static string selectStamdataForProjectPatientTrigget(string alias, string yderNr, string initialer, string cpr, bool exclBesvarede, bool exclUbesvarede, bool exclSlettede, bool exclFaerdige, bool tjekTilmeldt, bool tjekRettighed, bool brugEjerITjek)
        {
            string where = whereStamdataForProjectPatientTrigget(alias,yderNr, initialer, cpr, exclBesvarede, exclUbesvarede, exclSlettede, exclFaerdige, tjekTilmeldt, tjekRettighed, brugEjerITjek);
            // Selects distinct PatientPopulation rows whose cpr appears among the
            // S__ProjektPatientTrigget rows passing the given filters.
            return SELECT(true, -1, QOp(alias, "*"), Q("PatientPopulation",alias), where, null, null);
        }


        public static string whereStamdataForProjectPatientTrigget(string alias, string yderNr, string initialer, string cpr, bool exclBesvarede, bool exclUbesvarede, bool exclSlettede, bool exclFaerdige, bool tjekTilmeldt, bool tjekRettighed, bool brugEjerITjek)
        {
            // Same shape as whereStamdataForUbesvarede, except that every exclusion flag comes
            // from the caller.
            string ppt = whereProjektPatientTrigget(alias+"_ppt", yderNr, initialer, cpr, exclBesvarede, exclUbesvarede, exclSlettede, exclFaerdige, tjekTilmeldt, tjekRettighed, brugEjerITjek);
            string patients = SELECT(true, -1, "cpr", Q("S__ProjektPatientTrigget", alias + "_ppt"),ppt, null, null);

            return IN(QN(alias, "cpr"), patients);
        }


    }
}
