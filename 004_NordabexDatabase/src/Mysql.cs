/*
 * Maps plain C# classes onto MySQL tables by reflection: each public property becomes a column
 * whose SQL type is chosen from the property's CLR type name, and the attributes mark the primary
 * key, the auto-increment column and string lengths. Each statement-running method builds its SQL
 * text by joining SqlText fragments with literal values. It opens its own connection from the
 * stored connection string and, except CreateDb, switches to the stored database before executing.
 * Insert, InsertAll, Update and Delete turn property values into literals with the same per-type
 * rules. Most failures are sent as warnings through MysqlStatus instead of being thrown, and the
 * method then returns false or null.
 */
using Nordabex.Database.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using MySql.Data.Types;
using System.Linq.Expressions;
using System.Reflection;
using System.Data;
using Dapper;
using Nordabex.Api;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace Nordabex.Database
{
    /// <summary>
    /// Turns a caught exception into a warning on the StatusNotification channel of the shared
    /// WebSocket, so Mysql can report failures instead of throwing; only the exception message is
    /// sent.
    /// </summary>
    public static class MysqlStatus
    {
        public static void ExceptionStatus(Exception e)
        {
            SocketMessage socketMessage = new SocketMessage()
            {
                Chanel = "StatusNotification",
                Message = e.Message,
                Sender = "Backoffice",
                Type = "Warning"
            };
            WebSocket.Instance.Send(socketMessage);
        }
    }
    /// <summary>
    /// Holds only a connection string and a database name and keeps no open connection between
    /// calls, so every method call stands alone.
    /// </summary>
    public class Mysql 
    {
        /// <summary>
        /// Connects without selecting a database, runs the create-database statement for
        /// databaseName, then switches to it; ChangeDatabase throws if the database is still
        /// missing, which also ends in false. Unlike the other methods, a failure here sends no
        /// warning, and the finally block closes the connection on both paths.
        /// </summary>
        public Boolean CreateDb() 
        {
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            MySqlCommand cmd = null;
            try
            {
                cnn.Open();
                cmd = new MySqlCommand(SqlText.CreateDatabasePrefix() + databaseName + SqlText.CreateDatabaseSuffix(), cnn);
                cmd.ExecuteNonQuery();
                cnn.ChangeDatabase(databaseName);
                cnn.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            } 
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// These initializers run before the constructor body, which overwrites both values, so
        /// instances always use the constructor arguments.
        /// </summary>
        String stringConnect = SqlText.DefaultConnectionString();
        String databaseName = SqlText.DefaultDatabaseName();

        public Mysql(String server = "localhost", String uid = "root", String pwd = "", String dbName = "oneposdatabase")
        {
            databaseName = dbName;
            // Only server, user and password fill the format as {0}, {1} and {2}; dbName is not
            // passed in, and each method selects it with ChangeDatabase after opening.
            stringConnect = string.Format(SqlText.ConnectionStringFormat(), server,uid,pwd);

            // The connection object is built and closed without being opened, so server
            // reachability is not tested here; any exception raised while building it is reported
            // rather than thrown.
            try
            {
                MySqlConnection cnn = new MySqlConnection(stringConnect);
                cnn.Close();
            } catch (Exception ex)
            {
                MysqlStatus.ExceptionStatus(ex);
            }
            
        }

        /// <summary>
        /// Opens and closes a real connection: success returns true, and any failure is reported
        /// and returns false. ClearPool drops the pooled connections for this connection string, so
        /// the test leaves none behind.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                using (MySqlConnection cnn = new MySqlConnection(stringConnect))
                {
                    cnn.Open();
                    cnn.Close();
                    MySqlConnection.ClearPool(cnn);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                
                MysqlStatus.ExceptionStatus(ex);
                return false;
            }
        }

        /// <summary>
        /// Hands the query builder the same connection string and database name; no connection is
        /// opened here.
        /// </summary>
        public ITableQuery<T> Table<T>()
        {
            MysqlTableQuery<T> mysqlTableQuery = new MysqlTableQuery<T>();
            mysqlTableQuery.SetConnection(stringConnect,databaseName);
            return mysqlTableQuery;
        }

        /// <summary>
        /// Builds one create-table statement from T's public properties, then runs it and
        /// createNewColum on a fresh connection. An unsupported property type throws
        /// NotSupportedException while the text is built. That happens before any connection opens,
        /// so the exception reaches the caller instead of being reported. Returns false when the
        /// statement or the column pass fails.
        /// </summary>
        public Boolean CreateTable<T>()
        {
            Type type = typeof(T);
            // The table name is the short type name lowercased, so a class Product becomes
            // product; the other methods also lowercase their table names so they match.
            String tableName = type.Name.ToLower();


            PropertyInfo[] propertyInfos = type.GetProperties();

            string query = SqlText.CreateTablePrefix() +tableName+ SqlText.CreateTableSuffix();

            foreach (PropertyInfo item in propertyInfos)
            {
                bool Autoinc = IsAutoInc(item);
                bool Pk = IsPK(item);
                int? maxStringLength = MaxStringLength(item);
                bool Indexed = IsIndexed(item);

                query += SqlText.NameQuote() + item.Name + SqlText.ColumnDefinitionSeparator();
                
                string propType = item.PropertyType.Name;
                // The property's CLR type Name, such as Int32 rather than the C# alias int, is
                // compared with the SqlText type-name constants. The boolean and integer branches
                // both emit IntegerColumnType.
                if (propType == SqlText.BooleanTypeName())
                {
                    
                    query += SqlText.IntegerColumnType();
                    
                }
                else if(propType == SqlText.StringTypeName())
                {
                    // With a MaxLength attribute, the length goes between the sized-string prefix
                    // and suffix, so [MaxLength(50)] inserts 50; without one, the unsized
                    // StringColumnType is used.
                    query += (maxStringLength.HasValue ? SqlText.StringColumnTypePrefix() + maxStringLength.ToString() + SqlText.StringColumnTypeSuffix() : SqlText.StringColumnType());
                }
                else if (propType == SqlText.DateTimeTypeName())
                {
                    query += SqlText.DateTimeColumnType();
                }
                else if (propType == SqlText.IntegerTypeName())
                {
                    query += SqlText.IntegerColumnType();
                }
                else if (propType == SqlText.NumericTypeName())
                {
                    query += SqlText.NumericColumnType();
                }
                else
                {
                    // A property type whose Name matches none of the constants aborts the whole
                    // statement.
                    throw new System.NotSupportedException();
                }
                // Key and auto-increment clauses are added only when the property carries those
                // attributes, and a list separator follows every column, including the last.
                query += (Pk?SqlText.PrimaryKeyClause():SqlText.Empty())+(Autoinc?SqlText.AutoIncrementClause():SqlText.Empty())+ SqlText.ListSeparator();
            }
            // Cuts exactly one character, the separator after the final column, before the closing
            // fragment; this holds only while ListSeparator is one character long.
            query = query.Substring(0, query.Length - 1);
            query += SqlText.ClauseEnd();


            using (MySqlConnection cnn = new MySqlConnection(stringConnect))
            {
                try
                {
                    cnn.Open();
                    cnn.ChangeDatabase(databaseName);
                    MySqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    
                    // Runs only after the create statement succeeds. It compares the table's real
                    // columns with T's properties and adds any that are missing, so properties
                    // added to T later still get columns.
                    this.createNewColum<T>();
                    
                    cnn.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    MysqlStatus.ExceptionStatus(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the table's current column names, then issues one add-column statement for each
        /// public property of T whose name is not among them, compared case-insensitively. A failed
        /// add-column statement is reported and the loop moves on, so the method returns true even
        /// when some columns were not added. Failures before the loop, such as opening the
        /// connection, propagate to the caller.
        /// </summary>
        private Boolean createNewColum<T>()
        {
            Type type = typeof(T);
            String tableName = type.Name.ToLower();

            // Column names come from the show-columns statement for the lowercased table, reading
            // the field named by ColumnNameField on each row.
            string queryColum = SqlText.ShowColumnsPrefix() + tableName;


            MySqlConnection cnn = new MySqlConnection(stringConnect);
            cnn.Open();
            cnn.ChangeDatabase(databaseName);
            MySqlCommand command = cnn.CreateCommand();
            command.CommandText = queryColum;
            
            MySqlDataReader columns = command.ExecuteReader();
            List<String> result = new System.Collections.Generic.List<string>();
            while (columns.Read())
            {
                // Names are lowercased here and property names are lowercased below, so a property
                // Price matches an existing column price.
                result.Add(columns[SqlText.ColumnNameField()].ToString().ToLower());
            }

            cnn.Close();
            cnn.Open();

            PropertyInfo[] propertyInfos = type.GetProperties();

            cnn.Close();
            
            foreach (PropertyInfo item in propertyInfos)
            {
                if (!result.Contains(item.Name.ToLower()))
                {
                    bool Autoinc = IsAutoInc(item);
                    bool Pk = IsPK(item);
                    int? maxStringLength = MaxStringLength(item);
                    bool Indexed = IsIndexed(item);

                    // The type mapping matches CreateTable's, so an added column gets the same
                    // definition it would have had at creation.
                    string query = SqlText.AlterTablePrefix() +tableName +SqlText.AddColumnInfix()+ item.Name + SqlText.ColumnDefinitionSeparator();

                    string propType = item.PropertyType.Name;
                    if (propType == SqlText.BooleanTypeName())
                    {

                        query += SqlText.IntegerColumnType();

                    }
                    else if (propType == SqlText.StringTypeName())
                    {
                        query += (maxStringLength.HasValue ? SqlText.StringColumnTypePrefix() + maxStringLength.ToString() + SqlText.StringColumnTypeSuffix() : SqlText.StringColumnType());
                    }
                    else if (propType == SqlText.DateTimeTypeName())
                    {
                        query += SqlText.DateTimeColumnType();
                    }
                    else if (propType == SqlText.IntegerTypeName())
                    {
                        query += SqlText.IntegerColumnType();
                    }
                    else if (propType == SqlText.NumericTypeName())
                    {
                        query += SqlText.NumericColumnType();
                    }
                    else
                    {
                        throw new System.NotSupportedException();
                    }
                    // No trailing separator is added because each column gets its own statement,
                    // and auto-increment uses AddColumnAutoIncrementClause instead of
                    // AutoIncrementClause.
                    query += (Pk ? SqlText.PrimaryKeyClause() : SqlText.Empty()) + (Autoinc ? SqlText.AddColumnAutoIncrementClause() : SqlText.Empty());


                    try
                    {
                        // The connection is reopened for each missing column and closed in
                        // finally, so one failed statement does not leave it open for the next.
                        cnn.Open();
                        cnn.ChangeDatabase(databaseName);
                        MySqlCommand cmd = cnn.CreateCommand();
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                        columns.Close();

                    }
                    catch (Exception ex)
                    {
                        MysqlStatus.ExceptionStatus(ex);
                    }
                    finally
                    {
                        cnn.Close();
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Deletes the row whose primary-key column equals data's key value. data must be non-null,
        /// since GetType runs before any try; only execution errors are reported and return false.
        /// </summary>
        public Boolean Delete(Object data)
        {

            Type type = data.GetType();
            // The table name comes from the type that declares the first reflected property, not
            // from data's runtime type; for a class whose properties are all its own the two
            // agree, and the name is lowercased when the query is built.
            String tableName = type.GetProperties().First().DeclaringType.Name;
            
            string where = SqlText.Empty();

            foreach (PropertyInfo item in type.GetProperties())
            {
                string title = item.Name;
                string typeOfData = item.PropertyType.Name;
                Object value = item.GetValue(data);

                // Only [PrimaryKey] properties contribute, and each one overwrites where: with
                // several keys only the last one reflected is used, and with none where stays
                // SqlText.Empty().
                if (IsPK(item))
                {
                    // Booleans are written as 1 or 0, matching the integer column type that
                    // CreateTable gives them.
                    if (typeOfData == SqlText.BooleanTypeName())
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + (Boolean.Parse(value.ToString()) == true ? "1" : "0") + SqlText.ClauseEnd();
                    }
                    else if (typeOfData == SqlText.StringTypeName())
                    {
                        // EscapeString escapes quotes and backslashes in the key before it is
                        // placed between the AssignQuoted and QuotedClauseEnd fragments.
                        value = MySqlHelper.EscapeString(value.ToString());
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + value.ToString() + SqlText.QuotedClauseEnd();
                    }
                    else if (typeOfData == SqlText.DateTimeTypeName())
                    {
                        // DateTime keys are reparsed from ToString() with the current culture and
                        // rebuilt as year, month, day, hour, minute and second joined by SqlText
                        // separators. Parts are not zero-padded, so month 3 appears as 3, and
                        // fractions of a second are dropped. If the parse throws, the fallback
                        // culture is used for both formatting and parsing.
                        try
                        {
                            DateTime dateTime = DateTime.Parse(value.ToString());
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();

                            where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + dateString + SqlText.QuotedClauseEnd();
                        }
                        catch
                        {
                            CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                            DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();

                            where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + dateString + SqlText.QuotedClauseEnd();
                        }
                        

                    }
                    else if (typeOfData == SqlText.IntegerTypeName())
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + value.ToString() + SqlText.ClauseEnd();
                    }
                    else
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + Convert.ToString(value, CultureInfo.InvariantCulture) + SqlText.ClauseEnd();
                    }
                    
                }
            }

            string query = SqlText.DeletePrefix() + tableName.ToLower() + SqlText.DeleteWhereInfix() + where;
            using (MySqlConnection cnn = new MySqlConnection(stringConnect))
            {
                try
                {
                    cnn.Open();
                    cnn.ChangeDatabase(databaseName);
                    MySqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MysqlStatus.ExceptionStatus(ex);
                    return false;
                }
                finally
                {
                    cnn.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// Runs two statements for T's lowercased table, each from a SqlText format string that
        /// takes the name as {0}. If the first fails, it is reported and false is returned before
        /// the second runs. Failures of the second are swallowed, and true is returned once the
        /// first succeeds.
        /// </summary>
        public Boolean DeleteAll<T>()
        {

            Type type = typeof(T);
            String tableName = type.Name.ToLower();
            
            string deleteQuery = String.Format(SqlText.DeleteAllFormat(), tableName);
            
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            try
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = deleteQuery;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MysqlStatus.ExceptionStatus(ex);
                return false;
            }
            finally
            {
                cnn.Close();
            }


            // The same connection object is reopened after the first finally closed it.
            string query = String.Format(SqlText.DeleteAllFollowUpFormat(), tableName);
            try
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                cnn.Close();
            }

            return true;
        }
        /// <summary>
        /// Builds one update statement: each [PrimaryKey] property feeds where as in Delete, and
        /// every other property becomes one SET assignment. A null data returns false at once, and
        /// execution failures are reported and return false.
        /// </summary>
        public Boolean Update(Object data)
        {
            if (data == null)
            {
                return false;
            }
            Type type = data.GetType();


            String tableName = type.GetProperties().First().DeclaringType.Name;
            string where = SqlText.Empty();
            string setForMysql = SqlText.Empty();
            
            foreach (PropertyInfo item in type.GetProperties())
            {
                string title = item.Name;
                string typeOfData = item.PropertyType.Name;
                Object value = item.GetValue(data);

                // Key properties go only into where, never into SET, so the key value itself is
                // not changed.
                if (IsPK(item))
                {
                    if (typeOfData == SqlText.BooleanTypeName())
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + (Boolean.Parse(value.ToString()) == true ? "1" : "0") + SqlText.ClauseEnd();
                    }
                    else if (typeOfData == SqlText.StringTypeName())
                    {
                        value = MySqlHelper.EscapeString(value.ToString());


                        where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + value.ToString() + SqlText.QuotedClauseEnd();
                    }
                    else if (typeOfData == SqlText.DateTimeTypeName())
                    {
                        try
                        {
                            DateTime dateTime = DateTime.Parse(value.ToString());
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();

                            where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + dateString + SqlText.QuotedClauseEnd();
                        }
                        catch
                        {
                            CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                            DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();

                            where = SqlText.ConditionPrefix() + title + SqlText.AssignQuoted() + dateString + SqlText.QuotedClauseEnd();
                        }
                    }
                    else if (typeOfData == SqlText.IntegerTypeName())
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + value.ToString() + SqlText.ClauseEnd();
                    }
                    else
                    {
                        where = SqlText.ConditionPrefix() + title + SqlText.AssignOperator() + Convert.ToString(value, CultureInfo.InvariantCulture) + SqlText.ClauseEnd();
                    }
                    
                }
                else
                {
                    // A separator goes before every assignment except the first, which is detected
                    // by setForMysql still being empty.
                    if (setForMysql != SqlText.Empty())
                    {
                        setForMysql += SqlText.ListSeparator();
                    }

                    if (typeOfData == SqlText.BooleanTypeName())
                    {
                        setForMysql += SqlText.NameQuote() + title + SqlText.AssignOperator() + (Boolean.Parse(value.ToString()) == true ? "1" : "0");
                    }
                    else if (typeOfData == SqlText.StringTypeName())
                    {

                        // A null string is written with the NullAssignment fragment, so Update can
                        // store NULL, whereas Insert stores an empty string for the same value.
                        if (value == null)
                        {
                            setForMysql += SqlText.NameQuote() + title + SqlText.NullAssignment();
                        }
                        else
                        {
                            value = MySqlHelper.EscapeString(value.ToString());
                            setForMysql += SqlText.NameQuote() + title + SqlText.AssignQuoted() + value.ToString() + SqlText.ValueQuote();
                        }

                    }
                    else if (typeOfData == SqlText.IntegerTypeName())
                    {
                        setForMysql += SqlText.NameQuote() + title + SqlText.AssignOperator() + value.ToString();
                    }
                    else if (typeOfData == SqlText.DateTimeTypeName())
                    {
                        try
                        {
                            // Same unpadded date rebuild and fallback-culture retry as the key
                            // branch, with the result placed between ValueQuote fragments.
                            DateTime dateTime = DateTime.Parse(value.ToString());
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                            setForMysql += SqlText.NameQuote() + title + SqlText.AssignQuoted() + dateString + SqlText.ValueQuote();
                        }
                        catch
                        {
                            CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                            DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                            String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                            setForMysql += SqlText.NameQuote() + title + SqlText.AssignQuoted() + dateString + SqlText.ValueQuote();
                        }


                    }
                    else
                    {
                        // Any other property type is written unquoted with invariant formatting,
                        // so a decimal 2.5 stays 2.5 even where the thread culture uses a comma.
                        setForMysql += SqlText.NameQuote() + title + SqlText.AssignOperator() + Convert.ToString(value, CultureInfo.InvariantCulture);
                    }
                }

                
            }
            // The table name is lowercased here, matching the name CreateTable used.
            string query = SqlText.UpdatePrefix() + tableName.ToLower()  + SqlText.UpdateSetInfix()+ setForMysql + SqlText.UpdateWhereInfix() + where ;

            MySqlConnection cnn = new MySqlConnection(stringConnect);
            try
            {
                
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                
                MysqlStatus.ExceptionStatus(ex);
                return false;
            }
            finally
            {
                cnn.Close();
            }
            return true;
        }
        /// <summary>
        /// Inserts one row holding every public property of data, auto-increment ones included,
        /// into the table named by data's lowercased runtime type name. Column names are joined
        /// with ListSeparator and values with ValueSeparator, and each list adds its separator
        /// before every item but the first. Execution failures are reported and return false.
        /// </summary>
        public Boolean Insert(Object data)
        {

            Type type = data.GetType();
            String tableName = type.Name;
            
            String propsName = SqlText.Empty();
            String propsValue = SqlText.Empty();

            
            foreach (var item in type.GetProperties())
            {
                bool Autoinc = IsAutoInc(item);
                string title = item.Name;
                string ProType = item.PropertyType.Name;
                Object value = item.GetValue(data);

                if (propsName != SqlText.Empty())
                {
                    propsName += SqlText.ListSeparator();
                }
                if (propsValue != SqlText.Empty())
                {
                    propsValue += SqlText.ValueSeparator();
                }
                propsName += SqlText.NameQuote() + title + SqlText.NameQuote();
                if (Autoinc)
                {
                    // The auto-increment value is parsed as an int: 0 means the database should
                    // assign it, so AutoIncrementValue is written instead, while 42 is written
                    // literally as 42. A value that does not parse throws here, outside any try.
                    Boolean hasId = int.Parse(value.ToString()) != 0;
                    if (hasId)
                    {
                        
                        propsValue += value.ToString();
                    }
                    else
                    {
                        propsValue += SqlText.AutoIncrementValue();
                    }
                }
                
                else if (ProType == SqlText.BooleanTypeName())
                {
                    // Booleans are parsed from their ToString() text and written as 1 or 0.
                    propsValue += (Boolean.Parse(value.ToString()) == true ? "1" : "0");
                }
                else if (ProType == SqlText.StringTypeName())
                {
                    // A null string becomes an empty quoted string, so a string property never
                    // inserts NULL.
                    if (value == null)
                    {
                        value = SqlText.Empty();
                    }

                    value = MySqlHelper.EscapeString(value.ToString());
                    propsValue += SqlText.ValueQuote() + value.ToString() + SqlText.ValueQuote();
                }
                else if (ProType == SqlText.DateTimeTypeName())
                {
                    // Same date rebuild and fallback-culture retry as in Delete.
                    try
                    {
                        DateTime dateTime = DateTime.Parse(value.ToString());
                        String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                        propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                    }
                    catch
                    {
                        CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                        DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                        String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                        propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                    }
                }
                else
                {
                    propsValue += Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            string query =  SqlText.InsertPrefix()+ tableName.ToLower()  + SqlText.InsertColumnsInfix() + propsName + SqlText.InsertValuesInfix()  + propsValue + SqlText.ClauseEnd()  ;
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            try
            {
                
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
            catch(Exception ex)
            {
                MysqlStatus.ExceptionStatus(ex);
                return false;
            }
            finally
            {
                cnn.Close();
            }
            return true;
            
        }
        /// <summary>
        /// Groups objects into multi-row insert statements. The first object of a batch produces a
        /// full statement through createAllInertHeader, and each later object adds only its value
        /// row after RowSeparator. Columns therefore come from the batch's first object, so all
        /// objects in one batch need the same property layout. Returns true even when a batch
        /// fails, because Query reports failures instead of throwing.
        /// </summary>
        public Boolean InsertAll(IEnumerable objects)
        {
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            String query = SqlText.Empty();
            int counter = 0;
            
            foreach (Object data in objects)
            {
                
                    // counter is 0 at the start and after every flush, so the next object begins a
                    // new statement with its own column list.
                    if (counter == 0)
                    {
                        query = createAllInertHeader(data);
                        counter++;
                    }
                    else
                    {
                        counter++;
                        
                        Type type = data.GetType();
                        String tableName = type.GetProperties().First().DeclaringType.Name;
                        
                        String propsValue =SqlText.Empty();


                        foreach (var item in type.GetProperties())
                        {
                            bool Autoinc = IsAutoInc(item);
                            string title = item.Name;
                            string ProType = item.PropertyType.Name;
                            Object value = item.GetValue(data);

                           
                            if (propsValue != SqlText.Empty())
                            {
                                propsValue += SqlText.ValueSeparator();
                            }

                            // Same auto-increment rule as Insert: 0 becomes AutoIncrementValue,
                            // and any other number is kept.
                            if (Autoinc)
                            {
                                Boolean hasId = int.Parse(value.ToString()) != 0;
                                if (hasId)
                                {
                                    
                                    propsValue += value.ToString();
                                }
                                else
                                {
                                    propsValue += SqlText.AutoIncrementValue();
                                }
                            }

                            else if (ProType == SqlText.BooleanTypeName())
                            {
                                propsValue += (Boolean.Parse(value.ToString()) == true ? "1" : "0");
                            }
                            else if (ProType == SqlText.StringTypeName())
                            {
                                if (value == null)
                                {
                                    value = SqlText.Empty();
                                }
                                value = MySqlHelper.EscapeString(value.ToString());
                                propsValue += SqlText.ValueQuote() + value.ToString() + SqlText.ValueQuote();
                            }
                            else if (ProType == SqlText.DateTimeTypeName())
                            {
                                try
                                {
                                    DateTime dateTime = DateTime.Parse(value.ToString());
                                    String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                                    propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                                }
                                catch
                                {
                                    CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                                    DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                                    String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                                    propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                                }
                            }
                            else
                            {
                                propsValue += Convert.ToString(value, CultureInfo.InvariantCulture);
                            }
                        }


                        
                        query = query + SqlText.RowSeparator() + propsValue + SqlText.ClauseEnd();

                        int querylength = query.Length;
                        // A batch is flushed once it holds 200 objects or its text passes 100000
                        // characters; 450 small objects give flushes of 200 and 200 inside the
                        // loop, and the last 50 go out after it. The length check runs only for
                        // appended rows, never right after a header.
                        if (counter == 200 || querylength > 100000)
                        {
                            counter = 0;
                            
                            Query(query);
                            query = SqlText.Empty();
                        }
                    }
            }
            // Sends the unfinished batch, even one that holds only a header; an empty sequence
            // sends nothing.
            if (query != SqlText.Empty())
            {
                Query(query);
            }
            return true;
            
        }

        /// <summary>
        /// Runs a statement that returns no result set against the stored database; failures are
        /// reported and swallowed, so the caller cannot tell success from failure.
        /// </summary>
        public void Query(String sql)
        {
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            try
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (Exception ex)
            {
                MysqlStatus.ExceptionStatus(ex);
                return;
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Dapper's Query&lt;T&gt; maps result columns onto T, and ToList materializes the rows
        /// before the connection closes, so the returned list stays usable afterwards. On failure
        /// the exception is reported and null is returned, not an empty list.
        /// </summary>
        public IEnumerable<T> QueryWithResult<T>(String sql)
        {
            MySqlConnection cnn = new MySqlConnection(stringConnect);
            try
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                MySqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = sql;
                List<T> query = cnn.Query<T>(sql).ToList();
                cnn.Close();
                return query;
            }
            catch (Exception ex)
            {
                MysqlStatus.ExceptionStatus(ex);
                return null;
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Builds a complete one-row insert statement for data with the same value rules as Insert;
        /// InsertAll uses it to start each batch and then appends more value rows. As in Delete and
        /// Update, the table name comes from the type that declares the first reflected property.
        /// </summary>
        private String createAllInertHeader(Object data)
        {
            Type type = data.GetType();
            String tableName = type.GetProperties().First().DeclaringType.Name;
           
            String propsName = SqlText.Empty();
            String propsValue =SqlText.Empty();


            foreach (var item in type.GetProperties())
            {
                bool Autoinc = IsAutoInc(item);
                string title = item.Name;
                string ProType = item.PropertyType.Name;
                Object value = item.GetValue(data);

                if (propsName != SqlText.Empty())
                {
                    propsName += SqlText.ListSeparator();
                }
                if (propsValue != SqlText.Empty())
                {
                    propsValue += SqlText.ValueSeparator();
                }
                propsName += SqlText.NameQuote() + title + SqlText.NameQuote();
                if (Autoinc)
                {
                   

                    // Zero is replaced by AutoIncrementValue so the database assigns the key; any
                    // other number is kept as written.
                    propsValue += int.Parse(value.ToString()) != 0 ? value.ToString() : SqlText.AutoIncrementValue();
                }

                else if (ProType == SqlText.BooleanTypeName())
                {
                    propsValue += (Boolean.Parse(value.ToString()) == true ? "1" : "0");
                }
                else if (ProType == SqlText.StringTypeName())
                {
                    if (value == null)
                    {
                        value = SqlText.Empty();
                    }
                    value = MySqlHelper.EscapeString(value.ToString());
                    propsValue += SqlText.ValueQuote() + value.ToString() + SqlText.ValueQuote();
                }
                else if (ProType == SqlText.DateTimeTypeName())
                {
                    try
                    {
                        DateTime dateTime = DateTime.Parse(value.ToString());
                        String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                        propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                    }
                    catch
                    {
                        CultureInfo culture = new CultureInfo(SqlText.FallbackCulture());

                        DateTime dateTime = DateTime.Parse(Convert.ToString(value, culture), culture);
                        String dateString = dateTime.Year.ToString() + SqlText.DateSeparator() + dateTime.Month.ToString() + SqlText.DateSeparator() + dateTime.Day.ToString() + SqlText.DateTimeSeparator() + dateTime.Hour.ToString() + SqlText.TimeSeparator() + dateTime.Minute.ToString() + SqlText.TimeSeparator() + dateTime.Second.ToString();
                        propsValue += SqlText.ValueQuote() + dateString + SqlText.ValueQuote();
                    }
                }
                else
                {
                    propsValue += Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }

            return SqlText.InsertPrefix() + tableName.ToLower() + SqlText.InsertColumnsInfix() + propsName + SqlText.InsertValuesInfix() + propsValue + SqlText.ClauseEnd();
        }
        
        /// <summary>
        /// Returns true and releases nothing, since the class holds no connection between calls.
        /// </summary>
        public Boolean Dispose()
        {
            return true;
        }
        /// <summary>
        /// True when the member carries PrimaryKeyAttribute, searching inherited attributes as
        /// well.
        /// </summary>
        public static bool IsPK(MemberInfo p)
        {
            return p.GetCustomAttributes(typeof(PrimaryKeyAttribute), true).Length > 0;
        }

        public static bool IsAutoInc(MemberInfo p)
        {
            return p.GetCustomAttributes(typeof(AutoIncrementAttribute), true).Length > 0;
        }

        /// <summary>
        /// Returns the first MaxLength attribute's Value, or null so that the callers fall back to
        /// the unsized string type.
        /// </summary>
        public static int? MaxStringLength(PropertyInfo p)
        {
            var attrs = p.GetCustomAttributes(typeof(MaxLengthAttribute), true);
            if (attrs.Length > 0)
                return ((MaxLengthAttribute)attrs[0]).Value;
            return null;
        }

        /// <summary>
        /// Asking for IndexedAttribute also returns UniqueAttribute, which derives from it, so a
        /// [Unique] property counts as indexed.
        /// </summary>
        public static bool IsIndexed(MemberInfo p)
        {
            return p.GetCustomAttributes(typeof(IndexedAttribute), true).Length > 0;
        }
    }
}
