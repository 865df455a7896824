using System;

namespace Nordabex.Infrastructure.Helper
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The local time stamped on activity rows.
        /// </summary>
        public static DateTime Now { get { return DateTime.Now; } }
    }
}
