/*
 * Row shapes for index listings from SQL Server, SQLite and MySQL; they carry no mapping
 * attributes, so any by-name mapping must match these property names as written, casing included.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database
{
    public class SqlServerTableIndex
    {
        public string Name { get; set; }
        public string Type { get; set; }
    }

    public class SqliteTableIndex
    {
        public string name { get; set; }
    }

    public class MysqlTableIndex
    {
        public string COLUMN_NAME { get; set; }
        public string TABLE_NAME { get; set; }
        public string INDEX_NAME { get; set; }
    }
}
