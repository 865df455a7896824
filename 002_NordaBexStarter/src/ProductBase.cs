/*
 * Product variant passed by name on the launched app's command line.
 */
namespace NordaBex.Starter
{
    public enum ProductBase
    {
        POS,
        Stock,
        Restaurant
    }
}
