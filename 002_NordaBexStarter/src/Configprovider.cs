/*
 * Static settings shared across the starter; Program replaces the pipe name with a random one
 * before launching.
 */
using NordaBex.Starter.Root;

namespace NordaBex.Starter
{
    public static class Configprovider
    {
        public static string UpdateUrl = "";
        public static string UpdateToVersion = string.Empty;
        static public string PipName = "nordabex";       
        static public ProductBase ProductBase = ProductBase.Stock;

    }
}
