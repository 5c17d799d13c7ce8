// In-memory tables of the DailyWorkEntryService stand-in, filled from Seed.txt at start, and the
// reader of the thumb-punch device's log (Punches.txt). Both files sit beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DailyWorkEntryService
{
    #region Rows
    public class clsEmployee
    {
        public int EmployeeId; public string EmployeeCode; public string Password; public string EmployeeName;
        public int? DesignationId; public bool IsActive; public DateTime? DOB; public DateTime? DOJ; public DateTime? EndDate; public DateTime? UpdateDate;
    }
    public class clsProperty { public int PropertyId; public int PropertyTypeId; public string Property; }
    public class clsProject { public int ProjectId; public int ClientId; public string ProjectName; }
    public class clsHoliday { public int HolidayKey; public DateTime HolidayDate; public int? HolidayTypePropId; public string Description; }
    public class clsDailyWorkEntry { public int DailyWorkEntryId; public int EmployeeId; public DateTime? InTime; public DateTime? OutTime; }
    public class clsDailyWorkEntryDetail
    {
        public int DailyWorkEntryDetailId; public int DailyWorkEntryId; public int? CategoryPropId; public int? ClientId; public int? ProjectId;
        public DateTime? FromTime; public DateTime? ToTime; public string MenuName; public string TabName; public string Description;
        public int? RefDailyWorkEntryDetail; public int? CreateId; public DateTime? CreateDate; public int? UpdateId; public DateTime? UpdateDate;
    }
    public class clsThumbEntry
    {
        public int DailyThumbEntryKey; public int EmployeeId; public DateTime EntryDate; public DateTime? InTime; public DateTime? OutTime;
        public int OutPersonalMinutes; public string Remark; public int AttendanceTypePropId;
    }
    public class clsAttendanceRegister
    {
        public int AttendanceRegisterKey; public int EmployeeId; public DateTime RegisterMonth;
        public decimal OpeningLeaves, CreditLeaves, LeaveTaken, ExtraWorkingDays, AdjustHoursToLeave, AdjustPlusMinusLeave, BalanceHours, BalanceLeaves;
        public int ExtraHours, LackHours, SaturdayOff; public int? UpdateId; public DateTime? UpdateDate;
    }
    #endregion Rows

    public class DataStore
    {
        public static readonly CultureInfo objCulture = CultureInfo.InvariantCulture;

        public decimal decCreditLeaves = 1.5m;
        public Dictionary<int, string> dicDesignation = new Dictionary<int, string>();
        public Dictionary<int, string> dicPropertyType = new Dictionary<int, string>();
        public List<clsProperty> lstProperty = new List<clsProperty>();
        public List<clsEmployee> lstEmployee = new List<clsEmployee>();
        public Dictionary<int, string> dicClient = new Dictionary<int, string>();
        public List<clsProject> lstProject = new List<clsProject>();
        public List<clsHoliday> lstHoliday = new List<clsHoliday>();
        public List<clsDailyWorkEntry> lstDailyWorkEntry = new List<clsDailyWorkEntry>();
        public List<clsDailyWorkEntryDetail> lstDailyWorkEntryDetail = new List<clsDailyWorkEntryDetail>();
        public List<clsThumbEntry> lstThumbEntry = new List<clsThumbEntry>();
        public List<clsAttendanceRegister> lstAttendanceRegister = new List<clsAttendanceRegister>();
        public string strPunchFile;

        #region Load
        public static DataStore Load(string strFolder)
        {
            DataStore objStore = new DataStore();
            objStore.strPunchFile = Path.Combine(strFolder, "Punches.txt");
            foreach (string[] f in ReadRecords(Path.Combine(strFolder, "Seed.txt"), '|'))
            {
                switch (f[0])
                {
                    case "Setting":
                        if (f[1] == "CreditLeaves") objStore.decCreditLeaves = decimal.Parse(f[2], objCulture);
                        break;
                    case "Designation": objStore.dicDesignation[int.Parse(f[1])] = f[2]; break;
                    case "PropertyType": objStore.dicPropertyType[int.Parse(f[1])] = f[2]; break;
                    case "Property":
                        objStore.lstProperty.Add(new clsProperty { PropertyId = int.Parse(f[1]), PropertyTypeId = int.Parse(f[2]), Property = f[3] });
                        break;
                    case "Employee":
                        objStore.lstEmployee.Add(new clsEmployee
                        {
                            EmployeeId = int.Parse(f[1]), EmployeeCode = f[2], Password = f[3], EmployeeName = f[4],
                            DesignationId = ToInt(Field(f, 5)), IsActive = Field(f, 6) != "0",
                            DOB = ToDate(Field(f, 7)), DOJ = ToDate(Field(f, 8)), EndDate = ToDate(Field(f, 9))
                        });
                        break;
                    case "Client": objStore.dicClient[int.Parse(f[1])] = f[2]; break;
                    case "Project":
                        objStore.lstProject.Add(new clsProject { ProjectId = int.Parse(f[1]), ClientId = int.Parse(f[2]), ProjectName = f[3] });
                        break;
                    case "Holiday":
                        objStore.lstHoliday.Add(new clsHoliday { HolidayKey = int.Parse(f[1]), HolidayDate = ToDate(f[2]).Value, HolidayTypePropId = ToInt(f[3]), Description = Field(f, 4) });
                        break;
                    default: throw new InvalidDataException("Seed.txt: unknown record " + f[0]);
                }
            }
            return objStore;
        }

        /// <summary>The device's punches of one date: employee code to that day's punch times, in order.</summary>
        public Dictionary<string, List<DateTime>> ReadPunches(DateTime dtDate)
        {
            Dictionary<string, List<DateTime>> dicPunch = new Dictionary<string, List<DateTime>>(StringComparer.OrdinalIgnoreCase);
            foreach (string[] f in ReadRecords(strPunchFile, ' '))
            {
                DateTime dtPunch;
                if (f.Length < 3 || !DateTime.TryParseExact(f[1] + " " + f[2], new[] { "MM/dd/yyyy HH:mm", "M/d/yyyy H:mm" }, objCulture, DateTimeStyles.None, out dtPunch)) continue;
                if (dtPunch.Date != dtDate.Date) continue;
                if (!dicPunch.ContainsKey(f[0])) dicPunch[f[0]] = new List<DateTime>();
                dicPunch[f[0]].Add(dtPunch);
            }
            foreach (List<DateTime> lst in dicPunch.Values) lst.Sort();
            return dicPunch;
        }

        private static IEnumerable<string[]> ReadRecords(string strFile, char chSeparator)
        {
            if (!File.Exists(strFile)) yield break;
            foreach (string strLine in File.ReadAllLines(strFile))
            {
                string strTrim = strLine.Trim();
                if (strTrim.Length == 0 || strTrim.StartsWith("#")) continue;
                yield return strTrim.Split(new[] { chSeparator }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
            }
        }
        private static string Field(string[] f, int i) { return i < f.Length ? f[i] : ""; }
        #endregion Load

        #region Parse
        /// <summary>Text dates arrive as MM/dd/yyyy.</summary>
        public static DateTime? ToDate(string strDate)
        {
            DateTime dt;
            if (string.IsNullOrWhiteSpace(strDate)) return null;
            if (DateTime.TryParseExact(strDate.Trim(), new[] { "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy hh:mm:ss tt", "M/d/yyyy h:mm:ss tt", "yyyy-MM-dd" }, objCulture, DateTimeStyles.None, out dt)) return dt.Date;
            return null;
        }
        /// <summary>A time of day as the screens write it: "hh:mm tt", "hh:mmtt" or "HH:mm".</summary>
        public static DateTime? ToTime(DateTime dtDate, string strTime)
        {
            DateTime dt;
            if (string.IsNullOrWhiteSpace(strTime)) return null;
            if (DateTime.TryParseExact(strTime.Trim().ToUpperInvariant(), new[] { "hh:mm tt", "h:mm tt", "hh:mmtt", "h:mmtt", "HH:mm", "H:mm" }, objCulture, DateTimeStyles.None, out dt))
                return dtDate.Date.Add(dt.TimeOfDay);
            return null;
        }
        public static int? ToInt(string strValue)
        {
            int i;
            return int.TryParse(strValue, NumberStyles.Integer, objCulture, out i) ? i : (int?)null;
        }
        #endregion Parse
    }
}
