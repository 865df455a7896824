namespace Nordabex.Database
{
    /// <summary>
    /// Marks a class stored as a table row; PosDb inserts, updates and deletes one row of it.
    /// </summary>
    public interface IEntity
    {
    }
}

namespace Nordabex.Database.Base
{
}

namespace Nordabex.LocalJson
{
}
