/*
 * Formats a byte count with a size suffix by dividing by 1024 for as long as the rounded quotient
 * is at least one.
 */
using System;
using System.IO.Compression;

namespace Nordabex.Infrastructure.Helper
{
    public static class FileHelper
    {
        static readonly string[] suffixes = { ba.ca.z(), ba.ca.aA(), ba.ca.aa(), ba.ca.aB(), ba.ca.ab(), ba.ca.aC() };
        public static string FormatSize(long bytes)
        {
            int counter = 0;
            decimal number = bytes;
            // Example: 1000 bytes gives 1000/1024 ≈ 0.98, which rounds to 1, so the value becomes
            // about 0.98 with the suffix at index 1.
            while (Math.Round(number / 1024) >= 1)
            {
                number = number / 1024;
                counter += 1;
            }

            return string.Format(ba.ca.Z(), number, suffixes[counter]);
        }
    }
}
