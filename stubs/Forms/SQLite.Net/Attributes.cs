// Stands in for SQLite.Net.Attributes (PrimaryKey, AutoIncrement, Ignore): sqlite-net's own
// attributes under SQLite.Net's names, so sqlite-net's mapping reads them.
namespace SQLite.Net.Attributes
{
    public class PrimaryKeyAttribute : SQLite.PrimaryKeyAttribute
    {
    }

    public class AutoIncrementAttribute : SQLite.AutoIncrementAttribute
    {
    }

    public class IgnoreAttribute : SQLite.IgnoreAttribute
    {
    }
}
