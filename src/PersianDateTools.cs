using System;
using System.Globalization;
using System.Text;
namespace GardaVio
{
	/// <summary>
	/// Date strings here use the Persian calendar, written as year/month/day.
	/// </summary>
	internal class PersianDateTools
	{
		private PersianCalendar pc;
		public PersianDateTools()
		{
			this.pc = new PersianCalendar();
		}
		public string Get_Today()
		{
			return this.Get_Standart_Date(DateTime.Now);
		}
		/// <summary>
		/// Zero-pads to a four-digit year and a two-digit month and day, so every result has the
		/// same length and layout.
		/// </summary>
		public string Get_Standart_Date(DateTime dt)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(this.pc.GetYear(dt).ToString("0000"));
			stringBuilder.Append("/");
			stringBuilder.Append(this.pc.GetMonth(dt).ToString("00"));
			stringBuilder.Append("/");
			stringBuilder.Append(this.pc.GetDayOfMonth(dt).ToString("00"));
			return stringBuilder.ToString();
		}
		public string Get_NDay_After_Today(int days)
		{
			return this.Get_Standart_Date(this.pc.AddDays(DateTime.Now, days));
		}
		/// <summary>
		/// sDate must hold at least three '/'-separated integers in Persian year/month/day order;
		/// fewer parts or non-numeric parts throw. The time is set to midnight, and a negative days
		/// value moves backward.
		/// </summary>
		public string Get_NDay_After_Date(string sDate, int days)
		{
			char[] separator = new char[]
			{
				'/'
			};
			string[] array = sDate.Split(separator);
			DateTime dt = this.pc.ToDateTime(int.Parse(array[0]), int.Parse(array[1]), int.Parse(array[2]), 0, 0, 0, 0);
			return this.Get_Standart_Date(this.pc.AddDays(dt, days));
		}
		/// <summary>
		/// Returns a signed day count: negated when dt1's year is earlier than dt2's, positive when
		/// later, and the plain day-of-year difference when both share a year.
		/// </summary>
		public long DateDiff(DateTime dt1, DateTime dt2)
		{
			PersianCalendar persianCalendar = new PersianCalendar();
			int num = 0;
			int num2 = 0;
			num = persianCalendar.AddDays(dt1, 0).Year;
			num2 = persianCalendar.AddDays(dt2, 0).Year;
			long num3 = 0L;
			if (num < num2)
			{
				if (num2 - num > 1)
				{
					// Each whole year between the two dates adds its own length.
					while (num < num2 - 1)
					{
						num3 += 365L;
						if (DateTime.IsLeapYear(num + 1))
						{
							num3 += 1L;
						}
						num++;
					}
				}
				num3 += (long)(365 - persianCalendar.AddDays(dt1, 0).DayOfYear);
				if (DateTime.IsLeapYear(persianCalendar.AddDays(dt1, 0).Year))
				{
					num3 += 1L;
				}
				num3 += (long)persianCalendar.AddDays(dt2, 0).DayOfYear;
				num3 *= -1L;
			}
			else if (num > num2)
			{
				if (num - num2 > 1)
				{
					// Each whole year between the two dates adds its own length.
					while (num2 < num - 1)
					{
						num3 += 365L;
						if (DateTime.IsLeapYear(num2 + 1))
						{
							num3 += 1L;
						}
						num2++;
					}
				}
				num3 += (long)(365 - persianCalendar.AddDays(dt2, 0).DayOfYear);
				if (DateTime.IsLeapYear(persianCalendar.AddDays(dt2, 0).Year))
				{
					num3 += 1L;
				}
				num3 += (long)persianCalendar.AddDays(dt1, 0).DayOfYear;
			}
			else
			{
				num3 = (long)(persianCalendar.AddDays(dt1, 0).DayOfYear - persianCalendar.AddDays(dt2, 0).DayOfYear);
			}
			return num3;
		}
	}
}
