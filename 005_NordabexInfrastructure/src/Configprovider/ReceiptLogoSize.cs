/*
 * Lists three receipt logo sizes; L is zero, so unset values mean L.
 */
namespace Nordabex.Infrastructure.Configprovider
{
    public enum ReceiptLogoSize
    {
        L = 0,
        M = 1,
        S = 2
    }
}
