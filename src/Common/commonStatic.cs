using System;

namespace MVCRenneRa.Common
{
    public static class commonStatic
    {
        /// <summary>
        /// True for null and for an unset date (DateTime.MinValue, which Convert.ToDateTime gives
        /// for null).
        /// </summary>
        public static bool IsDateNull(DateTime? dtValue)
        {
            return !dtValue.HasValue || dtValue.Value == DateTime.MinValue;
        }
    }
}
