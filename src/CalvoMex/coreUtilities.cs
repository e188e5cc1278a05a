using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CalvoMex
{
    /// <summary>
    /// Conversions and date helpers of the screens. The To* parsers give 0 (or DateTime.MinValue)
    /// for text that is not a number or date, which the screens treat as invalid input.
    /// </summary>
    public class coreUtilities
    {
        public static DateTime dateTimeResetStartofDay(DateTime dateValue)
        {
            return dateValue.Date;
        }

        public static DateTime dateTimeResetEndofDay(DateTime dateValue)
        {
            return dateValue.Date.AddDays(1).AddTicks(-1);
        }

        public static decimal ToDecimal(string value)
        {
            decimal result;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        public static int ToInt32(string value)
        {
            int result;
            return int.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        public static DateTime ToDateTime(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
        }

        public static bool In<T>(T value, params T[] list)
        {
            return list.Contains(value);
        }

        //Key of the first entry holding the value, else 0
        public static int searchKey(Dictionary<int, string> dictionary, string value)
        {
            return dictionary.FirstOrDefault(entry => entry.Value == value).Key;
        }

        public static string searchValue(Dictionary<int, string> dictionary, int key)
        {
            string value;
            return dictionary.TryGetValue(key, out value) ? value : "";
        }
    }
}
