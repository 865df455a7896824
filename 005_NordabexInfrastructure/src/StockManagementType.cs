/*
 * Lists stock management modes; Disabled is zero, so unset values mean Disabled.
 */
namespace Nordabex.Infrastructure
{
    public enum StockManagementType
    {
        Disabled = 0,
        FIFO = 1,
        LIFO = 2,
        Product = 3
    }
}
