/*
 * Declares POStatus; Draft, its only member, is zero, the default value.
 */
namespace Nordabex.Infrastructure.Configprovider
{
    public enum POStatus
    {
        /// <summary>
        /// ฉบับร่าง
        /// </summary>
        Draft = 0
    }
}
