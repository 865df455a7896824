/*
 * Maps ConfigProvider.Package to a display name. Each PackageType listed in the switch has its own
 * string, and any other value falls to the default string.
 */
using Nordabex.Infrastructure.Configprovider;



namespace Nordabex.Infrastructure.Helper
{
    public static class PackageHelper
    {
        /// <summary>
        /// Reads the configured package on every call, so a change to the setting shows up on the
        /// next call.
        /// </summary>
        public static string GetCurrentPackageName()
        {
            string result = string.Empty;
            switch (ConfigProvider.Package)
            {
                case PackageType.MiniPos: result = ba.ca.aR(); break;
                case PackageType.StandardPos: result = ba.ca.ar(); break;
                case PackageType.ProPos: result = ba.ca.aS(); break;
                case PackageType.StandardStock: result = ba.ca.@as(); break;
                case PackageType.ProStock: result = ba.ca.aT(); break;
                case PackageType.ProPosProStock: result = ba.ca.at(); break;
                case PackageType.Restaurant: result = ba.ca.aU(); break;
                default: result = ba.ca.au(); break;
            }

            return result;
        }
    }
}
