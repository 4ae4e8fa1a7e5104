/*
 * Reformats arguments whose text parses as a date, choosing a labelled pattern by matching the
 * format string case-insensitively against DateFormat names.
 */
using System;

namespace Privonex.zenriria.Common
{
	public class MyDateFormatter : IFormatProvider, ICustomFormatter
	{
		public object GetFormat(Type formatType)
		{
			object result;
			if (formatType == typeof(ICustomFormatter))
			{
				// Returning itself lets string.Format route each argument to Format.
				result = this;
			}
			else
			{
				result = null;
			}
			return result;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			string text = arg.ToString();
			DateTime dateTime;
			// Unparsable text, empty formats and unmatched names return arg.ToString() unchanged.
			if (DateTime.TryParse(text, out dateTime) && !string.IsNullOrEmpty(format))
			{
				format = format.ToUpper();
				if (format == DateFormat.yyyyMMddHHmmss.ToString().ToUpper())
				{
					text = dateTime.ToString("yyyy年MM月dd日 HH时mm分ss秒");
				}
				else if (format == DateFormat.hhmmss.ToString().ToUpper())
				{
					text = dateTime.ToString("HH时mm分ss秒");
				}
			}
			return text;
		}
	}
}
