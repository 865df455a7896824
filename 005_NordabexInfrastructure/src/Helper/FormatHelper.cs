/*
 * Extension methods that format bill numbers, money, dates, times and quantities for display.
 * Patterns and the decimal and date modes come from ConfigProvider, and month names come from the
 * static resources dictionary. That dictionary must be assigned before DateString, FullDateString
 * or GetMonthFullName run, otherwise those lookups throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nordabex.Infrastructure.Configprovider;

namespace Nordabex.Infrastructure.Helper
{
    public static class FormatHelper
    {
        /// <summary>
        /// Month-name lookup table set by the caller. An absent key throws KeyNotFoundException
        /// inside the date methods.
        /// </summary>
        public static Dictionary<string, string> resources { get; set; }
        public static string BillId(this int billId)
        {
            return string.Format(ba.ca.ac(), billId);
        }

        /// <summary>
        /// Chooses an id pattern by document type, falling back to the receipt pattern for any
        /// unrecognised type. Any exception inside, such as a bad pattern, yields the plain bill-id
        /// format.
        /// </summary>
        public static string BillId(this int billId, string type, DateTime date)
        {
            try
            {
                string pattern;
                if (type == ba.ca.aD()) { pattern = ConfigProvider.ReceiptIdPattern; }
                else if (type == ba.ca.ad()) { pattern = ConfigProvider.TaxInvoiceIdPattern; }
                else if (type == ba.ca.aE()) { pattern = ConfigProvider.DeliveryInvoiceIdPattern; }
                else { pattern = ConfigProvider.ReceiptIdPattern; }

                string result = pattern;
                // When the configured pattern equals this value, the plain numbering is used
                // instead.
                if (result == ba.ca.e()) return string.Format(ba.ca.ac(), billId);

                // Takes the last two digits of a four-digit year. Years below 1000 make Substring
                // throw, which lands in the catch and gives the plain format.
                string year = date.Year.ToString().Substring(2, 2);
                // Months and days up to 9 get a prefix so that every month and day has a fixed
                // width.
                string month = date.Month <= 9 ? ba.ca.O() + date.Month.ToString() : date.Month.ToString();
                string day = date.Day <= 9 ? ba.ca.O() + date.Day.ToString() : date.Day.ToString();
                string runningNumber = billId.ToString();
                string regex = ba.ca.ae();
                string runningNumberReplaceWith = ba.ca.e();

                // Only the first match of the token pattern sets the padding. The token minus its
                // last four characters becomes the text to replace, and its characters from index
                // 1 up to the last six give the target width. Example: a width of 5 and billId 42
                // (two digits) append the padding string three times.
                var items = System.Text.RegularExpressions.Regex.Matches(pattern, ba.ca.aF());
                if(items.Count > 0)
                {
                    var fieldRunning = items[0].Value;
                    regex = fieldRunning.Substring(0, fieldRunning.Length - 4);
                    var number = fieldRunning.Substring(1, fieldRunning.Length - 6);
                    for (int i = runningNumber.Count(); i < int.Parse(number); i++)
                    {
                        runningNumberReplaceWith += ba.ca.O();
                    }
                }

                // The replacements run in a fixed order. The token prefix found above is replaced
                // last, either by the padding or by the defaults set above when no token matched.
                result = result.Replace(ba.ca.af(), year);
                result = result.Replace(ba.ca.aG(), day);
                result = result.Replace(ba.ca.ag(), month);
                result = result.Replace(ba.ca.aH(), runningNumber);
                result = result.Replace(regex, runningNumberReplaceWith);

                return result;
            }
            catch
            {
                return string.Format(ba.ca.ac(), billId);
            }
        }

        /// <summary>
        /// DecimalFormat 0 selects the first format string and any other value selects the second.
        /// </summary>
        public static string Money(this double price)
        {
            if (ConfigProvider.DecimalFormat == 0)
            {
                return string.Format(ba.ca.ah(), price);
            }
            return string.Format(ba.ca.aI(), price);
        }
        public static string DateString(this DateTime date)
        {
            string monthFullname = ba.ca.e();
            string day = date.Day.ToString();
            string year = date.Year.ToString();
            switch (date.Month)
            {
                case 1: monthFullname = resources[ba.ca.ai()]; break;
                case 2: monthFullname = resources[ba.ca.aJ()]; break;
                case 3: monthFullname = resources[ba.ca.aj()]; break;
                case 4: monthFullname = resources[ba.ca.aK()]; break;
                case 5: monthFullname = resources[ba.ca.ak()]; break;
                case 6: monthFullname = resources[ba.ca.aL()]; break;
                case 7: monthFullname = resources[ba.ca.al()]; break;
                case 8: monthFullname = resources[ba.ca.aM()]; break;
                case 9: monthFullname = resources[ba.ca.am()]; break;
                case 10: monthFullname = resources[ba.ca.aN()]; break;
                case 11: monthFullname = resources[ba.ca.an()]; break;
                case 12: monthFullname = resources[ba.ca.aO()]; break;
            }

            // A year equal to this sentinel returns a fixed string before any year conversion.
            if (year == ba.ca.ao())
            {
                return ba.ca.a();
            }

            // Years under 1500 get 543 added, and DateFormat 1 adds 543 again. For example, year
            // 1000 with DateFormat 1 becomes 1543 and then 2086, while year 2000 becomes 2543.
            if(date.Year < 1500)
            {
                year = (date.Year + 543).ToString();
            }

            if (ConfigProvider.DateFormat == 1)
            {
                year = (int.Parse(year) + 543).ToString();
            }

            return string.Format(ba.ca.q(), day, monthFullname, year);
        }

        /// <summary>
        /// Same year handling as DateString, but month names come from GetMonthFullName, which uses
        /// a different set of resource keys.
        /// </summary>
        public static string FullDateString(this DateTime date)
        {
            string day = date.Day.ToString();
            string year = date.Year.ToString();
            string monthFullname = FormatHelper.GetMonthFullName(date.Month);

            if (year == ba.ca.ao())
            {
                return ba.ca.a();
            }

            if (date.Year < 1500)
            {
                year = (date.Year + 543).ToString();
            }

            if (ConfigProvider.DateFormat == 1)
            {
                year = (int.Parse(year) + 543).ToString();
            }

            return string.Format(ba.ca.q(), day, monthFullname, year);
        }
        /// <summary>
        /// Month numbers outside 1–12 match no case and return an empty string.
        /// </summary>
        public static string GetMonthFullName(int monthNumber)
        {
            string monthFullname = string.Empty;
            switch (monthNumber)
            {
                case 1: monthFullname = resources[ba.ca.s()]; break;
                case 2: monthFullname = resources[ba.ca.T()]; break;
                case 3: monthFullname = resources[ba.ca.t()]; break;
                case 4: monthFullname = resources[ba.ca.U()]; break;
                case 5: monthFullname = resources[ba.ca.u()]; break;
                case 6: monthFullname = resources[ba.ca.V()]; break;
                case 7: monthFullname = resources[ba.ca.v()]; break;
                case 8: monthFullname = resources[ba.ca.W()]; break;
                case 9: monthFullname = resources[ba.ca.w()]; break;
                case 10: monthFullname = resources[ba.ca.X()]; break;
                case 11: monthFullname = resources[ba.ca.x()]; break;
                case 12: monthFullname = resources[ba.ca.Y()]; break;
            }

            return monthFullname;
        }

        /// <summary>
        /// The time string is built first, but a date in year 1 (the year of DateTime.MinValue)
        /// returns a fixed string instead.
        /// </summary>
        public static string Timestring(this DateTime date)
        {
            string strTime = string.Format(ba.ca.aP(), date.Hour, date.Minute, date.Second);
            if (date.Year == 1) return ba.ca.a();
            return strTime;
        }

        public static string Quantity(this double qty)
        {
            // Whole numbers such as 3.0 use the first format and fractional ones such as 2.5 use
            // the second.
            if(qty % 1 == 0)
            {
                return qty.ToString(ba.ca.ap());
            }
            return qty.ToString(ba.ca.aQ());
        }
        /// <summary>
        /// Round-trips the value through the fractional format string, so the result keeps only the
        /// precision that format shows. Formatting and parsing both use the current culture.
        /// </summary>
        public static double QtyFormat(double qty)
        {
            return Convert.ToDouble(qty.ToString(ba.ca.aQ()));
        }
    }
}
