using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace RalraTro.Utils
{
	#region String Manipulation Functions
	public class Strings
    {
		/// <summary>
		/// 
		/// </summary>
		/// <param name="val1"></param>
		/// <param name="val2"></param>
		/// <param name="separator"></param>
		/// <returns></returns>
		public static string AppendValue(object val1, object val2, string separator)
		{
			try
			{
				// An empty val1 returns val2 alone, with no separator. An empty val2 still gets a
				// separator, so ("a", "", ";") gives "a;".
				if (val1 == null || Convert.ToString(val1) == "")
					return Convert.ToString(val2);
				else
					return Convert.ToString(val1) + separator + Convert.ToString(val2);
			}
			catch
			{
				return "";
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
        public static string[] ParseCSV(string text)
		{
			// Fields are separated by ';' and may be wrapped in double or single quotes, which can
			// contain ';'. Only spaces and double quotes are trimmed off.
			Regex matchRegex = new Regex(@"^([""][^""]*[""]|['][^']*[']|[^;]*)");
			char[] trimChars = { ' ', '"' };

			StringBuilder sourceTextBuilder = new StringBuilder(text);
			List<string> list = new List<string>();
			while (sourceTextBuilder.Length > 0)
			{
				Match match = matchRegex.Match(sourceTextBuilder.ToString());
				if (match.Success)
				{
					// Remove match string from the source text
					sourceTextBuilder.Remove(0, match.Length);

					// Add item to list
					list.Add(match.Value.Trim(trimChars));
				}
				else
				{
					// Failed to match ... this should not happen unless improperly CSV-formatted data input
					throw new Exception("Failed to parse line");
				}

				// Remove leading separator
				if (sourceTextBuilder.Length > 0)
				{
					// Anything but ';' after a field, such as text after a closing quote, throws.
					// A trailing ';' adds a final empty field, so "a;" gives ["a", ""].
					if (sourceTextBuilder[0] == ';')
					{
						sourceTextBuilder.Remove(0, 1);
						if (sourceTextBuilder.Length == 0)
							list.Add("");
					}
					else
						throw new Exception("Failed to parse line");
				}
			}
			return list.ToArray();
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="Count"></param>
		/// <param name="Char"></param>
		/// <param name="Init"></param>
		/// <returns></returns>
        public static string StringFill(int Count, char Char, string Init)
		{
			string sReturn = "";
				
			try 
			{
				StringBuilder AnString = new StringBuilder(Count);
				AnString.Append(Init);
				// Pads on the right: (5, '0', "12") gives "12000". An Init longer than Count is
				// kept whole.
				if (Count > Init.Length)
					AnString.Append(Char, Count - Init.Length);
				sReturn = AnString.ToString();
			}
			catch (Exception) 
			{
			}
			return sReturn;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="org"></param>
		/// <param name="delimiterLeft"></param>
		/// <param name="delimiterRight"></param>
		/// <returns></returns>
        public static string StringRemovePartString(string org, string delimiterLeft, string delimiterRight)
		{
			string sResult = org;

			try
			{
				int iMsgPos = org.IndexOf(delimiterLeft);
				// The right delimiter is searched from the left one, and the cut ends one char
				// past its start: ("a[b]c", "[", "]") gives "ac". A missing left delimiter throws
				// and returns org.
				int iMsgEndPos = org.IndexOf(delimiterRight, iMsgPos);
				if (iMsgEndPos > iMsgPos)
				{
					sResult = org.Substring(0, iMsgPos) + org.Substring(iMsgEndPos + 1);				
				}


				return sResult;
			}
			catch
			{
				return org;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="s"></param>
		/// <param name="iChars"></param>
		/// <returns></returns>
        public static string StringTruncate(string s, int iChars)
		{
			// A null s or a negative iChars throws.
			if (s.Length > iChars)
				return s.Substring(0, iChars);		
			else
				return s;
		}
	}
	#endregion
}
