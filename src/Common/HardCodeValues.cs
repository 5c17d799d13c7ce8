namespace MVCRenneRa.Common
{
    /// <summary>
    /// Fixed ids the controllers compare with: the administrator is employee -1, and work types
    /// 3 and 4 are the lunch and tea breaks.
    /// </summary>
    public static class HardCodeValues
    {
        public const int UserTypeAdministratorId = -1;
        public const int LunchBreak = 3;
        public const int TeaBreak = 4;
    }
}
