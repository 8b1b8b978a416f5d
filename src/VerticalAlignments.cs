/*
 * Maps the vertical alignments to their brace forms in tag text and back: Middle is {VC}, Bottom
 * is {VB}, and Top has no form.
 */
#region VerticalAlignments

using System;

namespace JalmeMex
{
	/// <summary>
	/// Holds the vertical text alignments.
	/// </summary>
	public static class VerticalAlignments
	{
		#region Class Flags

		public enum Values
		{
			Top = 0,
			
			Middle = 1,
			
			Bottom = 2

		}

		#endregion

		#region Class Methods of VerticalAlignments

		/// <summary>
		/// Strips the outer braces from the raw form and compares case-insensitively, so Middle
		/// matches "vc". Null data throws.
		/// </summary>
		public static bool IsVerticalAlignment(Values alignment, string data)
		{
			string str = ToChyTVRawDataString(alignment);
			if (str.Length > 0)
			{
				str = str.Substring(1, str.Length - 2);
			}
			return data.ToUpper().Equals(str.ToUpper());
		}
		
		/// <summary>
		/// Checks Top, then Middle; any other text, including VB, gives Top.
		/// </summary>
		public static Values Parse(string data)
		{
			if(IsVerticalAlignment(Values.Top, data))
			{
				return Values.Top;
			}
			if(IsVerticalAlignment(Values.Middle, data))
			{
				return Values.Middle;
			}

			return Values.Top;
		}

		public static string ToChyTVRawDataString(Values alignment) {
			switch (alignment) {
				case Values.Top:
					return "";

				case Values.Middle:
					return "{VC}";

				case Values.Bottom:
					return "{VB}";

				default:
				    return "";

			}
		}

		/// <summary>
		/// Bottom has no case here and returns "Unknown".
		/// </summary>
		public static string ToString(Values alignment) {
			switch (alignment) {
			    case Values.Top:
				    return "Top";

				case Values.Middle:
					return "Middle";

				default:
					return "Unknown";

			}
		}

		#endregion

	}
}

#endregion
