namespace Nordabex.App
{
    /// <summary>
    /// Values of ConfigProvider.Status, which is a string.
    /// </summary>
    public static class StartType
    {
        public const string Posterminal = "Posterminal";
    }
}
