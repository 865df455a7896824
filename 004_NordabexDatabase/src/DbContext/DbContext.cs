/*
 * LinqToDB DataConnection subclass; its second constructor just passes the provider name and
 * connection string to the base.
 */
namespace Nordabex.Database.DbContext
{
    public class DbContext : LinqToDB.Data.DataConnection
    {
        public DbContext() { }
        public DbContext(string providerName, string connectionString): base(providerName, connectionString)
        {
        }
    }
}
