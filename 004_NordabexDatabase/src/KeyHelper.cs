using System;

namespace Nordabex.Database
{
    public static class KeyHelper
    {
        public static class Generator
        {
            /// <summary>
            /// A new key that no other call returns (32 hex digits).
            /// </summary>
            public static string NewKey()
            {
                return Guid.NewGuid().ToString("N");
            }
        }
    }
}
