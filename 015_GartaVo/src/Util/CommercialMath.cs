/*
 * Price arithmetic on decimals that rounds half away from zero to two places through
 * RoundCommercial after most steps. CalcLinePrice builds on CalcSalesPrice, which adds the signed
 * percentage amount from CalcDiscountSupplement. The rebate helpers take the absolute value of the
 * percentage. CalcLinePrice and ConvertCurrency turn a zero divisor into 1.
 */
using System;

namespace GartaVo.Util
{
	/// <summary>
	/// Math utility functions
	/// </summary>
	public class CommercialMath
	{
		public static decimal CalcLinePrice(float Quantity, decimal netPrice, uint PriceUnit)
		{
			return CalcLinePrice(Quantity, netPrice, 0.0f, PriceUnit);
		}

		public static decimal CalcLinePrice(float Quantity, decimal GrossPrice, float PlusMinusPercent, uint PriceUnit)
		{
			// Example: quantity 3, price 10.00, -10 percent, unit 1 gives a supplement of -1.00, a
			// sales price of 9.00 and a line price of 27.00.
			decimal Ergebnis = CalcSalesPrice(GrossPrice, PlusMinusPercent);
			// The price is per PriceUnit pieces, e.g. 250 pieces at 12.00 per 100 gives 30.00;
			// zero is treated as 1 so the division cannot fail.
			if (PriceUnit == 0)
				PriceUnit = 1;
			return RoundCommercial((decimal)Quantity * Ergebnis / PriceUnit, 2);
		}

		public static decimal CalcSalesPrice(decimal GrossPrice, float PlusMinusPercent)
		{
			return RoundCommercial(GrossPrice + CalcDiscountSupplement(GrossPrice, PlusMinusPercent), 2);
		}

		/// <summary>
		/// Same sum as CalcSalesPrice without the final rounding, though the supplement itself is
		/// still rounded.
		/// </summary>
		public static decimal CalcPrice(decimal GrossPrice, float PlusMinusPercent)
		{
			return GrossPrice + CalcDiscountSupplement(GrossPrice, PlusMinusPercent);
		}

		public static decimal CalcNetPrice(decimal GrossPrice, float rebat)
		{
			return RoundCommercial(GrossPrice - CalcRebat(GrossPrice, rebat), 2);
		}

		public static decimal CalcRebat(decimal GrossPrice, float rebat)
		{
			if (rebat < 0)
				rebat *= -1;
			return RoundCommercial((GrossPrice * (decimal)rebat / 100), 2);
		}

		public static decimal CalcRebatiH(decimal GrossPrice, float rebat)
		{
			if (rebat < 0)
				rebat *= -1;
			// Gives the amount that, with rebat percent taken off the raised price, leaves
			// GrossPrice: 90.00 at 10 percent gives 10.00, because 10 percent of 100.00 is 10.00;
			// a rebat of 100 makes the divisor zero.
			return RoundCommercial((decimal)rebat * GrossPrice / (100 - (decimal)rebat), 2);
		}

		public static decimal CalcBasePrice(decimal grossPrice, float rebat)
		{
			if (rebat < 0)
				rebat *= -1;
			// Reverses a rebate: 90.00 at 10 percent gives 100 * 90 / 90 = 100.00.
			decimal ergebnis = 100 * grossPrice / (decimal)(100.0F - rebat);
			return RoundCommercial(ergebnis, 2);
		}

		public static decimal CalcDiscountSupplement(decimal netPrice, float PlusMinusPercent)
		{
			// The sign of PlusMinusPercent is kept, so a negative percentage yields a discount:
			// 10.00 at -10 gives -1.00.
			return RoundCommercial(netPrice * (decimal)PlusMinusPercent / 100, 2);
		}

		public static decimal ConvertCurrency(decimal val, float divisor)
		{
			// A zero divisor is replaced by 1, returning the value unchanged apart from rounding.
			if (divisor == 0)
				divisor = 1;
			return RoundCommercial(val / (decimal)divisor, 2);
		}

		public static float NegateValue(float value)
		{
			// The result is never positive, whatever the sign of the input.
			return Math.Abs(value) * -1;
		}

		public static float AbsolutValue(float value)
		{
			return Math.Abs(value);
		}

		/// <summary>
		/// Rundet mit kaufmännischem Runden, VB6 rundet immer zur nächst geraden Zahl
		/// </summary>
		/// <param name="Value"></param>
		/// <param name="Decimals"></param>
		/// <returns></returns>
		public static decimal RoundCommercial(decimal Value, ushort Decimals)
		{
			try
			{
				// Rounds the magnitude half up and restores the sign, so halves go away from zero:
				// -2.345 at 2 decimals gives 234.5 + 0.5 = 235, then -2.35.
				int sign = Math.Sign(Value);
				Value = Math.Abs(Value);
				decimal Faktor = (decimal)Math.Pow(10, Decimals);
				Value *= Faktor;
				Value += 0.5m;
				return sign * Math.Floor(Value) / Faktor;
			}
			catch
			{
				return Value;
			}
		}

		/// <summary>
		/// Rounds up to the next step: 1 for 0 decimals, 0.5 for 1, and 0.05 for any other count.
		/// </summary>
		public static decimal RoundFullHalf(decimal val, ushort decimals)
		{
			try
			{
				decimal nearest;
				switch (decimals)
				{
					case 0:
						nearest = 1;
						break;
					case 1:
						nearest = 0.5m;
						break;
					default:
						nearest = 0.05m;
						break;
				}
				// Subtracting 0.0005 keeps values already on a step: 2.35 gives floor(46.99) = 46
				// and 47 * 0.05 = 2.35, while 2.32 gives 46 and also 2.35.
				decimal cycles = Math.Floor((val - 0.0005m) / nearest);
				return nearest * (cycles + 1);
			}
			catch
			{
				return val;
			}
		}

		/// <summary>
		/// Adds each character's distance from '0', so "123" gives 6 and a letter such as 'A' adds
		/// 17; a null string makes s.Length throw, and the empty catch then returns 0.
		/// </summary>
		public static int SumOfDigits(string s)
		{
			int erg = 0;
			try
			{
				for (int i = 0; i < s.Length; i++)
				{
					char ch = Convert.ToChar(s.Substring(i,1));
					erg += ch - '0';
				}
			}
			catch
			{}
			return erg;
		}

	}


}
