/*
 * Formats nullable dates and times into the fixed text patterns the screens use, giving an empty
 * string for null, and parses day-first date text and several clock-time spellings back into
 * DateTime values. Text that matches no accepted pattern gives null instead of throwing.
 */
using System;
using System.Globalization;

namespace MVCRenneRa.Common
{
    /// <summary>
    /// Date and time text as the screens show and send it: dates dd/MM/yyyy, times "hh:mm tt".
    /// </summary>
    public class ClassUserFunctions
    {
        /// <summary>
        /// Invariant culture keeps month names, day names and the AM/PM designators the same
        /// whatever culture the server runs under.
        /// </summary>
        private static readonly CultureInfo objCulture = CultureInfo.InvariantCulture;
        /// <summary>
        /// Accepts 12-hour forms with or without a space before AM/PM and 24-hour forms, so
        /// "9:05PM" and "21:05" both parse.
        /// </summary>
        private static readonly string[] strTimeFormats = { "hh:mm tt", "h:mm tt", "hh:mmtt", "h:mmtt", "HH:mm", "H:mm" };

        #region Format
        public string getTimeHHMMTT(DateTime? dtValue)
        {
            return dtValue.HasValue ? dtValue.Value.ToString("hh:mm tt", objCulture) : "";
        }

        public string getDate_DDMMYYYY(DateTime? dtValue)
        {
            return dtValue.HasValue ? dtValue.Value.ToString("dd/MM/yyyy", objCulture) : "";
        }

        public string getDate_DDDDMMMMDYYYY(DateTime? dtValue)
        {
            return dtValue.HasValue ? dtValue.Value.ToString("dddd, MMMM d, yyyy", objCulture) : "";
        }

        public string getDate_MMDDYYYY(string strDate)
        {
            DateTime? dtValue = ToDateTime(strDate);
            return dtValue.HasValue ? dtValue.Value.ToString("MM/dd/yyyy", objCulture) : "";
        }
        #endregion Format

        #region Parse
        public DateTime? ToDateTime(string strDate)
        {
            DateTime dtValue;
            if (strDate != null && DateTime.TryParseExact(strDate.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy" }, objCulture, DateTimeStyles.None, out dtValue))
            {
                return dtValue;
            }
            return null;
        }

        public DateTime? ToDateTimeDate(DateTime dtDate)
        {
            return dtDate.Date;
        }

        public DateTime? ToDateTimeDate(DateTime dtDate, string strTime)
        {
            DateTime dtTime;
            // Upper-casing lets "pm" match tt. The calendar day comes from dtDate and only the
            // time of day from the text, so dtDate at 08:00 with "2:30 pm" gives 14:30 on that
            // day.
            if (string.IsNullOrWhiteSpace(strTime) || !DateTime.TryParseExact(strTime.Trim().ToUpperInvariant(), strTimeFormats, objCulture, DateTimeStyles.None, out dtTime))
            {
                return null;
            }
            return dtDate.Date.Add(dtTime.TimeOfDay);
        }
        #endregion Parse
    }
}
