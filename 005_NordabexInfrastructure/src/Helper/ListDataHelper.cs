/*
 * Thins a list by keeping only the leading share of each block of ten items, with the share taken
 * from ConfigProvider.SkipDataPercent.
 */
using System.Collections.Generic;
using Nordabex.Infrastructure.Configprovider;

namespace Nordabex.Infrastructure.Helper
{
    public static class ListDataHelper
    {
        public static List<T> Table<T>(List<T> data) where T : new()
        {
            var skipDataPercent = ConfigProvider.SkipDataPercent;
            if (skipDataPercent == 0)
            {
                // A setting of 0 returns the same list instance, not a copy.
                return data;
            }
            else
            {
                var result = new List<T>();
                var counter = 0;
                foreach (var item in data)
                {
                    // Keeps 10 − percent/10 items per block using integer division. For example,
                    // 30 keeps 7 of every 10, and 25 keeps 8.
                    if(counter < 10 - (skipDataPercent / 10))
                    {
                        result.Add(item);
                    }

                    counter++;
                    if(counter == 10)
                    {
                        counter = 0;
                    }
                }

                return result;
            }
        }
    }
}
