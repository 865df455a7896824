/*
 * Creates SQL Server databases, tables and rows from plain objects by reflecting over their public
 * properties. Tables take the lowercased type name and columns the property names, while the
 * PrimaryKey, AutoIncrement and MaxLength attributes decide keys, identity columns and string
 * widths. The constructor fixes a connection string and database name, and every method that runs
 * SQL opens a fresh SqlConnection, switches to that database, runs its statement and closes.
 * CreateTable creates a missing table and then calls createNewColum to add columns for new
 * properties. Insert, InsertAll, Update and Delete turn property values into SQL literals. Most
 * failures go to SqlServerStatus.ExceptionStatus along with the failing SQL and come back as a
 * false return.
 */
using Dapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace Nordabex.Database
{
    public class SqlServer
    {
        /// <summary>
        /// สร้าง Database
        /// </summary>
        public bool CreateDb()
        {
            // Runs CREATE DATABASE and then sets the new database to single-user mode, both in one
            // batch on a server-level connection. It then switches the connection to the new
            // database. Any exception, such as the database already existing, is swallowed and
            // returned as false, so callers learn only success or failure.
            try
            {
                var myConn = new SqlConnection(this.stringConnect);
                myConn.Open();
                // The ALTER runs right after the CREATE in the same batch. WITH ROLLBACK IMMEDIATE
                // rolls back other sessions at once instead of waiting for them, so the switch to
                // single-user mode never blocks.
                var sql_createdb =
                #region createSqlCommand
                "CREATE DATABASE " + this.databaseName + "; " +
                "ALTER DATABASE " + this.databaseName + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE; ";
                #endregion
                var myCreateDbCommand = new SqlCommand(sql_createdb, myConn);
                myCreateDbCommand.ExecuteNonQuery();
                // Switching to the new database proves this connection can actually open it before
                // true is returned.
                myConn.ChangeDatabase(this.databaseName);

                myConn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The only constructor overwrites both fields. Every method therefore works with the
        /// server, user, password and dbName passed to the constructor, never with these initial
        /// values.
        /// </summary>
        private string stringConnect = "server=dbhost.example\\DORDERO;UID=dordero;Pwd=YOUR_PASSWORD";
        private string databaseName = "Dordero";
        /// <summary>
        /// The connection string carries only server, user and password. The database is chosen
        /// later through ChangeDatabase in each method, which lets the same string create a
        /// database that does not exist yet. For server "srv", uid "u" and pwd "p", the string is
        /// "server=srv;UID=u;Pwd=p".
        /// </summary>
        public SqlServer(string server = "localhost", string uid = "root", string pwd = "", string dbName = "oneposdatabase")
        {
            this.databaseName = dbName;
            this.stringConnect = string.Format("server={0};UID={2};Pwd={3}", server, this.databaseName, uid, pwd);
            //เรียกการต่อฐานข้อมูล
            try
            {
                // A trial open and close. If it succeeds, the constructor does nothing more.
                using (SqlConnection myConn = new SqlConnection(this.stringConnect))
                {
                    myConn.Open();
                    myConn.Close();
                }
            }
            catch (Exception ex)
            {
                // Only an error whose message contains "Cannot open database" leads to creating
                // the database. Any other error is reported, and the object is still constructed
                // with the same settings.
                if (ex.Message.Contains("Cannot open database"))
                {
                    //ถ้าไม่สามารถเรียกฐานข้อมูลได้ ใช้การสร้าง Database ชั่วคราว
                    using (var conn = new SqlConnection(string.Format("server={0};UID={2};Pwd={3}", server, "myoneposdatabase", uid, pwd)))
                    {
                        // A second connection with the same server and credentials issues CREATE
                        // DATABASE for dbName. This block has no catch, so a failure here
                        // propagates out of the constructor.
                        conn.Open();
                        var _command = conn.CreateCommand();
                        _command.CommandText = "CREATE DATABASE " + this.databaseName;
                        _command.ExecuteNonQuery();
                        conn.Close();
                    }

                    // Blocks the constructing thread for five seconds after the database is
                    // created, before the constructor returns.
                    System.Threading.Thread.Sleep(5000);
                }
                else
                {
                    // The failure is reported without the SQL argument, since no statement was
                    // being run.
                    SqlServerStatus.ExceptionStatus(ex, null);
                }
            }
        }
        /// <summary>
        /// Opens and closes a fresh connection without selecting the database. It therefore checks
        /// only that the server is reachable and the login works. It returns true on success;
        /// otherwise it reports the exception and returns false.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                using (SqlConnection myConn = new SqlConnection(this.stringConnect))
                {
                    myConn.Open();
                    myConn.Close();
                }
                return true;
            }

            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, null);
                return false;
            }
        }
        /// <summary>
        /// A static check that ignores the instance's settings. It tries an integrated-security
        /// login to the master database on the local instance named in the string. Any exception
        /// gives false.
        /// </summary>
        public static bool IsWindowsAuthenValid()
        {
            try
            {
                string stringConnect = "Database=master;Server=(local)\\DORDERO;Trusted_Connection=True";
                SqlConnection myConn = new SqlConnection(stringConnect);
                myConn.Open();
                myConn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Hands a new SqlServerTableQuery&lt;T&gt; this instance's connection string and database
        /// name. Reading rows for T is then done through the returned query.
        /// </summary>
        public ITableQuery<T> Table<T>()
        {
            var query = new SqlServerTableQuery<T>();
            query.SetConnection(this.stringConnect, this.databaseName);
            return query;
        }
        /// <summary>
        /// Builds one guarded CREATE TABLE, runs it, and then brings the table's columns up to date
        /// with T's properties. Unsupported property types throw NotSupportedException here, before
        /// any connection is opened, so that exception reaches the caller.
        /// </summary>
        public bool CreateTable<T>()
        {
            var type = typeof(T);
            // The table name is the lowercased class name. A class Product maps to table product,
            // and every other method uses the same naming rule.
            string table_name = type.Name.ToLower();
            PropertyInfo[] properties = type.GetProperties();
            // The IF OBJECT_ID guard makes repeated calls harmless. When no property carries
            // PrimaryKey or AutoIncrement, a surrogate column is added: for Product that is
            // productId INT, an identity primary key.
            string sql_createTable = "IF OBJECT_ID('" + table_name + "', 'U') IS NULL CREATE TABLE " + table_name + " (" + "\r\n" +
                            (properties.Any(p => IsPK(p) || IsAutoInc(p)) ? "" : table_name + "Id INT NOT NULL UNIQUE  PRIMARY KEY IDENTITY, " + "\r\n");
            //วน properties สร้าง table ทั้งหมด
            foreach (var p in properties)
            {
                bool isAutoInc = IsAutoInc(p);
                bool isPK = IsPK(p);

                int? maxLength = MaxStringLength(p);

                bool isIndexed = IsIndexed(p);

                sql_createTable += "\t" + p.Name + " ";
                // Matches on the CLR short type name: bool becomes int, string becomes NVARCHAR,
                // DateTime becomes DATETIME, int becomes int and double becomes decimal(38,2). Any
                // other type throws, including nullable ones such as int?, whose Name is
                // "Nullable`1".
                switch (p.PropertyType.Name)
                {
                    case nameof(Boolean):
                        sql_createTable += " int ";
                        break;
                    case nameof(String):
                        // String properties whose lowercased name contains name, total, value,
                        // vat, qty or price always get NVARCHAR(200), and their MaxLength is
                        // ignored. Examples are CustomerName and UnitPrice.
                        if (p.Name.ToLower().Contains("name") || p.Name.ToLower().Contains("total") || p.Name.ToLower().Contains("value") || p.Name.ToLower().Contains("vat") || p.Name.ToLower().Contains("qty") || p.Name.ToLower().Contains("price"))
                        {
                            sql_createTable += " NVARCHAR(200) ";
                        }
                        else
                        {
                            var createNvarchar = "";
                            if (maxLength != null)
                            {
                                // MaxLength is capped at 4000. MaxLength 50 gives NVARCHAR(50),
                                // MaxLength 8000 gives NVARCHAR(4000), and no attribute gives
                                // NVARCHAR(MAX).
                                var maxlimit = maxLength > 4000 ? 4000 : maxLength;
                                createNvarchar = " NVARCHAR(" + maxlimit + ") ";
                            }
                            else
                                createNvarchar = " NVARCHAR(MAX) ";

                            sql_createTable += createNvarchar;
                        }
                        break;
                    case nameof(DateTime):
                        sql_createTable += " DATETIME ";
                        break;
                    case nameof(Int32):
                        sql_createTable += " int ";
                        break;
                    case nameof(Double):
                        // A double is stored with two decimal places. A value of 1.239 is
                        // therefore kept by SQL Server as 1.24.
                        sql_createTable += " decimal(38,2)  ";
                        break;
                    default:
                        throw new NotSupportedException();
                }

                // AutoIncrement appends IDENTITY and PrimaryKey appends PRIMARY KEY. A property
                // can carry both.
                sql_createTable += isAutoInc ? " IDENTITY NOT NULL " : "";
                sql_createTable += isPK ? " PRIMARY KEY " : "";
                // Each column ends with a comma, and the comma after the last column is dropped
                // below before the closing parenthesis.
                sql_createTable += ",";
            }

            // Removes the final character, which is the trailing comma of the last property
            // column.
            sql_createTable = sql_createTable.Substring(0, sql_createTable.Length - 1);
            sql_createTable += " ) ";
            var conn = new SqlConnection(this.stringConnect);
            try
            {
                conn.Open();
                // The connection string names no database, so ChangeDatabase is what targets the
                // configured one.
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_createTable;
                _command.ExecuteNonQuery();
                // When the table already exists, the CREATE above does nothing. This call is then
                // what adds columns for properties added to T later. It runs inside the try, so
                // any exception from it also makes CreateTable report and return false.
                this.createNewColum<T>();
                conn.Close();
                return true;
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql_createTable);
                return false;
            }
        }
        /// <summary>
        /// Reads the table's existing column names and issues an ALTER TABLE ADD for every property
        /// with no matching column. It uses the same type mapping as CreateTable. A failed ALTER is
        /// reported and skipped, and the method returns true after the loop.
        /// </summary>
        private bool createNewColum<T>()
        {
            var type = typeof(T);
            string table_name = type.Name.ToLower();

            // Looks up columns by table name alone in information_schema, using the same
            // lowercased type name as CreateTable.
            string sql_newcolumn = "select COLUMN_NAME from information_schema.COLUMNS where information_schema.COLUMNS.TABLE_NAME = '" + table_name + "'";
            var conn = new SqlConnection(this.stringConnect);

            conn.Open();
            conn.ChangeDatabase(this.databaseName);
            SqlCommand _command = conn.CreateCommand();
            _command.CommandText = sql_newcolumn;
            System.Data.SqlClient.SqlDataReader rdr = _command.ExecuteReader();

            var column_list = new List<string>();
            while (rdr.Read())
            {
                // Column names are lowercased so that the comparison with property names below
                // ignores case.
                column_list.Add(rdr["COLUMN_NAME"].ToString().ToLower());
            }
            conn.Close();
            conn.Open();
            PropertyInfo[] properties = type.GetProperties();
            conn.Close();

            foreach (var p in properties)
            {
                // Only properties with no column are altered. Existing columns are never changed,
                // even if their type no longer matches the property.
                if (!(column_list.Contains(p.Name.ToLower())))
                {
                    bool isAutoInc = IsAutoInc(p);
                    bool isPK = IsPK(p);

                    int? maxLength = MaxStringLength(p);
                    bool isIndexed = IsIndexed(p);

                    // Each missing property gets its own ALTER statement. For a new string
                    // property Note without MaxLength, this gives ALTER TABLE product ADD Note
                    // NVARCHAR(MAX).
                    string sql_newcol = "ALTER TABLE " + table_name + " ADD " + p.Name + " ";
                    switch (p.PropertyType.Name)
                    {
                        case nameof(Boolean):
                            sql_newcol += " int ";
                            break;
                        case nameof(String):
                            if (p.Name.ToLower().Contains("name") || p.Name.ToLower().Contains("total") || p.Name.ToLower().Contains("value") || p.Name.ToLower().Contains("vat") || p.Name.ToLower().Contains("qty") || p.Name.ToLower().Contains("price"))
                            {
                                sql_newcol += " NVARCHAR(200) ";
                            }
                            else
                            {
                                var createNvarchar = "";
                                if (maxLength != null)
                                {
                                    var maxlimit = maxLength > 4000 ? 4000 : maxLength;
                                    createNvarchar = " NVARCHAR(" + maxlimit + ") ";
                                }
                                else
                                    createNvarchar = " NVARCHAR(MAX) ";

                                sql_newcol += createNvarchar;
                            }
                            break;
                        case nameof(DateTime):
                            sql_newcol += " DATETIME ";
                            break;
                        case nameof(Int32):
                            sql_newcol += " int ";
                            break;
                        case nameof(Double):
                            sql_newcol += " decimal(38,2) ";
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                    // Here PRIMARY KEY is appended before IDENTITY, which is the reverse of the
                    // order used in CreateTable.
                    sql_newcol += isPK ? " PRIMARY KEY " : "";
                    sql_newcol += isAutoInc ? " IDENTITY NOT NULL " : "";
                    try
                    {
                        conn.Open();
                        conn.ChangeDatabase(this.databaseName);
                        SqlCommand _command_y = conn.CreateCommand();
                        _command_y.CommandText = sql_newcol;
                        _command_y.ExecuteNonQuery();
                        conn.Close();
                        rdr.Close();
                    }
                    catch (Exception ex)
                    {
                        // A failing ALTER is reported with its SQL and the connection is closed.
                        // The loop then continues with the next property.
                        SqlServerStatus.ExceptionStatus(ex, sql_newcol);
                        conn.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// SQL Delete
        /// </summary>
        public bool Delete(object data)
        {
            // The table name comes from the type that declares the first property returned by
            // GetProperties, lowercased. An object with no public properties makes First throw.
            string owner_name = data.GetType().GetProperties().First().DeclaringType.Name;
            string where = "";

            // Only properties marked PrimaryKey contribute to the WHERE clause. If several are
            // marked, each one overwrites the clause, so only the last one is matched.
            foreach (PropertyInfo p in data.GetType().GetProperties())
            {
                var key = p.Name;
                var type = p.PropertyType.Name;
                var value = p.GetValue(data);

                if (IsPK(p))
                {
                    // Key literals are built as follows. A bool becomes 1 or 0. A string is quoted
                    // with single quotes doubled, so O'Neil becomes 'O''Neil'. An int, and any
                    // other type, uses its ToString text.
                    switch (type)
                    {
                        case nameof(Boolean):
                            where = " WHERE (" + key + "=" + ((Boolean.Parse(value.ToString()) == true) ? 1 : 0) + ") ";
                            break;

                        case nameof(String):
                            where = " WHERE (" + key + "='" + value.ToString().Replace("'", "''") + "') ";
                            break;

                        case nameof(DateTime):
                            try
                            {
                                // The date goes through ToString and Parse in the current culture.
                                // It is then rewritten as year-month-day hour:minute:second, with
                                // no zero padding and no fractional seconds.
                                DateTime dateValue = DateTime.Parse(value.ToString());
                                var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                where = " WHERE (" + key + "='" + datetimeString + "') ";
                            }
                            catch (Exception)
                            {
                                /*
                                 * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                 */
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                // If parsing in the current culture throws, the value is formatted
                                // and parsed again with en-US.
                                DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                where = " WHERE (" + key + "='" + datetimeString + "') ";
                            }

                            break;

                        case nameof(Int32):
                            where = " WHERE (" + key + "=" + value.ToString() + ") ";
                            break;

                        default:
                            where = " WHERE (" + key + "=" + value.ToString() + ") ";
                            break;
                    }
                }
            }

            // An object without a PrimaryKey property returns false, and no connection is opened.
            if (where == "") return false;
            string sql_delete = "DELETE FROM " + owner_name.ToLower() + " " + where;

            var conn = new SqlConnection(this.stringConnect);

            try
            {
                // The finally block closes the connection whether the DELETE succeeds or is
                // reported as failed.
                conn.Open();
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_delete;
                _command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql_delete);
                return false;
            }
            finally
            {
                conn.Close();
            }
            return true;
        }
        /// <summary>
        /// Deletes every row of T's table and then reseeds its identity. Only a failure of the
        /// DELETE gives false. Errors from the reseed are ignored, for example on a table without
        /// an identity column.
        /// </summary>
        public bool DeleteAll<T>()
        {
            var table_name = typeof(T).Name.ToLower();
            string sql_deleteAllRow = "DELETE FROM " + table_name;
            var conn = new SqlConnection(this.stringConnect);
            try
            {
                conn.Open();
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_deleteAllRow;
                _command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql_deleteAllRow);
                return false;
            }
            finally
            {
                conn.Close();
            }

            // After the DELETE, RESEED 0 makes the next inserted row get identity 0 plus the
            // increment, which is 1 with the default increment.
            string sql_resetRowId = "DBCC CHECKIDENT (" + table_name + ", RESEED, 0)";
            try
            {
                // The same SqlConnection object is reopened after the finally above closed it.
                conn.Open();
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_resetRowId;
                _command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                //ไม่สนใจ
            }
            finally
            {
                conn.Close();
            }

            return true;
        }
        /// <summary>
        /// SQL Update
        /// </summary>
        public bool Update(object data)
        {
            // A null object returns false before any reflection or SQL.
            if (data == null)
            {
                return false;
            }

            // The table name follows the same rule as Delete: the declaring type of the first
            // property, lowercased.
            string owner_name = data.GetType().GetProperties().First().DeclaringType.Name;
            string where = "";
            string value_update = "";

            // Key properties become the WHERE clause, and every other property becomes a
            // col=literal entry in the SET list. If no key is found, nothing is sent to the
            // server.
            foreach (PropertyInfo p in data.GetType().GetProperties())
            {
                var key = p.Name;
                var type = p.PropertyType.Name;
                var value = p.GetValue(data);

                if (IsPK(p))
                {
                    switch (type)
                    {
                        case nameof(Boolean):
                            where = " WHERE (" + key + "=" + ((Boolean.Parse(value.ToString()) == true) ? 1 : 0) + ") ";
                            break;

                        case nameof(String):
                            // The key string has its quotes doubled before it is embedded.
                            value = value.ToString().Replace("'", "''");
                            where = " WHERE (" + key + "='" + value + "') ";
                            break;

                        case nameof(DateTime):
                            try
                            {
                                DateTime dateValue = DateTime.Parse(value.ToString());
                                var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                where = " WHERE (" + key + "='" + datetimeString + "') ";
                            }
                            catch (Exception)
                            {
                                /*
                                 * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                 */
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                where = " WHERE (" + key + "='" + datetimeString + "') ";
                            }
                            break;

                        case nameof(Int32):
                            where = " WHERE (" + key + "=" + value.ToString() + ") ";
                            break;

                        default:
                            where = " WHERE (" + key + "=" + value.ToString() + ") ";
                            break;
                    }
                }
                else
                {
                    // Entries in the SET list are joined with commas, added before every entry
                    // except the first.
                    if (value_update != "")
                        value_update += ",";

                    switch (type)
                    {
                        case nameof(Boolean):
                            value_update += "\t" + key + "=" + ((Boolean.Parse(value.ToString()) == true) ? 1 : 0);
                            break;

                        case nameof(String):
                            // A null string writes an empty string into the column, not NULL.
                            if (value == null)
                            {
                                value_update += "\t" + key + "='' ";
                            }
                            else
                            {
                                value = value.ToString().Replace("'", "''");
                                value_update += "\t" + key + "='" + value + "'";
                            }

                            break;

                        case nameof(Int32):
                            value_update += "\t" + key + "=" + value.ToString();
                            break;


                        case nameof(DateTime):
                            try
                            {
                                DateTime dateValue = DateTime.Parse(value.ToString());
                                // An unset DateTime (MinValue) is written as an empty string
                                // literal instead of a formatted date.
                                if (dateValue == DateTime.MinValue)
                                {
                                    value_update += "\t" + key + "=''";
                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    value_update += "\t" + key + "='" + datetimeString + "'";
                                }

                            }
                            catch (Exception)
                            {
                                /*
                                 * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                 */
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                if (dateValue == DateTime.MinValue)
                                {
                                    value_update += "\t" + key + "=''";
                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    value_update += "\t" + key + "='" + datetimeString + "'";
                                }

                            }

                            break;

                        default:
                            // Types without their own case, double among them, are written with
                            // the invariant culture. 1.5 is therefore sent as 1.5 and never as
                            // 1,5, which would split the SET list.
                            value_update += "\t" + key + "=" + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                            break;
                    }
                }
            }

            if (where == "") return false;
            // For example: UPDATE product SET \tName='Tea',\tPrice=2.5 WHERE (Id=3).
            string sql_update = "UPDATE " + owner_name.ToLower() + " SET " + value_update + " " + where;

            var conn = new SqlConnection(this.stringConnect);

            try
            {
                conn.Open();
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_update;
                _command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql_update);
                return false;
            }
            finally
            {
                conn.Close();
            }
            return true;
        }



        /// <summary>
        /// SQL Insert
        /// </summary>
        public bool Insert(object data)
        {
            // Unlike Delete and Update, the table name here is the runtime type's own Name,
            // lowercased in the INSERT.
            var owner_name = data.GetType().Name;
            string keys = "";
            string values = "";
            // This prefix is used only when an explicit identity value is included. It lets SQL
            // Server accept a supplied value in an identity column.
            string insertWithRowId = "SET IDENTITY_INSERT " + owner_name + " ON ";
            Boolean containRowId = false;
            foreach (PropertyInfo p in data.GetType().GetProperties())
            {
                bool isAutoInc = IsAutoInc(p);
                var key = p.Name;
                var type = p.PropertyType.Name;
                var value = p.GetValue(data);

                // An AutoIncrement property is included only when its value is not 0. With 0 it is
                // left out, so the server assigns the next identity. The int.Parse runs outside
                // any try, so a value that is not an integer throws to the caller.
                if (isAutoInc)
                {
                    if (int.Parse(value.ToString()) != 0)
                    {
                        if (keys != "") keys += ",";
                        if (values != "") values += ",";

                        keys += "\t" + key + " ";
                        values += value.ToString();
                        containRowId = true;
                    }
                }
                else
                {
                    if (keys != "") keys += ",";
                    if (values != "") values += ",";

                    keys += "\t" + key + " ";

                    switch (type)
                    {
                        case nameof(Boolean):
                            values += ((Boolean.Parse(value.ToString()) == true) ? 1 : 0);
                            break;
                        case nameof(String):
                            // A null string is inserted as '' rather than NULL, and quotes are
                            // doubled.
                            if (value == null) value = "";
                            value = value.ToString().Replace("'", "''");
                            values += "'" + value + "'";
                            break;
                        case nameof(DateTime):
                            try
                            {
                                DateTime dateValue = DateTime.Parse(value.ToString());
                                // An unset DateTime (MinValue) is inserted as SQL null.
                                if (dateValue == DateTime.MinValue)
                                {
                                    values += "null";
                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    values += "'" + datetimeString + "'";
                                }

                            }
                            catch (Exception)
                            {
                                /*
                                 * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                 */
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                if (dateValue == DateTime.MinValue)
                                {
                                    values += "null";
                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    values += "'" + datetimeString + "'";
                                }

                            }

                            break;
                        case nameof(Int32):
                            values += value.ToString();
                            break;
                        case nameof(Double):
                            // Positive and negative infinity are replaced by the largest and
                            // smallest finite double literals, because SQL Server has no literal
                            // for infinity.
                            if (Double.IsInfinity((Double)value) || Double.IsNegativeInfinity((Double)value))
                            {
                                values += (Double)value > 0 ? "1.7976931348623157E+308" : "-1.7976931348623157E+308";
                            }
                            else
                            {
                                // The invariant culture keeps the decimal separator a dot, so the
                                // comma-separated VALUES list stays intact.
                                values += Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                            }

                            break;
                        default:
                            values += value.ToString();
                            break;

                    }
                }
            }

            // For example: INSERT INTO product (\tName ,\tPrice ) VALUES ('Tea',2.5). If an
            // explicit identity was included, the IDENTITY_INSERT prefix comes first.
            string sql_insert = (containRowId ? insertWithRowId : "") + "INSERT INTO " + owner_name.ToLower() + " (" + keys + ") VALUES (" + values + ") ";
            var conn = new SqlConnection(this.stringConnect);

            try
            {
                conn.Open();
                conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = conn.CreateCommand();
                _command.CommandText = sql_insert;
                _command.ExecuteNonQuery();
                // The connection is closed on both the success path and the catch path.
                conn.Close();
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql_insert);
                conn.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// SQL Insert
        /// </summary>
        public bool InsertAll(IEnumerable objects, SqlCallbackDelegate callbackDelegate = null)
        {
            // Sends the objects as multi-row INSERT statements. Each batch starts with a header
            // row built by createAllInertHeader, and every later object adds another values tuple.
            // The objects should all be of one type, because the header's column list comes from
            // the first object of each batch.
            var sqlcommand = "";
            var count_sql = 0;
            // Scans the whole collection once first. If any AutoIncrement value is above 0, every
            // row includes its id, and every batch header sets IDENTITY_INSERT ON.
            var containRowId = IsContainId(objects);
            int count_object = 0;
            // The collection is enumerated again here and a third time by the loop. It must
            // therefore give the same items on each enumeration.
            int totalCount = objects.Cast<object>().Count();
            string owner_name_g = string.Empty;

            #region foreach
            foreach (var obj in objects)
            {
                // The name from the first object is used only for the progress callback.
                if (string.IsNullOrEmpty(owner_name_g))
                {
                    owner_name_g = obj.GetType().GetProperties().First().DeclaringType.Name;
                }

                // count_sql is 0 at the start and after each flush. The object then becomes the
                // header statement, carrying both the column list and its own values.
                if (count_sql == 0)
                {
                    sqlcommand = this.createAllInertHeader(obj, containRowId);
                    count_sql += 1;
                }
                else
                {
                    count_sql += 1;
                    // count_object counts only rows appended after a batch header. After a first
                    // batch of 200 objects, the callback receives 199.
                    count_object++;
                    string values = "";

                    foreach (PropertyInfo p in obj.GetType().GetProperties())
                    {
                        bool isAutoInc = IsAutoInc(p);
                        var type = p.PropertyType.Name;
                        var value = p.GetValue(obj);
                        if (isAutoInc)
                        {
                            // The id is written only when containRowId is set, which keeps each
                            // tuple aligned with the header's column list.
                            if (containRowId)
                            {
                                if (values != "") values += ",";
                                values += value.ToString();
                            }
                        }
                        else
                        {

                            if (values != "") values += ",";
                            switch (type)
                            {
                                case nameof(Boolean):
                                    values += ((Boolean.Parse(value.ToString()) == true) ? 1 : 0);
                                    break;
                                case nameof(String):
                                    if (value == null) value = "";
                                    value = value.ToString().Replace("'", "''");
                                    values += "'" + value + "'";
                                    break;
                                case nameof(DateTime):
                                    try
                                    {
                                        DateTime dateValue = DateTime.Parse(value.ToString());
                                        // Dates parsed in the current culture that are MinValue,
                                        // or whose year is below 1000, are inserted as null.
                                        if (dateValue == DateTime.MinValue || dateValue.Year < 1000)
                                        {
                                            values += "null";
                                        }
                                        else
                                        {
                                            var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                            values += "'" + datetimeString + "'";
                                        }

                                    }
                                    catch (Exception)
                                    {
                                        /*
                                         * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                         */
                                        var enUs = new System.Globalization.CultureInfo("en-US");
                                        DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                        if (dateValue == DateTime.MinValue)
                                        {
                                            values += "null";
                                        }
                                        else
                                        {
                                            var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                            values += "'" + datetimeString + "'";
                                        }

                                    }

                                    break;
                                case nameof(Double):
                                    if (Double.IsInfinity((Double)value) || Double.IsNegativeInfinity((Double)value))
                                    {
                                        values += (Double)value > 0 ? "1.7976931348623157E+308" : "-1.7976931348623157E+308";
                                    }
                                    else
                                    {
                                        values += Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                                    }

                                    break;
                                default:
                                    values += value.ToString();
                                    break;

                            }
                        }
                    }
                    // Adds this object's tuple to the pending statement.
                    sqlcommand += ",(" + values + ") ";

                    int valueslength = sqlcommand.Length;
                    // The batch is sent when it holds 200 rows or its text grows past 100000
                    // characters. Starting from a fresh batch, the header is row 1, and the 199th
                    // appended tuple brings count_sql to 200.
                    if (count_sql == 200 || valueslength > 100000)
                    {
                        count_sql = 0;
                        // Query reports failures instead of throwing. A failed batch is therefore
                        // skipped, later batches still run, and InsertAll still returns true.
                        this.Query(sqlcommand);
                        sqlcommand = "";

                        if (callbackDelegate != null)
                        {
                            // Progress is reported only after a flush inside the loop. The final
                            // partial batch below sends no callback.
                            callbackDelegate(count_object, totalCount, owner_name_g);
                        }
                    }
                }
            }
            #endregion

            // Sends whatever rows remain after the loop. This is also the only send when there are
            // fewer than 200 objects and the text stays short.
            if (sqlcommand != "")
            {
                this.Query(sqlcommand);
            }

            return true;
        }

        /// <summary>
        /// Runs one non-query statement against the configured database. Errors are reported with
        /// the SQL and never rethrown, so callers cannot tell whether it succeeded.
        /// </summary>
        public void Query(string sql)
        {
            var insert_db_conn = new SqlConnection(this.stringConnect);
            try
            {
                insert_db_conn.Open();
                insert_db_conn.ChangeDatabase(this.databaseName);
                SqlCommand _command = insert_db_conn.CreateCommand();
                _command.CommandText = sql;
                _command.ExecuteNonQuery();
                insert_db_conn.Close();
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql);
            }
            finally
            {
                insert_db_conn.Close();
            }
        }
        /// <summary>
        /// Dapper's Query&lt;T&gt; maps result columns to T's members by name. By default it
        /// buffers all rows before returning, so the result is still usable after the connection
        /// closes. On error the exception is reported and null is returned, so callers must handle
        /// null.
        /// </summary>
        public IEnumerable<T> QueryWithResult<T>(string sql)
        {
            var insert_db_conn = new SqlConnection(this.stringConnect);
            try
            {
                insert_db_conn.Open();
                insert_db_conn.ChangeDatabase(this.databaseName);
                var result_query = insert_db_conn.Query<T>(sql: sql).AsEnumerable();
                insert_db_conn.Close();
                return result_query;
            }
            catch (Exception ex)
            {
                SqlServerStatus.ExceptionStatus(ex, sql);
            }
            finally
            {
                insert_db_conn.Close();
            }
            return null;
        }
        #region private method
        /// <summary>
        /// return true เมื่อมี Id อยู่แล้ว
        /// </summary>
        private bool IsContainId(IEnumerable objects)
        {
            // Returns true at the first AutoIncrement property whose value is above 0, and false
            // for an empty collection. Each value must parse as an int, or int.Parse throws.
            foreach (var obj in objects)
            {
                foreach (PropertyInfo p in obj.GetType().GetProperties())
                {
                    bool isAutoInc = IsAutoInc(p);
                    if (isAutoInc)
                    {
                        var value = p.GetValue(obj);
                        if (int.Parse(value.ToString()) > 0)
                        {
                            //ถ้าพบ แสดงว่ามี Id อยู่แล้ว
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Produces the first statement of an InsertAll batch, including the first row's values.
        /// When insertWithId is true and the type has an AutoIncrement property, the id column is
        /// included and IDENTITY_INSERT ON is prefixed. This matches how the rows after it are
        /// built.
        /// </summary>
        private string createAllInertHeader(Object data, bool insertWithId = false)
        {
            string owner_name = data.GetType().GetProperties().First().DeclaringType.Name;

            string insertWithRowId = "SET IDENTITY_INSERT " + owner_name + " ON ";
            string keys = "";
            string values = "";
            Boolean containRowId = false;
            foreach (PropertyInfo p in data.GetType().GetProperties())
            {
                bool isAutoInc = IsAutoInc(p);
                var key = p.Name;
                var type = p.PropertyType.Name;
                var value = p.GetValue(data);

                if (isAutoInc)
                {
                    if (insertWithId)
                    {
                        if (keys != "") keys += ",";
                        if (values != "") values += ",";

                        keys += "\t" + key + " ";
                        values += value.ToString();
                        containRowId = true;
                    }
                }
                else
                {
                    if (keys != "") keys += ",";
                    if (values != "") values += ",";

                    keys += "\t" + key + " ";
                    switch (type)
                    {
                        case nameof(Boolean):
                            values += ((Boolean.Parse(value.ToString()) == true) ? 1 : 0);
                            break;
                        case nameof(String):
                            if (value == null) value = "";
                            value = value.ToString().Replace("'", "''");
                            values += "'" + value + "'";
                            break;
                        case nameof(DateTime):

                            #region insert วันที่
                            try
                            {
                                DateTime dateValue = DateTime.Parse(value.ToString());
                                // As in the appended rows, dates that are MinValue or whose year
                                // is below 1000 become null.
                                if (dateValue == DateTime.MinValue || dateValue.Year < 1000)
                                {

                                    values += "null";

                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    values += "'" + datetimeString + "'";
                                }

                            }
                            catch (Exception)
                            {
                                /*
                                 * ถ้า error ให้ใช้ collture us-en เพราะบางเครื่องใช้ collture de
                                 */
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                DateTime dateValue = DateTime.Parse(Convert.ToString(value, enUs), enUs);
                                if (dateValue == DateTime.MinValue)
                                {
                                    values += "null";
                                }
                                else
                                {
                                    var datetimeString = dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + " " + dateValue.Hour + ":" + dateValue.Minute + ":" + dateValue.Second;

                                    values += "'" + datetimeString + "'";
                                }
                            }

                            #endregion
                            break;
                        default:
                            // The header has no cases for int or double, so both fall through here
                            // and are written with the invariant culture.
                            values += Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                            break;

                    }
                }
            }

            // For example: INSERT INTO product (\tName ,\tPrice ) VALUES ('Tea',2.5). Further
            // tuples are then appended as ,(...).
            return (containRowId ? insertWithRowId : "") + "INSERT INTO " + owner_name.ToLower() + " (" + keys + ") VALUES (" + values + ") ";
        }
        #endregion
        /// <summary>
        /// Holds no open resources between calls, because each method closes its own connection.
        /// This method only returns true.
        /// </summary>
        public bool Dispose()
        {
            return true;
        }
        /// <summary>
        /// True when the member carries at least one PrimaryKeyAttribute. Delete and Update use
        /// this to build their WHERE clause.
        /// </summary>
        public static bool IsPK(MemberInfo p)
        {
            var attrs = p.GetCustomAttributes(typeof(PrimaryKeyAttribute), true);
            return attrs.Length > 0;
        }
        /// <summary>
        /// True when the member carries AutoIncrementAttribute. Such properties become IDENTITY
        /// columns and are left out of inserts when their value is 0.
        /// </summary>
        public static bool IsAutoInc(MemberInfo p)
        {
            var attrs = p.GetCustomAttributes(typeof(AutoIncrementAttribute), true);
            return attrs.Length > 0;
        }
        /// <summary>
        /// Returns the Value of the first MaxLengthAttribute, or null when there is none. A null
        /// result makes string columns NVARCHAR(MAX).
        /// </summary>
        public static int? MaxStringLength(PropertyInfo p)
        {
            var attrs = p.GetCustomAttributes(typeof(MaxLengthAttribute), true);
            if (attrs.Length > 0)
                return ((MaxLengthAttribute)attrs[0]).Value;
            else
                return null;
        }
        /// <summary>
        /// True when the member carries IndexedAttribute.
        /// </summary>
        public static bool IsIndexed(MemberInfo p)
        {
            var attrs = p.GetCustomAttributes(typeof(IndexedAttribute), true);
            return attrs.Length > 0;
        }
    }
}
