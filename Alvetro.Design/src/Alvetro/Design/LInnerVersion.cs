/*
 * Wraps a DateTime as a version stamp. It is built from the current time, a given time, or a
 * hexadecimal string, and is printed from its tick count.
 */
using System;
using System.Globalization;

namespace Alvetro.Design
{
	public class LInnerVersion
	{
		/// <summary>
		/// The initializer runs before every constructor, and each constructor then overwrites it.
		/// </summary>
		private DateTime dateTime = DateTime.Now;

		public DateTime DateTime
		{
			get
			{
				return dateTime;
			}
			set
			{
				dateTime = value;
			}
		}

		private LInnerVersion(DateTime dt)
		{
			dateTime = dt;
		}

		public LInnerVersion(string ver)
		{
			long result = 0L;
			try
			{
				// Any unparsable input leaves result at 0, which FromBinary turns into
				// DateTime.MinValue; "1" gives one tick past it.
				result = long.Parse(ver, NumberStyles.HexNumber);
			}
			catch
			{
			}
			dateTime = DateTime.FromBinary(result);
		}

		public static LInnerVersion Create()
		{
			return Create(DateTime.Now);
		}

		public static LInnerVersion Create(DateTime dt)
		{
			return new LInnerVersion(dt);
		}

		public override string ToString()
		{
			return dateTime.Ticks.ToString(StringResources.GetString(-1995726115));
		}
	}
}
