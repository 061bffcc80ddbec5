/*
 * Derives password hashes and generates random passwords. EncryptPassword XORs each character with
 * a repeated key string and returns the MD5 of the result as 32 lower-case hex digits.
 * GeneratePassword draws its length and characters with NextRandom, which samples a cryptographic
 * random source without bias. Characters cycle through the character groups so that each group is
 * used once per round, and within a group no character repeats until all its characters have been
 * used.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace RalraTro.Utils
{
	#region Password Helper
	/// <summary>
	/// 
	/// </summary>
	public class Password
	{
		#region Consts
		private static int DEFAULT_MIN_PASSWORD_LENGTH = 8;
		private static int DEFAULT_MAX_PASSWORD_LENGTH = 10;

		private static string PASSWORD_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
		private static string PASSWORD_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
		private static string PASSWORD_CHARS_NUMERIC = "23456789";
		private static string PASSWORD_CHARS_SPECIAL = "23456789";
		#endregion


		#region Public Methods
		/// <summary>
		/// 
		/// </summary>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public static string EncryptPassword(string pwd)
		{
			StringBuilder tmp = new StringBuilder(pwd.Length);
			try
			{
				// The key string is repeated until it is at least as long as the input, so every
				// password character has a key character at the same index.
				string key = "PLACEHOLDER_XOR_KEY";
				while (key.Length < pwd.Length)
				{
					key = key + "PLACEHOLDER_XOR_KEY";
				}
				char[] cPwd = pwd.ToCharArray();
				char[] cKey = key.ToCharArray();
				int intCharCode;
				int intCharPWD;
				for (int i = 0; i < cPwd.Length; i++)
				{
					intCharCode = cKey[i];
					intCharPWD = cPwd[i];
					tmp.Append(Convert.ToChar(intCharCode ^ intCharPWD));
				}
			}
			catch (Exception)
			{
				throw;
			}
			// BitConverter gives "AB-CD-..."; removing dashes and lower-casing yields 32 hex
			// digits. An empty password makes GetMD5Hash return "", so the result is "" too.
			return Password.GetMD5Hash(tmp.ToString()).Replace("-", "").ToLower();
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="TextToHash"></param>
		/// <returns></returns>
		public static string GetMD5Hash(string TextToHash)
		{
			//Check wehter data was passed
			try
			{
				if ((TextToHash == null || TextToHash.Length == 0))
				{
					return string.Empty;
				}

				//Create our MD5
				MD5 md5 = new MD5CryptoServiceProvider();

				// Encoding.Default ties the hashed bytes to the platform's default encoding, so
				// non-ASCII text may hash differently on other machines.
				byte[] textToHash = Encoding.Default.GetBytes(TextToHash);

				//Get the array of bytes returned by MD5
				byte[] result = md5.ComputeHash(textToHash);

				//Convert result of MD5 from a byte array to a string
				return System.BitConverter.ToString(result);
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public static string GeneratePassword()
		{
			return GeneratePassword(DEFAULT_MIN_PASSWORD_LENGTH, DEFAULT_MAX_PASSWORD_LENGTH);
		}

	
		/// <summary>
		/// 
		/// </summary>
		/// <param name="length"></param>
		/// <returns></returns>
		public static string GeneratePassword(int length)
		{
			return GeneratePassword(length, length);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="minLength"></param>
		/// <param name="maxLength"></param>
		/// <returns></returns>
		public static string GeneratePassword(int minLength, int maxLength)
		{
			// Invalid bounds give null rather than an exception.
			if (minLength <= 0 || maxLength <= 0 || minLength > maxLength)
				return null;

			// ToCharArray returns new arrays, so the swaps below reorder these copies and leave
			// the constant strings intact.
			char[][] charGroups = new char[][] 
			{ 
				PASSWORD_CHARS_LCASE.ToCharArray(),
				PASSWORD_CHARS_UCASE.ToCharArray(),
				PASSWORD_CHARS_NUMERIC.ToCharArray(),
				PASSWORD_CHARS_SPECIAL.ToCharArray()
			};
			int[] charsLeftInGroup = new int[charGroups.Length];

			for (int i=0; i<charsLeftInGroup.Length; i++)
				charsLeftInGroup[i] = charGroups[i].Length;

			int[] leftGroupsOrder = new int[charGroups.Length];

			for (int i=0; i<leftGroupsOrder.Length; i++)
				leftGroupsOrder[i] = i;

			RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

			char[] password = null;

			// NextRandom excludes its upper bound, so maxLength + 1 makes the length range
			// inclusive: by default 8, 9 or 10.
			if (minLength < maxLength)
				password = new char[NextRandom(rng, minLength, maxLength + 1)];
			else
				password = new char[minLength];

			int nextCharIdx;

			int nextGroupIdx;

			int nextLeftGroupsOrderIdx;

			int lastCharIdx;

			int lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;

			char tempChar;

			for (int i=0; i<password.Length; i++)
			{
				// Positions 0..lastLeftGroupsOrderIdx of leftGroupsOrder hold groups not yet used
				// in this round. The chosen one is swapped to the end and the bound shrinks; at 0
				// the last group is taken and the round restarts.
				if (lastLeftGroupsOrderIdx == 0)
					nextLeftGroupsOrderIdx = 0;

				else
					nextLeftGroupsOrderIdx = NextRandom(rng, 0, lastLeftGroupsOrderIdx);

				nextGroupIdx = leftGroupsOrder[nextLeftGroupsOrderIdx];

				// Same scheme inside a group: the first charsLeftInGroup entries are unused.
				// Example: 8 digits, a pick from 0..7 is swapped to index 7 and the count drops to
				// 7, so no digit repeats until the group is reset after its last one is taken.
				lastCharIdx = charsLeftInGroup[nextGroupIdx] - 1;

				if (lastCharIdx == 0)
					nextCharIdx = 0;

				else
					nextCharIdx = NextRandom(rng, 0, lastCharIdx + 1);

				password[i] = charGroups[nextGroupIdx][nextCharIdx];

				if (lastCharIdx == 0)
					charsLeftInGroup[nextGroupIdx] = charGroups[nextGroupIdx].Length;

				else
				{
					if (lastCharIdx != nextCharIdx)
					{
						tempChar = charGroups[nextGroupIdx][lastCharIdx];

						charGroups[nextGroupIdx][lastCharIdx] = 
							charGroups[nextGroupIdx][nextCharIdx];

						charGroups[nextGroupIdx][nextCharIdx] = tempChar;
					}

					charsLeftInGroup[nextGroupIdx]--;
				}

				if (lastLeftGroupsOrderIdx == 0)
					lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;

				else
				{
					if (lastLeftGroupsOrderIdx != nextLeftGroupsOrderIdx)
					{
						int temp = leftGroupsOrder[lastLeftGroupsOrderIdx];

						leftGroupsOrder[lastLeftGroupsOrderIdx] =
							leftGroupsOrder[nextLeftGroupsOrderIdx];

						leftGroupsOrder[nextLeftGroupsOrderIdx] = temp;
					}

					lastLeftGroupsOrderIdx--;
				}
			}

			return new string(password);
		}

		#endregion


		/// <summary>
		/// returns a uniformly distributed random number in [minValue, maxValue)
		/// </summary>
		private static int NextRandom(RNGCryptoServiceProvider rng, int minValue, int maxValue)
		{
			if (maxValue <= minValue)
				return minValue;

			byte[] buffer = new byte[4];
			uint range = (uint)(maxValue - minValue);
			// Rejection sampling: limit is the largest multiple of range not above uint.MaxValue,
			// so value % range is uniform. Example: range 10 gives limit 4294967290, and only the
			// top five values are redrawn.
			uint limit = uint.MaxValue - (uint.MaxValue % range);
			uint value;
			do
			{
				rng.GetBytes(buffer);
				value = BitConverter.ToUInt32(buffer, 0);
			}
			while (value >= limit);

			return (int)(minValue + value % range);
		}
	}
	#endregion
}
