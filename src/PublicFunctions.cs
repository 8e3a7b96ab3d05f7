/*
 * Static helpers for fixed-width text and for checking typed-in radio log fields: callsigns,
 * modes, bands, WWFF references, two-character prefixes and true/false settings. The methods share
 * no state and can be called in any order. spaceFør relies on reverseStr. The two-argument
 * checkValidWWFF builds on the one-argument form and may also read the WWFF_Logger.ValidWWFFs
 * list.
 */
using System;
using WWFF_logger;

namespace WWFF_Logger
{
    class Functions
    {
    public static string reverseStr(string st)
        {

            // Reverses the characters one by one, so "OZ1" becomes "1ZO"; spaceFør uses this to
            // take characters from the end of a string.
            char[] arr = st.ToCharArray();
            Array.Reverse(arr);
            st = new string(arr);
            return st;
        }
        public static string ToStr(int x)
        {
            return x.ToString();
        }
        public static string SpaceEfter(string st, int x) {
            // Pads the text with the spaces in this literal and then cuts it to exactly x
            // characters, so it both pads and truncates. "AB", 4 gives "AB  " and "ABCDE", 3 gives
            // "ABC". Substring throws if x is larger than st's length plus this literal's length.
            string spc = "                                                                                                                             ";
            string temp = st + spc;
            st = temp.Substring(0, x);
            return st;
        }
        public static string spaceFør(string st, int x)
        {
            string spc = "                                                                                                                             ";
            // Reversing the padded text and taking its first x characters yields its last x
            // characters, which are then reversed back into order. "AB", 4 gives "  AB". A longer
            // text keeps its tail, so "ABCDE", 3 gives "CDE". The same limit on x applies as in
            // SpaceEfter.
            string temp = reverseStr(spc + st);
            st = reverseStr(temp.Substring(0, x));
            return st;
        }
        private static bool SlashOK(string st)
        {
            return st.IndexOf('/') > -1;
        }
        public static bool checkValidCall(string st, bool slashLegal)
        {
            bool b = true;
            int FS = st.IndexOf('/');
            // When a slash is not allowed, any slash makes the call invalid before anything else
            // is checked.
            if (FS > -1 && slashLegal == false)
            {
                b = false;
                return b;
            }
            // A slash at index 2 or 3 is taken as a country prefix in front of the call and is
            // dropped: "OZ/DL1ABC/P" becomes "DL1ABC/P".
            if (FS == 2 || FS == 3)
            {
                st = st.Substring(FS + 1, st.Length - FS - 1);

            }
            FS = st.IndexOf('/');
            // Anything from the next slash on, such as "/P", is cut off, so only the base call is
            // checked.
            if (FS > -1)
            {
                st = st.Substring(0, FS);
            }
            // The shape checks below read st[0] to st[2] directly, so shorter calls must be
            // rejected first. Empty text, or a lone "OZ/", also ends here.
            if (st.Length < 4)
            {
                b = false;
                return b;
            }
            else if (char.IsDigit(st[0]))
            {
                // After a leading digit, the call needs a letter and then a digit. "2E0ABC" passes
                // because '2' is a digit, 'E' a letter and '0' a digit.
                if (char.IsLetter(st[1]) && char.IsDigit(st[2]))
                {
                    int z = 0;
                    // From index 3 on, digits may repeat. The first letter found starts the
                    // suffix, and every character after it must also be a letter. A call with no
                    // letter after index 2 leaves the loop and falls through to false.
                    for (z = 3; z < st.Length; z++)
                    {
                        if (char.IsDigit(st[z]))
                        {
                            continue;
                        }
                        else if (char.IsLetter(st[z]))
                        {
                            for (int i2 = z; i2 < st.Length; i2++)
                            {
                                if (char.IsLetter(st[i2]) == false)
                                {
                                    b = false;
                                    return b;
                                }
                            }
                            b = true;
                            return b;
                        }
                        else

                        {
                            b = false;
                            return b;
                        }
                    }
                }
                else
                {

                    b = false;
                    return b;
                }
            }
            else if (char.IsLetter(st[0]))
            {
                // Same pattern for a call starting with a letter: "DL1ABC" passes. "G4ABC" fails
                // because its second character is a digit.
                if (char.IsLetter(st[1]) && char.IsDigit(st[2]))
                {
                    int z = 0;
                    for (z = 3; z < st.Length; z++)
                    {
                        if (char.IsDigit(st[z]))
                        {
                            continue;
                        }
                        else if (char.IsLetter(st[z]))
                        {
                            int i2 = 0;
                            for (i2 = z; i2 < st.Length; i2++)
                            {
                                if (char.IsLetter(st[i2]) == false)
                                {
                                    b = false;
                                    return b;
                                }
                            }
                            b = true;
                            return b;
                        }
                        else

                        {
                            b = false;
                            return b;
                        }
                    }
                }
            }
            b = false;
            return b;
        }
        public static bool checkValidMode(string st)
        {
            bool b = false;
            // The match is exact and case-sensitive, so "ssb" is rejected.
            switch (st)
            {
                case "SSB":
                case "CW":
                case "FM":
                case "DIGI":
                    b = true;
                    break;
            }
            return b;
        }
        public static bool checkValidBand(string st)
        {
            bool b = false;
            string tst = string.Empty;
            for (int i = 0; i < st.Length; i++)
            {
                if (char.IsDigit(st[i]))
                    tst += st[i];
            }
            // Text with no digit at all, such as "M", is rejected before the list is consulted.
            if (tst.Length == 0)
            {


                return false;
            }
            // The whole text must equal one entry exactly, uppercase unit included, so "20m" and
            // "20 M" fail.
            switch (st)
            {
                case "70CM":
                case "23CM":
                case "13CM":
                case "2M":
                case "4M":
                case "6M":
                case "10M":
                case "12M":
                case "15M":
                case "17M":
                case "20M":
                case "30M":
                case "40M":
                case "60M":
                case "80M":
                case "160M":
                    b = true;
                    break;
                default:
                    break;
            }
            return b;
        }
        public static bool checkValidWWFF(string st)
        {
            bool b = false;
            bool allDigits = true;
            // The text is split on '-' and only the first two parts are looked at.
            string[] Splitt = st.Split('-');
            if (Splitt.Length < 2)
            {
                return false;
            }
            st = Splitt[0];
            // The program part must be longer than two characters and end in "FF". The check is
            // case-sensitive, so "ozff-20" fails here; the overload below upper-cases the text
            // first.
            if (st.Length > 2 && st.Substring(st.Length - 2, 2) == "FF")
            {
                b = true;
            }
            st = Splitt[1];
            for (int i = 0; i < Splitt[1].Length; i++)
                if (!char.IsDigit(st[i]))
                {
                    allDigits = false;
                    break;
                }
            if (allDigits && b)
            {
                b = true;
            }
            else
            {
                b = false;
            }

            return b;
        }
        /// <summary>
        /// The check above, on the upper-cased text, and with checkList also the program before the
        /// dash must be in WWFF_Logger.ValidWWFFs. stRetur is the standard form: "ozff-20" gives
        /// "OZFF-0020".
        /// </summary>
        public static CheckRetur checkValidWWFF(string st, bool checkList)
        {
            CheckRetur retur = new CheckRetur();
            st = st.Trim().ToUpper();
            string[] Splitt = st.Split('-');
            retur.bolRetur = checkValidWWFF(st);
            if (retur.bolRetur && checkList)
                retur.bolRetur = WWFF_Logger.ValidWWFFs.Contains(Splitt[0]);
            if (retur.bolRetur)
                retur.stRetur = Splitt[0] + "-" + Splitt[1].PadLeft(4, '0');
            return retur;
        }
        public static bool checkValidDefPrefix(string st)
        {
            bool b = false;
            // The first two places of a call, as checkValidCall wants them: OZ, DL or 2E.
            if (st.Length == 2 && char.IsLetterOrDigit(st[0]) && char.IsLetter(st[1]))
                b = true;
            return b;
        }
        public static bool checkFalseTrue(string st)
        {
            // Any letter case of "true" gives true. Every other text, "1" and "yes" included,
            // gives false.
            return st.ToUpper() == "TRUE";
        }
    }
}
