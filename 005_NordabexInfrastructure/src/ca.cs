// The string accessor that AppHit, AppLog and the helpers call (ba.ca.X()); each value follows from its caller.
namespace ba
{
    public static class ca
    {
        // Shared: empty string; "-" is the separator before milliseconds, the text of an unset date or time and the no-VAT label.
        public static string e() { return ""; }
        public static string a() { return "-"; }

        // AppHit and AppLog: culture, folders under the app folder, file name with 6 date parts, extension, field separator.
        public static string f() { return "en-US"; }
        public static string Bg() { return @"\AppHit\"; }
        public static string Bk() { return @"\AppLog\"; }
        public static string BH() { return "{0:0000}{1:00}{2:00}_{3:00}{4:00}{5:00}"; }
        public static string BJ() { return ".log"; }
        public static string Bh() { return "|"; }
        public static string BK() { return "apphit.ops"; }
        public static string BI() { return @"\Uploader.exe"; }
        public static string Bi() { return "-file "; }
        public static string Bj() { return " -newhash"; }
        public static string BL() { return "Heartbeat"; }
        public static string Bl() { return "CheckConnection"; }
        public static string BM() { return "GetNotification"; }
        public static string Bm() { return "ExportLog: "; }

        // SoundAlertHelper, EventLogHelper, ImageHelper.
        public static string Q() { return @"\Sound\"; }
        public static string BN() { return "alert.wav"; }
        public static string Bn() { return "SoundAlertHelper"; }
        public static string y() { return "Nordabex"; }
        public static string aq() { return "bitmap"; }

        // FileHelper: size suffixes and format.
        public static string z() { return "B"; }
        public static string aA() { return "KB"; }
        public static string aa() { return "MB"; }
        public static string aB() { return "GB"; }
        public static string ab() { return "TB"; }
        public static string aC() { return "PB"; }
        public static string Z() { return "{0:n1} {1}"; }

        // PackageHelper: package names.
        public static string aR() { return "MiniPOS"; }
        public static string ar() { return "StandardPOS"; }
        public static string aS() { return "ProPOS"; }
        public static string @as() { return "StandardStock"; }
        public static string aT() { return "ProStock"; }
        public static string at() { return "ProPOS+ProStock"; }
        public static string aU() { return "Restaurant"; }
        public static string au() { return "POS"; }

        // VatHelper labels, PagingHelper first/last links, QRCodeCreator logos (small blank images).
        public static string aX() { return "VAT Included"; }
        public static string ax() { return "VAT Excluded"; }
        public static string aV() { return "First"; }
        public static string av() { return "Last"; }
        public static string aW() { return "iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAIAAADYYG7QAAAANUlEQVR42u3OQREAAAwCIPuX1ha7PSAB6TMREhISEhISEhISEhISEhISEhISEhISEhISErozgGLmhwmEpasAAAAASUVORK5CYII="; }
        public static string aw() { return "iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAIAAADYYG7QAAAANUlEQVR42u3OQREAAAwCIPuX1ha7PSAB6TMREhISEhISEhISEhISEhISEhISEhISEhISErozgGLmhwmEpasAAAAASUVORK5CYII="; }

        // FormatHelper.BillId: plain format, document types, pattern tokens; {5}{NO} is a running number padded to 5 digits.
        public static string ac() { return "{0:000000}"; }
        public static string aD() { return "Receipt"; }
        public static string ad() { return "TaxInvoice"; }
        public static string aE() { return "DeliveryInvoice"; }
        public static string O() { return "0"; }
        public static string ae() { return "{}"; }
        public static string aF() { return @"\{\d+\}\{NO\}"; }
        public static string af() { return "{YY}"; }
        public static string aG() { return "{DD}"; }
        public static string ag() { return "{MM}"; }
        public static string aH() { return "{NO}"; }

        // FormatHelper: money, date, time and quantity formats; the year text of an unset date.
        public static string ah() { return "{0:#,##0.00}"; }
        public static string aI() { return "{0:#,##0}"; }
        public static string q() { return "{0} {1} {2}"; }
        public static string ao() { return "1"; }
        public static string aP() { return "{0:00}:{1:00}:{2:00}"; }
        public static string ap() { return "#,##0"; }
        public static string aQ() { return "#,##0.00"; }

        // FormatHelper.DateString: keys of the short month names in FormatHelper.resources.
        public static string ai() { return "ShortMonth1"; }
        public static string aJ() { return "ShortMonth2"; }
        public static string aj() { return "ShortMonth3"; }
        public static string aK() { return "ShortMonth4"; }
        public static string ak() { return "ShortMonth5"; }
        public static string aL() { return "ShortMonth6"; }
        public static string al() { return "ShortMonth7"; }
        public static string aM() { return "ShortMonth8"; }
        public static string am() { return "ShortMonth9"; }
        public static string aN() { return "ShortMonth10"; }
        public static string an() { return "ShortMonth11"; }
        public static string aO() { return "ShortMonth12"; }

        // FormatHelper.GetMonthFullName: keys of the full month names in FormatHelper.resources.
        public static string s() { return "Month1"; }
        public static string T() { return "Month2"; }
        public static string t() { return "Month3"; }
        public static string U() { return "Month4"; }
        public static string u() { return "Month5"; }
        public static string V() { return "Month6"; }
        public static string v() { return "Month7"; }
        public static string W() { return "Month8"; }
        public static string w() { return "Month9"; }
        public static string X() { return "Month10"; }
        public static string x() { return "Month11"; }
        public static string Y() { return "Month12"; }
    }
}
