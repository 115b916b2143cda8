/*
 * Spells a decimal amount in upper-case Greek words. GetVerbal splits the amount into euros and
 * cents, and Words breaks the euros into millions, thousands and a remainder. Below1000 and Unit
 * then spell each group below a thousand, using the feminine forms for the thousands count.
 */
using System;

namespace QUALATRA.Core.MATH
{
    /// <summary>
    /// An amount in Greek words, as printed on receipts ("ολογράφως"): euros, then cents,
    /// e.g. 1234.50 gives "ΧΙΛΙΑ ΔΙΑΚΟΣΙΑ ΤΡΙΑΝΤΑ ΤΕΣΣΕΡΑ ΕΥΡΩ ΚΑΙ ΠΕΝΗΝΤΑ ΛΕΠΤΑ".
    /// </summary>
    public class Olografos
    {
        private static readonly string[] Units = { "", "ΕΝΑ", "ΔΥΟ", "ΤΡΙΑ", "ΤΕΣΣΕΡΑ", "ΠΕΝΤΕ", "ΕΞΙ", "ΕΠΤΑ", "ΟΚΤΩ", "ΕΝΝΕΑ",
            "ΔΕΚΑ", "ΕΝΤΕΚΑ", "ΔΩΔΕΚΑ", "ΔΕΚΑΤΡΙΑ", "ΔΕΚΑΤΕΣΣΕΡΑ", "ΔΕΚΑΠΕΝΤΕ", "ΔΕΚΑΕΞΙ", "ΔΕΚΑΕΠΤΑ", "ΔΕΚΑΟΚΤΩ", "ΔΕΚΑΕΝΝΕΑ" };
        /// <summary>
        /// Entries 0 and 1 stay empty because values below 20 are taken whole from Units.
        /// </summary>
        private static readonly string[] Tens = { "", "", "ΕΙΚΟΣΙ", "ΤΡΙΑΝΤΑ", "ΣΑΡΑΝΤΑ", "ΠΕΝΗΝΤΑ", "ΕΞΗΝΤΑ", "ΕΒΔΟΜΗΝΤΑ", "ΟΓΔΟΝΤΑ", "ΕΝΕΝΗΝΤΑ" };
        private static readonly string[] Hundreds = { "", "ΕΚΑΤΟ", "ΔΙΑΚΟΣΙ", "ΤΡΙΑΚΟΣΙ", "ΤΕΤΡΑΚΟΣΙ", "ΠΕΝΤΑΚΟΣΙ", "ΕΞΑΚΟΣΙ", "ΕΠΤΑΚΟΣΙ", "ΟΚΤΑΚΟΣΙ", "ΕΝΝΙΑΚΟΣΙ" };

        public static string GetVerbal(decimal amount)
        {
            string sign = amount < 0 ? "ΜΕΙΟΝ " : "";
            // Math.Round on a decimal rounds halves to even by default, so 0.125 becomes 0.12;
            // after rounding, the cents cast below is exact.
            amount = Math.Round(Math.Abs(amount), 2);
            long euros = (long)Math.Floor(amount);
            int cents = (int)((amount - euros) * 100);

            string ret = sign + (euros == 0 ? "ΜΗΔΕΝ" : Words(euros)) + " ΕΥΡΩ";
            if (cents > 0)
                ret += " ΚΑΙ " + Below1000(cents, false) + (cents == 1 ? " ΛΕΠΤΟ" : " ΛΕΠΤΑ");
            return ret;
        }

        private static string Words(long n)
        {
            string ret = "";
            // Millions recurse through Words, so 2001000 gives "ΔΥΟ ΕΚΑΤΟΜΜΥΡΙΑ ΧΙΛΙΑ". Each part
            // adds a trailing space, which the final Trim removes.
            long millions = n / 1000000, thousands = (n / 1000) % 1000, rest = n % 1000;
            if (millions > 0)
                ret += (millions == 1 ? "ΕΝΑ ΕΚΑΤΟΜΜΥΡΙΟ" : Words(millions) + " ΕΚΑΤΟΜΜΥΡΙΑ") + " ";
            if (thousands == 1)
                ret += "ΧΙΛΙΑ ";
            else if (thousands > 1)
                ret += Below1000((int)thousands, true) + " ΧΙΛΙΑΔΕΣ ";
            if (rest > 0)
                ret += Below1000((int)rest, false);
            return ret.Trim();
        }

        // Thousands are counted in the feminine (ΜΙΑ, ΤΡΕΙΣ, ΤΕΣΣΕΡΙΣ, ΔΙΑΚΟΣΙΕΣ ΧΙΛΙΑΔΕΣ), euros and
        // cents in the neuter.
        private static string Below1000(int n, bool feminine)
        {
            string ret = "";
            int h = n / 100, r = n % 100;
            // One hundred alone is ΕΚΑΤΟ, and before further digits it is ΕΚΑΤΟΝ. Higher hundreds
            // append ΕΣ or Α to the Hundreds stem, so 200 in the feminine gives ΔΙΑΚΟΣΙΕΣ.
            if (h == 1)
                ret = r == 0 ? "ΕΚΑΤΟ" : "ΕΚΑΤΟΝ";
            else if (h > 1)
                ret = Hundreds[h] + (feminine ? "ΕΣ" : "Α");
            // An r of 0 hits the empty Units entry, so nothing is appended; 34 gives Tens[3]
            // followed by Unit(4).
            string below100 = r < 20 ? Unit(r, feminine) : (Tens[r / 10] + (r % 10 > 0 ? " " + Unit(r % 10, feminine) : ""));
            if (below100.Length > 0)
                ret += (ret.Length > 0 ? " " : "") + below100;
            return ret;
        }

        private static string Unit(int n, bool feminine)
        {
            if (feminine)
            {
                if (n == 1) return "ΜΙΑ";
                if (n == 3) return "ΤΡΕΙΣ";
                if (n == 4) return "ΤΕΣΣΕΡΙΣ";
                if (n == 13) return "ΔΕΚΑΤΡΕΙΣ";
                if (n == 14) return "ΔΕΚΑΤΕΣΣΕΡΙΣ";
            }
            return Units[n];
        }
    }
}
