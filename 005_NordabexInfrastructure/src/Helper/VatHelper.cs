/*
 * VAT helpers for three modes: NoneVat applies no VAT, VatOut adds VAT on top of the price, and
 * VatIn treats the price as already including VAT. The rate is a percentage taken from the
 * argument or from ConfigProvider.RateVat.
 */
using Nordabex.Infrastructure.Configprovider;

namespace Nordabex.Infrastructure.Helper
{
    public static class VatHelper
    {
        /// <summary>
        /// Each listed VatType maps to a fixed label, and any other value gives an empty string.
        /// </summary>
        public static string toString(VatType vat)
        {
            string result = string.Empty;
            switch (vat)
            {
                case VatType.NoneVat: result = ba.ca.a(); break;
                case VatType.VatIn: result = ba.ca.aX(); break;
                case VatType.VatOut: result = ba.ca.ax(); break;
            }
            return result;
        }

        public static double CalVat(double Price, VatType type, double? vatRate = null)
        {
            double vat = 0;
            double rateVat = 0;
            if (vatRate == null)
            {
                rateVat = ConfigProvider.RateVat;
            }
            else {
                rateVat = (double)vatRate;   
            }

            if (type == VatType.VatOut)
            {
                // Price 100 at rate 7 gives 107 − 100 = 7.
                vat = Price * (1 + rateVat / 100) - Price;
            }
            else if (type != VatType.NoneVat)
            {
                // Any type other than VatOut and NoneVat takes this branch. Price 107 at rate 7
                // gives 107 − 107/1.07 = 7.
                vat = Price - Price / (1 + rateVat / 100);
            }
            return vat;
        }
        /// <summary>
        /// VatOut divides by a fixed 1.07 instead of using the configured rate. VatIn uses the
        /// configured rate, and any other type gives 0.
        /// </summary>
        public static double CalVatForImproductProduct(double cost, VatType type)
        {
            double vat = 0;
            double rateVat = ConfigProvider.RateVat;


            if (type == VatType.VatOut)
            {
                vat = cost - cost / (1.07);
            }
            else if (type == VatType.VatIn)
            {
                vat = cost - cost / (1 + rateVat / 100);
            }

          
            return vat;
        }

        public static double RealPrice(double Price, VatType type, double? vatRate = null)
        {
            double rateVat = 0;
            double price = Price;
            if (vatRate == null)
            {
                rateVat = ConfigProvider.RateVat;
            }
            else
            {
                rateVat = (double)vatRate;
            }

            if (type == VatType.NoneVat)
            {
                price = Price;
            }
            else if (type == VatType.VatIn)
            {
                // The net price for VatIn: 107 minus 7 of VAT leaves 100. Other types return the
                // price unchanged.
                price = Price - CalVat(Price, type: type, vatRate: vatRate);
            }
            else if (type == VatType.VatOut)
            {
                price = Price;
            }

            return price;

        }

        /// <summary>
        /// VatOut adds the VAT on top; for VatIn the extracted VAT is added back, giving Price.
        /// </summary>
        public static double PriceWithVat(double Price, VatType type)
        {
            if (type == VatType.VatOut)
            {
                return VatHelper.RealPrice(Price, type) + VatHelper.CalVat(Price, type);
            }
            else
            {
                // For NoneVat CalVat gives 0, so Price comes back unchanged. Both branches always
                // use the configured rate.
                return VatHelper.RealPrice(Price, type) + VatHelper.CalVat(Price, type);
            }
        }
    }
}
