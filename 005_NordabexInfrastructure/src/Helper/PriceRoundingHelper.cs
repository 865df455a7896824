/*
 * Rounds a price up, down or to the nearest step, depending on priceRoundingType 1, 2 or 3.
 * priceRoundingMethod 0 uses quarter steps and any other value uses whole units. A null argument
 * falls back to ConfigProvider, and any other type returns the price after only the 12-place
 * rounding.
 */
using Nordabex.Infrastructure.Configprovider;
using System;

namespace Nordabex.Infrastructure.Helper
{
    public static class PriceRoundingHelper
    {
        public static double Round(double price, int? priceRoundingType = null, int? priceRoundingMethod = null)
        {
            // Rounding to 12 places first removes binary noise such as 2.2500000000000004, which
            // would otherwise push Ceiling up a whole step.
            price =   Math.Round(price, 12);
            if (priceRoundingType == null)
            {
                priceRoundingType = ConfigProvider.PriceRoundingType;
            }
            if (priceRoundingMethod == null)
            {
                priceRoundingMethod = ConfigProvider.PriceRoundingMethod;
            }

            double result = price;

            switch (priceRoundingType)
            {
                case 1:
                    if (priceRoundingMethod == 0)
                    {
                        // Quarter steps: 10.10 × 4 = 40.4, ceiling 41, divided by 4 gives 10.25.
                        result = Math.Ceiling(price * 4) / 4;
                    }
                    else
                    {
                        result = Math.Ceiling(price); ;
                    }
                    break;
                case 2:
                    if (priceRoundingMethod == 0)
                    {
                        result = Math.Floor(price * 4) / 4;
                    }
                    else
                    {
                        result = Math.Floor(price); ;
                    }
                    break;
                case 3:
                    if (priceRoundingMethod == 0)
                    {
                        // Midpoints go away from zero: 10.125 × 4 = 40.5 rounds to 41, giving
                        // 10.25.
                        result = Math.Round(price * 4, MidpointRounding.AwayFromZero) / 4;
                    }
                    // The part above the floor, so a negative price rounds to its nearest too.
                    else if(((decimal)price - (decimal)Math.Floor(price)) < 0.5M)
                    {
                        result = Math.Floor(price);
                    }
                    else
                    {
                        result = Math.Ceiling(price); ;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Uses Math.Round's default to-even midpoint rule, so 2.5 at 0 places gives 2.
        /// </summary>
        public static double RoundUpDecimal(double input, int places)
        {
            return Math.Round(input, places);
        }
    }
}
