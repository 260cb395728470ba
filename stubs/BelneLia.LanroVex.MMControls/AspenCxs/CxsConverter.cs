// Stand-in for the host GUI framework's converter of data-tree values. Not the simulator's code;
// see README.md.
namespace BelneLia.AspenCxs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    public static class CxsConverter
    {
        /// <summary>The value as text; null for no value.</summary>
        public static string ValueToString(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as a whole number; null for no value or not a number.</summary>
        public static int? ValueToInt32(object value)
        {
            double number;
            return double.TryParse(ValueToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (int)number : (int?)null;
        }

        /// <summary>The value as a list of texts: a list itself, or else null.</summary>
        public static Collection<string> ValueToStringCollection(object value)
        {
            var texts = value as IEnumerable<string>;
            return texts == null ? null : value as Collection<string> ?? new Collection<string>(texts.ToList());
        }

        /// <summary>The value as a flag: true, a non-zero number or "true"; null for no value.</summary>
        public static bool? ValueToBoolean(object value)
        {
            var text = ValueToString(value);
            double number;
            bool flag;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number != 0;
            }

            return bool.TryParse(text, out flag) ? flag : (bool?)null;
        }
    }
}
