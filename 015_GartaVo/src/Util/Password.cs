using System;
using System.Security.Cryptography;
using System.Text;

namespace GartaVo.Util
{
	/// <summary>
	/// encrypt/check password
	/// </summary>
	public class Password
	{
		/// <summary>
		/// Generated passwords are 8 to 10 characters long by default.
		/// </summary>
		private static int DEFAULT_MIN_PASSWORD_LENGTH = 8; 
		private static int DEFAULT_MAX_PASSWORD_LENGTH = 10;
 
		// Define supported password characters divided into groups.
		// You can add (or remove) characters to (from) these groups.
		private static string PASSWORD_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
		private static string PASSWORD_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
		private static string PASSWORD_CHARS_NUMERIC= "23456789";
		private static string PASSWORD_CHARS_SPECIAL = "23456789";
 

		public static string EncryptPassword(string pwd)
		{
			StringBuilder sb = new StringBuilder(pwd.Length);
			try
			{
				string XOReadon = "<XOR_KEY_PLACEHOLDER>";
				// The key is repeated until it is at least as long as pwd, so every character has
				// a partner.
				while (XOReadon.Length < pwd.Length)
				{
					XOReadon += "<XOR_KEY_PLACEHOLDER>";
				}
				int XOR1, XOR2;
				Char[] cArray1 = pwd.ToCharArray();
				Char[] cArray2 = XOReadon.ToCharArray();
				for (int i = 0; i < cArray1.Length; ++i)
				{
					XOR1 = cArray2[i];
					XOR2 = cArray1[i];
					sb.Append((char)(XOR1 ^ XOR2));
				}
			}
			catch (Exception)
			{
				throw;
			}
			// The result is 32 lowercase hex characters without dashes; stored values must be
			// compared in this form. An empty pwd gives an empty string.
			return GetMD5Hash(sb.ToString()).Replace("-","").ToLower();
		}

		public static string GetMD5Hash(string TextToHash)
		{

			try
			{
				if (TextToHash == null || TextToHash.Length == 0)
				{
					return String.Empty;
				}
 
				//Create our MD5 hash object
				MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
				//Convert the input string to a byte array and compute the hash
				byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(TextToHash));

				// Return the hexadecimal string.
				return BitConverter.ToString(data);
			}
			catch (Exception)
			{
				throw;
			}
		}


		
		public static string GeneratePassword()
		{
			return GeneratePassword(DEFAULT_MIN_PASSWORD_LENGTH,
				DEFAULT_MAX_PASSWORD_LENGTH);
		}

		public static string GeneratePassword(int length) 
		{
			return GeneratePassword(length,length);
		}
 
		/// <summary>
		/// Generates a random password with a length between minLength and maxLength.
		/// </summary>
		/// <param name="minLength"></param>
		/// <param name="maxLength"></param>
		/// <returns></returns>
		public static string GeneratePassword(int minLength, int maxLength)
		{
			// Invalid bounds return null instead of throwing.
			if (minLength <= 0 || maxLength <= 0 || minLength > maxLength)
				return null;
  
			// size of groups
			char[][] charGroups = new char[][] 
			{
				PASSWORD_CHARS_LCASE.ToCharArray(),  // lower case
				PASSWORD_CHARS_UCASE.ToCharArray(),  // upper case 
				PASSWORD_CHARS_NUMERIC.ToCharArray(),  // numeric
				PASSWORD_CHARS_SPECIAL.ToCharArray()  // special
			};
 
			int[] charsLeftInGroup = new int[charGroups.Length];
  
			for (int i=0; i<charsLeftInGroup.Length; i++)
				charsLeftInGroup[i] = charGroups[i].Length;
  
			// Indexes of the groups that are not used yet
			int[] leftGroupsOrder = new int[charGroups.Length];
			for (int i=0; i<leftGroupsOrder.Length; i++)
				leftGroupsOrder[i] = i;
 
			RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider();
		
			char[] password = null;
			if (minLength < maxLength)
				password = new char[NextRandom(rnd, minLength, maxLength+1)];
			else
				password = new char[minLength];
  

			
			int nextCharIdx;
 
			int nextGroupIdx;
 
			int nextLeftGroupsOrderIdx;
 
			int lastCharIdx;
 
			int lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1; 
 
 
			// Groups are drawn without repeat in rounds of four. Each chosen group is swapped past
			// lastLeftGroupsOrderIdx, so any password of 4 or more characters holds one character
			// from every group.
			for (int i=0; i<password.Length; i++) 
			{
				// determines at which group the char will be used (random)

				if (lastLeftGroupsOrderIdx == 0)
					nextLeftGroupsOrderIdx = 0; 
				else
					nextLeftGroupsOrderIdx = NextRandom(rnd, 0, lastLeftGroupsOrderIdx);
  
				//Determine the used group with the index of unused groups
				nextGroupIdx = leftGroupsOrder[ nextLeftGroupsOrderIdx];
				
				//determines free char from group (random)
				lastCharIdx = charsLeftInGroup[ nextGroupIdx] - 1;

				// Inside a group, each used character is swapped to the end of the pool, so no
				// character repeats until the pool is used up and reset.
				if (lastCharIdx == 0)
					nextCharIdx = 0;
				else
					nextCharIdx = NextRandom(rnd, 0, lastCharIdx+1);
 
				// fill char into password
				password[i] = charGroups[nextGroupIdx][nextCharIdx];
 
				// Property of all char groups are reduced by 1 because a char is used by password.
				if (lastCharIdx == 0)
					charsLeftInGroup[nextGroupIdx] = charGroups[nextGroupIdx].Length;
				else {
					// Swap last char and used 
					if (lastCharIdx != nextCharIdx)
					{
						char temp = charGroups[nextGroupIdx][lastCharIdx];
						charGroups[nextGroupIdx][lastCharIdx] = 
							charGroups[nextGroupIdx][nextCharIdx];
						charGroups[nextGroupIdx][nextCharIdx] = temp;
					}
					charsLeftInGroup[nextGroupIdx]--;
				}
 
				// If Group is unempty, swap last GroupIndex with used Group
				if (lastLeftGroupsOrderIdx == 0)
					lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;
				else {
					if (lastLeftGroupsOrderIdx != nextLeftGroupsOrderIdx) 
					{
						int temp = leftGroupsOrder[ lastLeftGroupsOrderIdx];
						leftGroupsOrder[ lastLeftGroupsOrderIdx]= leftGroupsOrder[ nextLeftGroupsOrderIdx];
						leftGroupsOrder[ nextLeftGroupsOrderIdx] = temp;
					}
					lastLeftGroupsOrderIdx--;
				}
			}
			return new string(password);
		}

		private static int NextRandom(RandomNumberGenerator rng, int minValue, int maxValue)
		{
			// An empty or inverted range returns minValue.
			if (maxValue <= minValue)
				return minValue;
			uint range = (uint)(maxValue - minValue);
			// Draws at or above limit are repeated so every value in the range is equally likely.
			// For range 10 the limit is 4294967290.
			uint limit = uint.MaxValue - (uint.MaxValue % range);
			byte[] bytes = new byte[4];
			uint value;
			do
			{
				rng.GetBytes(bytes);
				value = BitConverter.ToUInt32(bytes, 0);
			}
			while (value >= limit);
			return (int)(minValue + value % range);
		}
	}
}
