using System;
using System.Linq;

namespace JalmeMex
{
    /// <summary>
    /// Allows for access to the CrawlTag.Speed property and provides the support
    /// functions for conversion from a string to an enumerated value.
    /// </summary>
    public static class EffectSpeeds
    {
        /// <summary>
        /// These enumerated values are the five possible values that the speed
        /// string can have.  
        /// </summary>
        public enum Values
        {
            /// <summary>
            /// Numbered 1 to 5 so each value equals its numeric code in the file.
            /// </summary>
            Slow = 1, MediumSlow = 2, Medium = 3, MediumFast = 4, Fast = 5
        }

        /// <summary>
        /// Accepts a string and attempts to match it to one of the five possible
        /// values in the enumeration EffectSpeeds.Values.
        /// </summary>
        /// <param name="speed">The effect speed to compare against the data.</param>
        /// <param name="data">The string to find the effect speed in.</param>
        /// <returns>True-false as to whether the data matches the given effect speed.</returns>
        public static bool IsEffectSpeed(EffectSpeeds.Values speed, string data)
        {
            // Upper-casing makes letter codes case-insensitive, so "ms" matches MediumSlow; a null
            // data throws here.
            data = data.ToUpper();
            string strNumeric = ToChyTVRawDataString(speed, true);
            string strLetter = ToChyTVRawDataString(speed, false);

            // The numeric and letter codes of one speed are both accepted, for example "2" and
            // "MS".
            return data.Equals(strNumeric) || data.Equals(strLetter);
        }

        /// <summary>
        /// Accepts a string and tries to find a matching EffectSpeeds value that matches it.
        /// If no match exists, EffectSpeeds.Values.Medium is returned.
        /// </summary>
        /// <param name="data">The string to try and match against the EffectsSpeeds ToChyTV raw strings.</param>
        /// <returns>An effect-speed (EffectSpeeds.Values) enum that matches the current member value.</returns>
        public static EffectSpeeds.Values Parse(string data)
        {
            if (EffectSpeeds.IsEffectSpeed(EffectSpeeds.Values.Slow, data))
                return EffectSpeeds.Values.Slow;
            if (EffectSpeeds.IsEffectSpeed(EffectSpeeds.Values.MediumSlow, data))
                return EffectSpeeds.Values.MediumSlow;
            if (EffectSpeeds.IsEffectSpeed(EffectSpeeds.Values.Medium, data))
                return EffectSpeeds.Values.Medium;
            if (EffectSpeeds.IsEffectSpeed(EffectSpeeds.Values.MediumFast, data))
                return EffectSpeeds.Values.MediumFast;
            if (EffectSpeeds.IsEffectSpeed(EffectSpeeds.Values.Fast, data))
                return EffectSpeeds.Values.Fast;
            // Any unrecognised code, including an empty string, falls back to Medium.
            return EffectSpeeds.Values.Medium;
        }

        /// <summary>
        /// Accepts a values enum and outputs the corresponding uppercase string for
        /// valid .CTV file output.
        /// </summary>
        /// <param name="speed">The speed to be turned into a CTV-ready string.</param>
        /// <param name="numericRepresentation">Indicates whether the expected output should be the numeric 
        /// representation of the scroll speed (1-5) or the letter equivalents (S, MS, M, MF, F).</param>
        /// <returns>A ChyTV API formatted string that should be correctly parsed by ChyTV.</returns>
        public static string ToChyTVRawDataString(EffectSpeeds.Values speed, bool numericRepresentation)
        {
            switch (speed)
            {
                case EffectSpeeds.Values.Slow: return (numericRepresentation ? "1" : "S");
                case EffectSpeeds.Values.MediumSlow: return (numericRepresentation ? "2" : "MS");
                case EffectSpeeds.Values.Medium: return (numericRepresentation ? "3" : "M");
                case EffectSpeeds.Values.MediumFast: return (numericRepresentation ? "4" : "MF");
                case EffectSpeeds.Values.Fast: return (numericRepresentation ? "5" : "F");
                    // Out-of-range enum values are written as Medium so the output is always a
                    // valid code.
                    default: return (numericRepresentation ? "3" : "M");
            }
        }

        /// <summary>
        /// Accepts an EffectsSpeeds.Values enum and outputs a user-friendly
        /// string identifying the scroll speed.
        /// </summary>
        /// <param name="speed">The scroll speed enum to convert into a friendly string.</param>
        /// <returns>A friendly, simple string version of the enum.</returns>
        public static string ToString(EffectSpeeds.Values speed)
        {
            switch (speed)
            {
                case EffectSpeeds.Values.Slow: return "Slow";
                case EffectSpeeds.Values.MediumSlow: return "Medium-Slow";
                case EffectSpeeds.Values.Medium: return "Medium";
                case EffectSpeeds.Values.MediumFast: return "Medium-Fast";
                case EffectSpeeds.Values.Fast: return "Fast";
                default: return "Unknown";
            }
        }
    }
}
