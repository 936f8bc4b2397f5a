/*
 * Formats and shifts dates in the Persian calendar as zero-padded year/month/day strings, and
 * measures the day difference between two DateTime values. Get_Today and both N-day helpers all
 * end in Get_Standart_Date, so they share one output shape. Get_NDay_After_Date parses that same
 * shape back before shifting it. The calendar field is created once per object; DateDiff makes its
 * own instead.
 */
using System;
using System.Globalization;
using System.Text;
namespace GardaVio
{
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
		/// The year is padded to four digits and the month and day to two, all read from the
		/// Persian calendar and joined by slashes.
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
		public string Get_NDay_After_Date(string sDate, int days)
		{
			// Expects year, month and day in that order, as Get_Standart_Date writes them; a
			// missing part or non-numeric text throws.
			string[] parts = sDate.Split('/');
			DateTime dt = this.pc.ToDateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), 0, 0, 0, 0);
			return this.Get_Standart_Date(this.pc.AddDays(dt, days));
		}
		/// <summary>
		/// Returns dt1 minus dt2 in days, negative when dt1 falls in an earlier year. Year and
		/// DayOfYear are the DateTime's own properties, since AddDays with zero returns the same
		/// instant. Example: the last day of a leap year against the first day of the next gives
		/// 365 - 366 + 1 + 1 = 1, negated to -1.
		/// </summary>
		public long DateDiff(DateTime dt1, DateTime dt2)
		{
			PersianCalendar persianCalendar = new PersianCalendar();
			int year1 = persianCalendar.AddDays(dt1, 0).Year;
			int year2 = persianCalendar.AddDays(dt2, 0).Year;
			long days = 0;
			if (year1 < year2)
			{
				if (year2 - year1 > 1)
				{
					// Each whole year between the two dates adds its own length.
					while (year1 < year2 - 1)
					{
						days += 365;
						if (DateTime.IsLeapYear(year1 + 1))
						{
							days += 1;
						}
						year1++;
					}
				}
				days += (365 - persianCalendar.AddDays(dt1, 0).DayOfYear);
				if (DateTime.IsLeapYear(persianCalendar.AddDays(dt1, 0).Year))
				{
					days += 1;
				}
				days += persianCalendar.AddDays(dt2, 0).DayOfYear;
				days *= -1;
			}
			else if (year1 > year2)
			{
				if (year1 - year2 > 1)
				{
					// Each whole year between the two dates adds its own length.
					while (year2 < year1 - 1)
					{
						days += 365;
						if (DateTime.IsLeapYear(year2 + 1))
						{
							days += 1;
						}
						year2++;
					}
				}
				days += (365 - persianCalendar.AddDays(dt2, 0).DayOfYear);
				if (DateTime.IsLeapYear(persianCalendar.AddDays(dt2, 0).Year))
				{
					days += 1;
				}
				days += persianCalendar.AddDays(dt1, 0).DayOfYear;
			}
			else
			{
				// Within one year the difference is just the gap between the two day-of-year
				// values.
				days = persianCalendar.AddDays(dt1, 0).DayOfYear - persianCalendar.AddDays(dt2, 0).DayOfYear;
			}
			return days;
		}
	}
}
