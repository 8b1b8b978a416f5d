/*
 * Maps each ClockFormats.Values code to a .NET custom date and time format string and applies that
 * pattern to a DateTime. GetFormatString is a switch from code to pattern. ToString passes the
 * pattern to DateTime.ToString, so the output follows the current culture's separators, month and
 * weekday names and AM/PM designators. Any value not listed in the switch, such as one cast from
 * an arbitrary integer, falls back to the same pattern as _0.
 */
using System;

namespace JalmeMex
{
    /// <summary>
    /// @"Reference: http://msdn.microsoft.com/en-us/library/8kb3ddd4(VS.71).aspx#Y1294#Y1294"
    /// </summary>
    public static class ClockFormats
    {
        /// <summary>
        /// @"Reference: http://msdn.microsoft.com/en-us/library/8kb3ddd4(VS.71).aspx#Y1294#Y1294"
        /// </summary>
        public enum Values
        {
            /// <summary>
            /// Codes _0 to _3 are time-only patterns with a 12-hour hour: with and without seconds,
            /// and with and without the "tt" designator.
            /// </summary>
            _0 = 0,
            _1 = 1,
            _2 = 2,
            _3 = 3,

            /// <summary>
            /// Codes _10 to _13 put the numeric date "M/d/yyyy" in front of the _0 to _3 times.
            /// Codes _14 to _16 are date-only, with no year, a two-digit year or a four-digit year.
            /// </summary>
            _10 = 10,
            _11 = 11,
            _12 = 12,
            _13 = 13,
            _14 = 14,
            _15 = 15,
            _16 = 16,

            /// <summary>
            /// Codes _20 to _29 use the full weekday and month names, with 12-hour times up to _23
            /// and the date alone after that. Codes _30 to _33 repeat _0 to _3 with the 24-hour
            /// "H".
            /// </summary>
            _20 = 20,
            _21 = 21,
            _22 = 22,
            _23 = 23,
            _24 = 24,
            _25 = 25,
            _26 = 26,
            _27 = 27,
            _28 = 28,
            _29 = 29,
            _30 = 30,
            _31 = 31,
            _32 = 32,
            _33 = 33, 

            /// <summary>
            /// Codes _40 to _43 and _50 to _53 repeat _10 to _13 and _20 to _23 with the 24-hour
            /// hour.
            /// </summary>
            _40 = 40,
            _41 = 41,
            _42 = 42,
            _43 = 43,

            _50 = 50,
            _51 = 51,
            _52 = 52,
            _53 = 53,

            /// <summary>
            /// Codes _60 to _70 are day-first and year-first numeric dates with a time; _67 and _69
            /// separate the time parts with literal commas.
            /// </summary>
            _60 = 60,
            _61 = 61,
            _62 = 62,
            _63 = 63,
            _64 = 64,
            _65 = 65,
            _66 = 66,
            _67 = 67,
            _68 = 68,
            _69 = 69,
            _70 = 70,

            _140 = 140,

            _150 = 150,

            /// <summary>
            /// Codes _161 to _167, _169 and _170 are the date parts of _61 to _67, _69 and _70;
            /// _168 is the comma-separated time part of _67.
            /// </summary>
            _161 = 161,
            _162 = 162,
            _163 = 163,
            _164 = 164,
            _165 = 165,
            _166 = 166,
            _167 = 167,
            _168 = 168,
            _169 = 169,
            _170 = 170,

            /// <summary>
            /// Codes _200 to _209 are day-first forms using dots and abbreviated or full names.
            /// </summary>
            _200 = 200,
            _201 = 201,
            _202 = 202,
            _203 = 203,
            _204 = 204,
            _205 = 205,
            _206 = 206,
            _207 = 207,
            _208 = 208,
            _209 = 209,
        };


        /// <summary>
        /// @"Reference: http://msdn.microsoft.com/en-us/library/8kb3ddd4(VS.71).aspx#Y1294#Y1294"
        /// </summary>
        public static string GetFormatString(Values format)
        {
            // In these patterns "h" is a 12-hour hour and "H" a 24-hour hour, both without a
            // leading zero; "mm" and "ss" are always two digits, and "tt" is the designator. At
            // 14:05:09, _0 gives "2:05:09", _2 gives "2:05:09 PM" under an English culture, and
            // _30 gives "14:05:09".
            switch (format)
            {
                case Values._0:
                    {
                        return "h:mm:ss";
                    }
                case Values._1:
                    {
                        return "h:mm";
                    }
                case Values._2:
                    {
                        return "h:mm:ss tt";
                    }
                case Values._3:
                    {
                        return "h:mm tt";
                    }
                // "/" and ":" in a custom pattern are replaced by the current culture's date and
                // time separators, so these outputs are not always slash and colon.
                case Values._10:
                    {
                        return "M/d/yyyy h:mm:ss";
                    }
                case Values._11:
                    {
                        return "M/d/yyyy h:mm";
                    }
                case Values._12:
                    {
                        return "M/d/yyyy h:mm:ss tt";
                    }
                case Values._13:
                    {
                        return "M/d/yyyy h:mm tt";
                    }
                case Values._14:
                    {
                        return "M/d";
                    }
                case Values._15:
                    {
                        return "M/d/yy";
                    }
                case Values._16:
                    {
                        return "M/d/yyyy";
                    }
                case Values._20:
                    {
                        return "dddd, MMMM d, yyyy h:mm:ss";
                    }
                case Values._21:
                    {
                        return "dddd, MMMM d, yyyy h:mm";
                    }
                case Values._22:
                    {
                        return "dddd, MMMM d, yyyy h:mm:ss tt";
                    }
                case Values._23:
                    {
                        return "dddd, MMMM d, yyyy h:mm tt";
                    }
                case Values._24:
                    {
                        return "dddd, MMMM d";
                    }
                case Values._25:
                    {
                        return "dddd, MMMM d, yy";
                    }
                case Values._26:
                    {
                        return "dddd, MMMM d, yyyy";
                    }
                case Values._27:
                    {
                        return "MMMM d";
                    }
                case Values._28:
                    {
                        return "MMMM d, yy";
                    }
                case Values._29:
                    {
                        return "MMMM d, yyyy";
                    }
                case Values._30:
                    {
                        return "H:mm:ss";
                    }
                case Values._31:
                    {
                        return "H:mm";
                    }
                case Values._32:
                    {
                        return "H:mm:ss tt";
                    }
                // The 24-hour hour is combined with the designator here, so 14:05 becomes "14:05
                // PM" under an English culture.
                case Values._33:
                    {
                        return "H:mm tt";
                    }
                case Values._40:
                    {
                        return "M/d/yyyy H:mm:ss";
                    }
                case Values._41:
                    {
                        return "M/d/yyyy H:mm";
                    }
                case Values._42:
                    {
                        return "M/d/yyyy H:mm:ss tt";
                    }
                case Values._43:
                    {
                        return "M/d/yyyy H:mm tt";
                    }
                case Values._50:
                    {
                        return "dddd, MMMM d, yyyy H:mm:ss";
                    }
                case Values._51:
                    {
                        return "dddd, MMMM d, yyyy H:mm";
                    }
                case Values._52:
                    {
                        return "dddd, MMMM d, yyyy H:mm:ss tt";
                    }
                case Values._53:
                    {
                        return "dddd, MMMM d, yyyy H:mm tt";
                    }
                case Values._60:
                    {
                        return "d/M/yyyy h:mm:ss tt";
                    }
                case Values._61:
                    {
                        return "d/M/yyyy H:mm:ss";
                    }
                case Values._62:
                    {
                        return "d/M/yy H:mm:ss";
                    }
                case Values._63:
                    {
                        return "yy/M/d H:mm:ss";
                    }
                case Values._64:
                    {
                        return "d.M.yyyy H:mm:ss";
                    }
                case Values._65:
                    {
                        return "d-M-yyyy H:mm:ss";
                    }
                case Values._66:
                    {
                        return "yyyy-M-d H:mm:ss";
                    }
                case Values._67:
                    {
                        // Commas are literal in a custom pattern, so 14:05:09 comes out as
                        // "14,05,09".
                        return "M.d.yyyy H,mm,ss";
                    }
                case Values._68:
                    {
                        return "M.d.yyyy H:mm:ss";
                    }
                case Values._69:
                    {
                        return "d/M-yyyy H,mm,ss";
                    }
                case Values._70:
                    {
                        return "d-MMMM-yyyy H:mm:ss";
                    }
                // Returns the same pattern as _16.
                case Values._140:
                    {
                        return "M/d/yyyy";
                    }
                case Values._150:
                    {
                        // Writes the date twice in one string, once numeric and day-first and once
                        // with the month name.
                        return "d/M/yyyy MMMM d, yyyy";
                    }
                case Values._161:
                    {
                        return "d/M/yyyy";
                    }
                case Values._162:
                    {
                        return "d/M/yy";
                    }
                case Values._163:
                    {
                        return "yy/M/d";
                    }
                case Values._164:
                    {
                        return "d.M.yyyy";
                    }
                case Values._165:
                    {
                        return "d-M-yyyy";
                    }
                case Values._166:
                    {
                        return "yyyy-M-d";
                    }
                case Values._167:
                    {
                        return "M.d.yyyy";
                    }
                case Values._168:
                    {
                        return "H,mm,ss";
                    }
                case Values._169:
                    {
                        return "d/M-yyyy";
                    }
                case Values._170:
                    {
                        return "d-MMMM-yyyy";
                    }
                case Values._200:
                    {
                        // A dot is literal in a custom pattern, unlike "/" and ":", so these
                        // dotted forms do not change with the culture's separators.
                        return "d.M.yy";
                    }
                case Values._201:
                    {
                        return "dddd, d, MMMM yyyy";
                    }
                case Values._202:
                    {
                        // "MMM" and "ddd" are the culture's abbreviated month and weekday names;
                        // "MMMM" and "dddd" are the full names.
                        return "d. MMM yy";
                    }
                case Values._203:
                    {
                        return "d. MMM yyyy";
                    }
                case Values._204:
                    {
                        return "d. MMM. yyyy";
                    }
                case Values._205:
                    {
                        return "d. MMMM yyyy";
                    }
                case Values._206:
                    {
                        return "ddd, d. MMM yy";
                    }
                case Values._207:
                    {
                        return "ddd, d. MMMM yyyy";
                    }
                case Values._208:
                    {
                        return "d.M.yyyy H:mm";
                    }
                case Values._209:
                    {
                        return "d.M.yyyy H:mm:ss";
                    }
            }
            // Reached for any code without a case above, giving the 12-hour time with seconds, as
            // for _0.
            return "h:mm:ss";
        }

        /// <summary>
        /// Returns the formatted 'DateTime.ToString()' value based on the given
        /// ClockFormat value and the value of the DateTime instance.
        /// @"Reference: http://msdn.microsoft.com/en-us/library/8kb3ddd4(VS.71).aspx#Y1294#Y1294"
        /// </summary>
        public static string ToString(DateTime dateTime, ClockFormats.Values format)
        {
            // At 14:05:09, _31 gives "14:05" and _3 gives "2:05 PM" under an English culture,
            // since the pattern is applied with the current culture.
            return dateTime.ToString(GetFormatString(format));
        }

    } // END: public static class ClockFormats
}
