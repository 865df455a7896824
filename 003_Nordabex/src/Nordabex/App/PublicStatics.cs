/*
 * Holds the message for when the main browser cannot start.
 */
namespace Nordabex.App
{
    public static class PublicStatics
    {
        public const string MainBrowserError = "The main browser could not be started.";
    }
}
