/*
 * Hands out each piece of MySQL text from its own method, to be joined with table, column and
 * value text into whole statements. Many pieces open a quote or bracket that another piece closes,
 * so they work in pairs: InsertValuesInfix opens the value list, and ClauseEnd or QuotedClauseEnd
 * closes it.
 */
namespace Nordabex.Database
{
    /// <summary>
    /// The SQL fragments that Mysql joins into its statements (MySQL / MariaDB).
    /// </summary>
    public static class SqlText
    {
        public static string Empty() { return ""; }

        /// <summary>
        /// The slots are {0} for the server, {1} for the user id and {2} for the password. The
        /// default on the next line fills them with a local server, root and an empty password.
        /// </summary>
        public static string ConnectionStringFormat() { return "server={0};uid={1};pwd={2};"; }
        public static string DefaultConnectionString() { return "server=127.0.0.1;uid=root;pwd=;"; }
        public static string DefaultDatabaseName() { return "nordabex"; }

        public static string CreateDatabasePrefix() { return "CREATE DATABASE IF NOT EXISTS "; }
        public static string CreateDatabaseSuffix() { return " CHARACTER SET utf8mb4"; }

        public static string CreateTablePrefix() { return "CREATE TABLE IF NOT EXISTS "; }
        public static string CreateTableSuffix() { return " ("; }
        /// <summary>
        /// Closes a backquoted column name and leaves a space before its type, giving `Id` INT.
        /// </summary>
        public static string ColumnDefinitionSeparator() { return "` "; }
        public static string ShowColumnsPrefix() { return "SHOW COLUMNS FROM "; }
        public static string ColumnNameField() { return "Field"; }
        public static string AlterTablePrefix() { return "ALTER TABLE "; }
        public static string AddColumnInfix() { return " ADD COLUMN `"; }

        /// <summary>
        /// These are .NET Type.Name values, not SQL types. The SQL column types of the same kinds
        /// follow below.
        /// </summary>
        public static string BooleanTypeName() { return "Boolean"; }
        public static string StringTypeName() { return "String"; }
        public static string DateTimeTypeName() { return "DateTime"; }
        public static string IntegerTypeName() { return "Int32"; }
        public static string NumericTypeName() { return "Double"; }

        public static string IntegerColumnType() { return "INT"; }
        /// <summary>
        /// The prefix and suffix wrap a length, so 50 gives VARCHAR(50). StringColumnType is this
        /// with 200.
        /// </summary>
        public static string StringColumnTypePrefix() { return "VARCHAR("; }
        public static string StringColumnTypeSuffix() { return ")"; }
        public static string StringColumnType() { return "VARCHAR(200)"; }
        public static string DateTimeColumnType() { return "DATETIME"; }
        public static string NumericColumnType() { return "DOUBLE"; }
        public static string PrimaryKeyClause() { return " PRIMARY KEY"; }
        public static string AutoIncrementClause() { return " AUTO_INCREMENT UNIQUE"; }
        public static string AddColumnAutoIncrementClause() { return " AUTO_INCREMENT UNIQUE"; }

        public static string NameQuote() { return "`"; }
        public static string ValueQuote() { return "'"; }
        public static string ListSeparator() { return ","; }
        public static string ValueSeparator() { return ","; }
        /// <summary>
        /// Opens each row after the first in a multi-row VALUES list, as in (1,'a'),(2,'b').
        /// </summary>
        public static string RowSeparator() { return ",("; }
        public static string ClauseEnd() { return ")"; }
        public static string QuotedClauseEnd() { return "')"; }
        /// <summary>
        /// Followed by a column name, AssignOperator and a value, this builds (`Id`=5. AssignQuoted
        /// opens a quote for a text value, and NullAssignment takes the place of both operator and
        /// value.
        /// </summary>
        public static string ConditionPrefix() { return "(`"; }
        public static string AssignOperator() { return "`="; }
        public static string AssignQuoted() { return "`='"; }
        public static string NullAssignment() { return "`=NULL"; }
        /// <summary>
        /// MySQL gives an auto-increment column its next value when NULL is inserted into it.
        /// </summary>
        public static string AutoIncrementValue() { return "NULL"; }

        public static string InsertPrefix() { return "INSERT INTO "; }
        public static string InsertColumnsInfix() { return " ("; }
        public static string InsertValuesInfix() { return ") VALUES ("; }
        public static string UpdatePrefix() { return "UPDATE "; }
        public static string UpdateSetInfix() { return " SET "; }
        public static string UpdateWhereInfix() { return " WHERE "; }
        public static string DeletePrefix() { return "DELETE FROM "; }
        public static string DeleteWhereInfix() { return " WHERE "; }
        public static string DeleteAllFormat() { return "DELETE FROM {0}"; }
        /// <summary>
        /// {0} is the table. Once all rows are gone, this makes the next inserted row's counter
        /// start at 1.
        /// </summary>
        public static string DeleteAllFollowUpFormat() { return "ALTER TABLE {0} AUTO_INCREMENT = 1"; }

        public static string DateSeparator() { return "-"; }
        public static string DateTimeSeparator() { return " "; }
        public static string TimeSeparator() { return ":"; }
        /// <summary>
        /// The same culture name as Strings.ctl00551.
        /// </summary>
        public static string FallbackCulture() { return "en-US"; }
    }
}
