using System;
using System.Linq;

namespace JalmeMex
{
    /// <summary>
    /// Allows for access to the HorizontalAlignment property of a tag and provides the support
    /// functions for conversion from a string to an enumerated value.
    /// </summary>
    public static class HorizontalAlignments
    {
        /// <summary>
        /// These enumerated values are the three possible values that the horizontal-alignment
        /// string can have.  
        /// </summary>
        public enum Values
        {
            Left = 0, Center = 1, Right = 2
        }

        /// <summary>
        /// Accepts a string and checks whether it matches the given horizontal alignment
        /// (without its surrounding braces, case-insensitive).
        /// </summary>
        /// <param name="alignment">The horizontal alignment to compare against the data.</param>
        /// <param name="data">The string to compare.</param>
        /// <returns>True-false as to whether the data matches the given alignment.</returns>
        public static bool IsHorizontalAlignment(HorizontalAlignments.Values alignment, string data)
        {
            string strCode = ToChyTVRawDataString(alignment);
            // Strips the surrounding braces, so "{JC}" is compared as "JC".
            strCode = strCode.Substring(1, strCode.Length - 2);
            // Both sides are upper-cased, so "jc" matches Center; a null data throws.
            return data.ToUpper().Equals(strCode.ToUpper());
        }

        /// <summary>
        /// Accepts a string and tries to find a matching HorizontalAlignments value.
        /// If no match exists, HorizontalAlignments.Values.Left is returned.
        /// </summary>
        /// <param name="data">The string to match.</param>
        /// <returns>The matching horizontal alignment.</returns>
        public static HorizontalAlignments.Values Parse(string data)
        {
            if (IsHorizontalAlignment(Values.Left, data))
                return Values.Left;
            if (IsHorizontalAlignment(Values.Center, data))
                return Values.Center;
            if (IsHorizontalAlignment(Values.Right, data))
                return Values.Right;
            // Any text that matches no alignment, including an empty string, falls back to Left.
            return Values.Left;
        }

        /// <summary>
        /// Accepts a values enum and outputs the corresponding uppercase string for
        /// valid .CTV file output.
        /// </summary>
        /// <param name="alignment">The horizontal alignment to be turned into a CTV-ready string.</param>
        /// <returns>A ChyTV API formatted string that should be correctly parsed by ChyTV.</returns>
        public static string ToChyTVRawDataString(HorizontalAlignments.Values alignment)
        {
            switch (alignment)
            {
                case Values.Left: return "{JL}";
                case Values.Center: return "{JC}";
                case Values.Right: return "{JR}";
                // Out-of-range enum values are written as left alignment so the output is always a
                // valid code.
                default: return "{JL}";
            }
        }

        /// <summary>
        /// Accepts a HorizontalAlignments.Values enum and outputs a user-friendly
        /// string identifying the horizontal alignment of the text.
        /// </summary>
        /// <param name="alignment">The horizontal alignment enum to convert into a friendly string.</param>
        /// <returns>A friendly string.</returns>
        public static string ToString(HorizontalAlignments.Values alignment)
        {
            switch (alignment)
            {
                case Values.Left: return "Left";
                case Values.Center: return "Center";
                case Values.Right: return "Right";
                default: return "Unknown";
            }
        }
    }
}
