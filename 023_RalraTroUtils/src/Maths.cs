using System;

namespace RalraTro.Utils
{
	#region Math Functionality
	/// <summary>
	/// 
	/// </summary>
    public class Maths
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="Quantity"></param>
		/// <param name="GrossPrice"></param>
		/// <param name="PlusMinusPercent"></param>
		/// <param name="PriceUnit"></param>
		/// <returns></returns>
        public static double CalcLinePrice(float Quantity, double GrossPrice, float PlusMinusPercent, uint PriceUnit)
		{
			// A PriceUnit of 0 counts as 1. Example: quantity 3, gross 10 and 10 percent give net
			// 9 and line price 27.
			double dNetPrice = CalcNetPrice(GrossPrice, PlusMinusPercent);
			if (PriceUnit == 0)
				PriceUnit = 1;
			return RoundCommercial((Quantity * dNetPrice) / PriceUnit, 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="GrossPrice"></param>
		/// <param name="rebat"></param>
		/// <returns></returns>
        public static double CalcNetPrice(double GrossPrice, float rebat)
		{
			// The rebat always lowers the price whatever its sign: gross 200 with 15 or -15 both
			// gives 170.
			return RoundCommercial(GrossPrice + CalcRebat(GrossPrice, rebat), 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="GrossPrice"></param>
		/// <param name="PlusMinusPercent"></param>
		/// <returns></returns>
        public static double CalcPrice(double GrossPrice, float PlusMinusPercent)
		{
			// Here the sign matters: a positive percent adds to the price and a negative one
			// subtracts.
			return GrossPrice + CalcDiscountSupplement(GrossPrice, PlusMinusPercent);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="GrossPrice"></param>
		/// <param name="rebat"></param>
		/// <returns></returns>
        public static double CalcRebat(double GrossPrice, float rebat)
		{
			// always use negative rebat value
			float fRebat = NegateValue(rebat);

			return RoundCommercial((GrossPrice * fRebat) / 100, 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="grossPrice"></param>
		/// <param name="rebat"></param>
		/// <returns></returns>
        public static double CalcBasePrice(double grossPrice, float rebat)
		{
			// always use negative rebat value
			float fRebat = NegateValue(rebat);

			// This is the inverse of CalcNetPrice: 90 with rebat 10 gives 100 * 90 / 90 = 100. A
			// rebat of ±100 makes the divisor zero.
			double dBasePrice = (100 * grossPrice) / (100 + fRebat);
			return RoundCommercial(dBasePrice, 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="netPrice"></param>
		/// <param name="PlusMinusPercent"></param>
		/// <returns></returns>
        public static double CalcDiscountSupplement(double netPrice, float PlusMinusPercent)
		{
			return RoundCommercial(netPrice * PlusMinusPercent / 100, 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <param name="divisor"></param>
		/// <returns></returns>
        public static double ConvertCurrency(double val, float divisor)
		{
			// A divisor of 0 counts as 1.
			if (divisor == 0)
				divisor =  1;
			return RoundCommercial(val / divisor, 2);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
        public static float NegateValue(float value)
		{
			return Math.Abs(value) * -1;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="Value"></param>
		/// <param name="Decimals"></param>
		/// <returns></returns>
        public static double RoundCommercial(double Value, ushort Decimals)
		{
			try
			{
				// Rounds half away from zero: at 0 decimals, 2.5 gives 3 and -2.5 gives -3.
				int sign = Math.Sign(Value);
				Value = Math.Abs(Value);
				double Base = Math.Pow(10, Decimals);
				Value *= Base;
				Value += 0.5;
				return sign * Math.Floor(Value) / Base;
			}
			catch
			{
				return Value;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <param name="decimals"></param>
		/// <returns></returns>
        public static double RoundFullHalf(double val, ushort decimals)
		{
			double result = val;

			try
			{
				double intervall;
				switch (decimals)
				{
					case 0:
						intervall = 1;
						break;
					case 1:
						intervall = 0.5;
						break;
					default:
						intervall = 0.05;
						break;
				}

				// Rounds up to the next multiple of the interval; subtracting 0.001 keeps exact
				// multiples where they are. With 2 or more decimals, 1.23 gives 1.25 and 1.25
				// stays. With 1 decimal the step is 0.5.
				double cycles = Math.Floor((val - 0.001) / intervall);
				result = intervall * (1 + cycles);
			}
			catch
			{
			}

			return result;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
        public static int SumOfDigits(string s)
		{
			int dSum = 0;
			try
			{
				for(int i = 0; i < s.Length; i++)
				{
					char b = Convert.ToChar(s.Substring(i, 1));
					// Each char adds its code minus '0', so "123" gives 6. A null s gives 0.
					dSum = dSum + (b - '0');
				}
			}
			catch
			{
			}

			return dSum;
		}
	}
	#endregion
}
