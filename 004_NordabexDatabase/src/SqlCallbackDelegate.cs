namespace Nordabex.Database
{
    /// <summary>
    /// Progress of SqlServer.InsertAll: rows sent so far, all rows, and the table they go to.
    /// </summary>
    public delegate void SqlCallbackDelegate(int done, int total, string tableName);
}
