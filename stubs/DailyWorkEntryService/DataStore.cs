// In-memory tables of the DailyWorkEntryService stand-in, filled from Seed.txt (its header comment
// gives the line format), and the reader of the punch device's log, Punches.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DailyWorkEntryService
{
    #region Rows
    public class clsEmployee { public int EmployeeId; public string EmployeeCode, Password, EmployeeName; public int? DesignationId; public bool IsActive; public DateTime? DOB, DOJ, EndDate, UpdateDate; }
    public class clsProperty { public int PropertyId, PropertyTypeId; public string Property; }
    public class clsProject { public int ProjectId, ClientId; public string ProjectName; }
    public class clsHoliday { public int HolidayKey; public DateTime HolidayDate; public int? HolidayTypePropId; public string Description; }
    public class clsDailyWorkEntry { public int DailyWorkEntryId, EmployeeId; public DateTime? InTime, OutTime; }
    public class clsDailyWorkEntryDetail
    {
        public int DailyWorkEntryDetailId, DailyWorkEntryId; public int? CategoryPropId, ClientId, ProjectId, RefDailyWorkEntryDetail, CreateId, UpdateId;
        public DateTime? FromTime, ToTime, CreateDate, UpdateDate; public string MenuName, TabName, Description;
    }
    public class clsThumbEntry { public int DailyThumbEntryKey, EmployeeId, OutPersonalMinutes, AttendanceTypePropId; public DateTime EntryDate; public DateTime? InTime, OutTime; public string Remark; }
    public class clsAttendanceRegister
    {
        public int AttendanceRegisterKey, EmployeeId, ExtraHours, LackHours, SaturdayOff; public int? UpdateId; public DateTime RegisterMonth; public DateTime? UpdateDate;
        public decimal OpeningLeaves, CreditLeaves, LeaveTaken, ExtraWorkingDays, AdjustHoursToLeave, AdjustPlusMinusLeave, BalanceHours, BalanceLeaves;
    }
    #endregion Rows

    public class DataStore
    {
        public static readonly CultureInfo objCulture = CultureInfo.InvariantCulture;
        public decimal decCreditLeaves;
        public Dictionary<int, string> dicDesignation = new Dictionary<int, string>(), dicPropertyType = new Dictionary<int, string>(), dicClient = new Dictionary<int, string>();
        public List<clsProperty> lstProperty = new List<clsProperty>();
        public List<clsEmployee> lstEmployee = new List<clsEmployee>();
        public List<clsProject> lstProject = new List<clsProject>();
        public List<clsHoliday> lstHoliday = new List<clsHoliday>();
        public List<clsDailyWorkEntry> lstDailyWorkEntry = new List<clsDailyWorkEntry>();
        public List<clsDailyWorkEntryDetail> lstDailyWorkEntryDetail = new List<clsDailyWorkEntryDetail>();
        public List<clsThumbEntry> lstThumbEntry = new List<clsThumbEntry>();
        public List<clsAttendanceRegister> lstAttendanceRegister = new List<clsAttendanceRegister>();
        private string strPunchFile;

        #region Load
        public static DataStore Load(string strFolder)
        {
            DataStore db = new DataStore { strPunchFile = Path.Combine(strFolder, "Punches.txt") };
            foreach (string[] f in Records(Path.Combine(strFolder, "Seed.txt"), '|'))
            {
                Func<int, string> F = i => i < f.Length ? f[i] : "";
                Func<int, int> N = i => int.Parse(f[i], objCulture);
                switch (f[0])
                {
                    case "Setting": if (f[1] == "CreditLeaves") db.decCreditLeaves = decimal.Parse(f[2], objCulture); break;
                    case "Designation": db.dicDesignation[N(1)] = f[2]; break;
                    case "PropertyType": db.dicPropertyType[N(1)] = f[2]; break;
                    case "Client": db.dicClient[N(1)] = f[2]; break;
                    case "Property": db.lstProperty.Add(new clsProperty { PropertyId = N(1), PropertyTypeId = N(2), Property = f[3] }); break;
                    case "Project": db.lstProject.Add(new clsProject { ProjectId = N(1), ClientId = N(2), ProjectName = f[3] }); break;
                    case "Holiday": db.lstHoliday.Add(new clsHoliday { HolidayKey = N(1), HolidayDate = ToDate(f[2]).Value, HolidayTypePropId = ToInt(f[3]), Description = F(4) }); break;
                    case "Employee":
                        db.lstEmployee.Add(new clsEmployee
                        {
                            EmployeeId = N(1), EmployeeCode = f[2], Password = f[3], EmployeeName = f[4], DesignationId = ToInt(F(5)), IsActive = F(6) != "0",
                            DOB = ToDate(F(7)), DOJ = ToDate(F(8)), EndDate = ToDate(F(9))
                        });
                        break;
                    default: throw new InvalidDataException("Seed.txt: unknown record " + f[0]);
                }
            }
            return db;
        }

        /// <summary>The punches of one date in the device's log (read again each time): employee code to its times, in order.</summary>
        public Dictionary<string, List<DateTime>> ReadPunches(DateTime dtDate)
        {
            var dicPunch = new Dictionary<string, List<DateTime>>(StringComparer.OrdinalIgnoreCase);
            DateTime dt;
            foreach (string[] f in Records(strPunchFile, ' '))
            {
                if (f.Length < 3 || !DateTime.TryParseExact(f[1] + " " + f[2], new[] { "MM/dd/yyyy HH:mm", "M/d/yyyy H:mm" }, objCulture, DateTimeStyles.None, out dt) || dt.Date != dtDate.Date) continue;
                if (!dicPunch.ContainsKey(f[0])) dicPunch[f[0]] = new List<DateTime>();
                dicPunch[f[0]].Add(dt);
            }
            foreach (List<DateTime> lst in dicPunch.Values) lst.Sort();
            return dicPunch;
        }

        /// <summary>Fields of each line that is neither blank nor a # comment.</summary>
        private static IEnumerable<string[]> Records(string strFile, char chSeparator)
        {
            if (!File.Exists(strFile)) return new string[0][];
            return File.ReadAllLines(strFile).Select(s => s.Trim()).Where(s => s.Length > 0 && !s.StartsWith("#"))
                .Select(s => s.Split(new[] { chSeparator }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray()).ToList();
        }
        #endregion Load

        #region Parse
        /// <summary>Text dates arrive as MM/dd/yyyy.</summary>
        public static DateTime? ToDate(string strDate)
        {
            DateTime dt;
            string[] arrFormats = { "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "yyyy-MM-dd" };
            return DateTime.TryParseExact((strDate ?? "").Trim(), arrFormats, objCulture, DateTimeStyles.None, out dt) ? dt.Date : (DateTime?)null;
        }
        /// <summary>A time of day on a date, written "hh:mm tt", "hh:mmtt" or "HH:mm".</summary>
        public static DateTime? ToTime(DateTime dtDate, string strTime)
        {
            DateTime dt;
            string[] arrFormats = { "hh:mm tt", "h:mm tt", "hh:mmtt", "h:mmtt", "HH:mm", "H:mm" };
            return DateTime.TryParseExact((strTime ?? "").Trim().ToUpperInvariant(), arrFormats, objCulture, DateTimeStyles.None, out dt) ? dtDate.Date.Add(dt.TimeOfDay) : (DateTime?)null;
        }
        public static int? ToInt(string strValue) { int i; return int.TryParse(strValue, NumberStyles.Integer, objCulture, out i) ? i : (int?)null; }
        #endregion Parse
    }
}
