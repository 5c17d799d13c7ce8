// DailyWorkEntryService: a stand-in for the WcfDailyWorkEntry back-end service that the web app (src/)
// calls through DailyWorkEntryServiceClient. It is NOT the real service: it holds its data in memory,
// loaded at start from Seed.txt, reads the thumb-punch device's log from Punches.txt, and writes
// nothing back, so every start begins again from the seed.
//
// * StatusId 1 is success ("Data Saved Successfully", "Data Updated Successfully", "Data Deleted
//   Successfully", "Record Found"); 2 a refusal with a plain message (unknown id, duplicate, bad input).
//   Queries answer 1 and an empty list ("No Record Found") when nothing matches. EmployeeGetByEmpId:
//   3 unknown or inactive login code, 2 wrong password. CheckUserPassword: 10 when it does not match.
// * Text dates arrive "MM/dd/yyyy" and go out "dd/MM/yyyy"; times "hh:mm tt"; task rows' FromTime and
//   ToTime "MM/dd/yyyy hh:mm tt" (null while unset, as the controllers test); durations "HH:mm"; "" when unset. Employee 0 in a report or thumb
//   query means everyone (the administrator's own days left out). Calls run one at a time.
// * Thumb import: per active employee but the administrator, the date's first punch is the in time
//   and the last (of two or more) the out time: Present (23), or Extra Working Day (26) on a holiday
//   or Sunday; no punch: Absent (24), or Holiday (25) on a holiday or Sunday. An entry already there
//   is replaced when strGenerate is "Yes" and kept otherwise.
// * Attendance register, per active employee but the administrator, per month:
//     OpeningLeaves = last month's BalanceLeaves, else 0;  CreditLeaves = Seed.txt's monthly CreditLeaves
//     LeaveTaken = Absent (24) days;  ExtraWorkingDays = Extra Working Day (26) days
//     each worked day (23 or 26) counts out - in - OutPersonalMinutes (0 when a punch is missing)
//     against 9 hours: ExtraHours / LackHours = minutes above / below, summed (ZZ...: "HH:mm")
//     BalanceHours = (ExtraHours - LackHours) / 60, in hours;  ZZTotalLeaves = OpeningLeaves + CreditLeaves
//     BalanceLeaves = ZZTotalLeaves + ExtraWorkingDays - LeaveTaken - AdjustHoursToLeave + AdjustPlusMinusLeave
//   GenerateOpeningLeaves makes or refreshes the month's rows, GenerateBalanceLeaves fills the rows
//   made, AttendanceRegisterUpdate saves the edited numbers and works the two sums out again.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using MVCRenneRa.DailyWorkEntryServiceReference;

namespace DailyWorkEntryService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class DailyWorkEntryService : IDailyWorkEntryServiceHost
    {
        private const int intAdmin = -1, intPresent = 23, intAbsent = 24, intHoliday = 25, intExtraDay = 26;
        private const string strSaved = "Data Saved Successfully", strUpdated = "Data Updated Successfully", strDeleted = "Data Deleted Successfully";
        private readonly DataStore db;
        public DailyWorkEntryService(DataStore objStore) { db = objStore; }

        #region Helpers
        private static dbmlStatus Status(int intId, string strText) { return new dbmlStatus { StatusId = intId, Status = strText }; }
        private static dbmlStatus Found(int intCount) { return Status(1, intCount > 0 ? "Record Found" : "No Record Found"); }
        private static dbmlStatus Fail(string strText) { return Status(2, strText); }
        private static ObservableCollection<T> List<T>(IEnumerable<T> e) { return new ObservableCollection<T>(e ?? new T[0]); }
        private static string Text(DateTime? dt, string strFormat) { return dt.HasValue ? dt.Value.ToString(strFormat, DataStore.objCulture) : ""; }
        private static string TextOrNull(DateTime? dt, string strFormat) { return dt.HasValue ? Text(dt, strFormat) : null; }
        private static string HHmm(int intMinutes) { return string.Format("{0:00}:{1:00}", intMinutes / 60, intMinutes % 60); }
        private static DateTime Now() { DateTime dt = DateTime.Now; return dt.Date.AddHours(dt.Hour).AddMinutes(dt.Minute); }
        private static int Minutes(DateTime? dtFrom, DateTime? dtTo) { return dtFrom.HasValue && dtTo > dtFrom ? (int)(dtTo.Value - dtFrom.Value).TotalMinutes : 0; }
        private static int NextId(IEnumerable<int> ids) { return ids.DefaultIfEmpty(0).Max() + 1; }
        private static bool Same(string a, string b) { return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase); }
        private static bool Has(string strValue, string strPart) { return (strValue ?? "").IndexOf((strPart ?? "").Trim(), StringComparison.OrdinalIgnoreCase) >= 0; }

        private clsEmployee Employee(int? intId) { return db.lstEmployee.FirstOrDefault(e => e.EmployeeId == intId); }
        private string Name(int? intId) { clsEmployee e = Employee(intId); return e == null ? "" : e.EmployeeName; }
        private string Code(int? intId) { clsEmployee e = Employee(intId); return e == null ? "" : e.EmployeeCode; }
        private string Property(int? intId) { clsProperty p = db.lstProperty.FirstOrDefault(x => x.PropertyId == intId); return p == null ? "" : p.Property; }
        private string Client(int? intId) { string s; return intId.HasValue && db.dicClient.TryGetValue(intId.Value, out s) ? s : ""; }
        private string Project(int? intId) { clsProject p = db.lstProject.FirstOrDefault(x => x.ProjectId == intId); return p == null ? "" : p.ProjectName; }
        private bool IsOffDay(DateTime dt) { return dt.DayOfWeek == DayOfWeek.Sunday || db.lstHoliday.Any(h => h.HolidayDate == dt.Date); }
        private IEnumerable<clsEmployee> Users() { return db.lstEmployee.Where(e => e.IsActive && e.EmployeeId != intAdmin).ToList(); }
        private clsDailyWorkEntry Entry(int intId) { return db.lstDailyWorkEntry.FirstOrDefault(d => d.DailyWorkEntryId == intId); }
        private clsDailyWorkEntry EntryOf(int? intEmployeeId, DateTime dtDate) { return db.lstDailyWorkEntry.FirstOrDefault(d => d.EmployeeId == intEmployeeId && d.InTime.HasValue && d.InTime.Value.Date == dtDate.Date); }
        private clsDailyWorkEntryDetail Row(int intId) { return db.lstDailyWorkEntryDetail.FirstOrDefault(r => r.DailyWorkEntryDetailId == intId); }
        private IEnumerable<clsDailyWorkEntryDetail> RowsOf(int intEntryId) { return db.lstDailyWorkEntryDetail.Where(r => r.DailyWorkEntryId == intEntryId).OrderBy(r => r.DailyWorkEntryDetailId); }
        #endregion Helpers

        #region Views
        private dbmlEmployeeView View(clsEmployee e)
        {
            string strDesignation;
            db.dicDesignation.TryGetValue(e.DesignationId ?? 0, out strDesignation);
            return new dbmlEmployeeView
            {
                EmployeeId = e.EmployeeId, EmployeeCode = e.EmployeeCode, EmployeeName = e.EmployeeName, Password = "", IsActive = e.IsActive, DesignationId = e.DesignationId,
                ZZDesignation = strDesignation ?? "", UpdateDate = e.UpdateDate, ZZDOB = Text(e.DOB, "dd/MM/yyyy"), ZZDOJ = Text(e.DOJ, "dd/MM/yyyy"), ZZEndDate = Text(e.EndDate, "dd/MM/yyyy")
            };
        }
        private static dbmlDailyWorkEntry View(clsDailyWorkEntry d) { return new dbmlDailyWorkEntry { DailyWorkEntryId = d.DailyWorkEntryId, EmployeeId = d.EmployeeId, InTime = d.InTime, OutTime = d.OutTime }; }
        private dbmlDailyWorkEntryDetailView View(clsDailyWorkEntryDetail r)
        {
            return new dbmlDailyWorkEntryDetailView
            {
                DailyWorkEntryDetailId = r.DailyWorkEntryDetailId, DailyWorkEntryId = r.DailyWorkEntryId, WorkTypeId = r.CategoryPropId, WorkType = Property(r.CategoryPropId),
                ClientName = Client(r.ClientId), ProjectName = Project(r.ProjectId), MenuName = r.MenuName, TabName = r.TabName, Description = r.Description, FromDateTime = r.FromTime,
                FromTime = TextOrNull(r.FromTime, "MM/dd/yyyy hh:mm tt"), ToTime = TextOrNull(r.ToTime, "MM/dd/yyyy hh:mm tt"), FromDate = TextOrNull(r.FromTime, "dd/MM/yyyy"), ToTdate = TextOrNull(r.ToTime, "dd/MM/yyyy")
            };
        }
        private dbmlDailyThumbEntryView View(clsThumbEntry t)
        {
            int? intStay = t.InTime.HasValue && t.OutTime.HasValue ? Minutes(t.InTime, t.OutTime) : (int?)null;
            return new dbmlDailyThumbEntryView
            {
                DailyThumbEntryKey = t.DailyThumbEntryKey, EmployeeId = t.EmployeeId, EmployeeCode = Code(t.EmployeeId), EmployeeName = Name(t.EmployeeId),
                Date = Text(t.EntryDate, "dd/MM/yyyy"), Day = Text(t.EntryDate, "dddd"), InTime = t.InTime, OutTime = t.OutTime, InStartTime = Text(t.InTime, "hh:mm tt"),
                OutEndTime = Text(t.OutTime, "hh:mm tt"), Hours = intStay / 60, Minuts = intStay % 60, OutPersonalMinutes = t.OutPersonalMinutes, Remark = t.Remark ?? "",
                AttendanceTypePropId = t.AttendanceTypePropId, ZZAttendanceType = Property(t.AttendanceTypePropId)
            };
        }
        private dbmlAttendanceRegisterView View(clsAttendanceRegister a)
        {
            return new dbmlAttendanceRegisterView
            {
                AttendanceRegisterKey = a.AttendanceRegisterKey, EmployeeId = a.EmployeeId, RegisterMonth = a.RegisterMonth, ZZEmployeeCode = Code(a.EmployeeId), ZZEmployeeName = Name(a.EmployeeId),
                OpeningLeaves = a.OpeningLeaves, CreditLeaves = a.CreditLeaves, ZZTotalLeaves = a.OpeningLeaves + a.CreditLeaves, LeaveTaken = a.LeaveTaken, SaturdayOff = a.SaturdayOff,
                ExtraWorkingDays = a.ExtraWorkingDays, ExtraHours = a.ExtraHours, LackHours = a.LackHours, ZZExtraHours = HHmm(a.ExtraHours), ZZLackHours = HHmm(a.LackHours),
                BalanceHours = a.BalanceHours, AdjustHoursToLeave = a.AdjustHoursToLeave, AdjustPlusMinusLeave = a.AdjustPlusMinusLeave, BalanceLeaves = a.BalanceLeaves, UpdateId = a.UpdateId, UpdateDate = a.UpdateDate
            };
        }
        private dbmlHolidayView View(clsHoliday h)
        {
            return new dbmlHolidayView
            {
                HolidayKey = h.HolidayKey, HolidayDate = h.HolidayDate, HolidayTypePropId = h.HolidayTypePropId, Description = h.Description,
                ZZDay = Text(h.HolidayDate, "dddd"), ZZHolidayDate = Text(h.HolidayDate, "dd/MM/yyyy"), ZZHolidayType = Property(h.HolidayTypePropId)
            };
        }
        private returndbmlEmployeeView Day(clsEmployee e, clsDailyWorkEntry d, dbmlStatus objStatus)
        {
            return new returndbmlEmployeeView
            {
                objdbmlStatus = objStatus, objdbmlDailyWorkEntry = List(d == null ? null : new[] { View(d) }),
                objdbmlEmployeeLoginView = List(e == null ? null : new[] { new dbmlEmployeeLoginView { EmployeeId = e.EmployeeId, EmployeeName = e.EmployeeName, Date = DateTime.Now } }),
                objdbmlDailyWorkEntryDetailView = List(d == null ? null : RowsOf(d.DailyWorkEntryId).Select(View))
            };
        }
        private returndbmlEmployee Employees(IEnumerable<clsEmployee> lst, dbmlStatus objStatus = null)
        {
            var lstView = (lst ?? new clsEmployee[0]).OrderBy(e => e.EmployeeId).Select(View).ToList();
            return new returndbmlEmployee { objdbmlEmployeeView = List(lstView), objdbmlStatus = objStatus ?? Found(lstView.Count) };
        }
        private static returndbmlDailyWorkEntry Entries(clsDailyWorkEntry d, dbmlStatus objStatus) { return new returndbmlDailyWorkEntry { objdbmlDailyWorkEntry = List(d == null ? null : new[] { View(d) }), objdbmlStatus = objStatus }; }
        private returndbmlDailyWorkEntryDetailView Rows(clsDailyWorkEntryDetail r, dbmlStatus objStatus) { return new returndbmlDailyWorkEntryDetailView { objdbmlDailyWorkEntryDetailView = List(r == null ? null : new[] { View(r) }), objdbmlStatus = objStatus }; }
        private returndbmlDailyThumbEntryView Thumbs(IEnumerable<clsThumbEntry> lst, dbmlStatus objStatus = null)
        {
            var lstView = (lst ?? new clsThumbEntry[0]).OrderBy(t => t.EntryDate).ThenBy(t => Code(t.EmployeeId)).Select(View).ToList();
            return new returndbmlDailyThumbEntryView { objdbmlDailyThumbEntryView = List(lstView), objdbmlStatus = objStatus ?? Found(lstView.Count) };
        }
        private returndbmlAttendanceRegisterView Register(IEnumerable<clsAttendanceRegister> lst, dbmlStatus objStatus = null)
        {
            var lstView = (lst ?? new clsAttendanceRegister[0]).Select(View).OrderBy(v => v.ZZEmployeeCode).ToList();
            return new returndbmlAttendanceRegisterView { objdbmlAttendanceRegisterView = List(lstView), objdbmlStatus = objStatus ?? Found(lstView.Count) };
        }
        private returndbmlHoliday Holidays(IEnumerable<clsHoliday> lst, dbmlStatus objStatus = null)
        {
            var lstView = (lst ?? new clsHoliday[0]).OrderBy(h => h.HolidayDate).Select(View).ToList();
            return new returndbmlHoliday { objdbmlHoliday = List(lstView), objdbmlStatus = objStatus ?? Found(lstView.Count) };
        }
        #endregion Views

        #region General
        public void DoWork() { }
        public DateTime GetServerDate(SecurityInfo si) { return DateTime.Now; }
        public returndbmlClient ClientGetAll(SecurityInfo si)
        {
            var lst = db.dicClient.OrderBy(c => c.Key).Select(c => new dbmlClient { ClientId = c.Key, ClientName = c.Value }).ToList();
            return new returndbmlClient { objdbmlClient = List(lst), objdbmlStatus = Found(lst.Count) };
        }
        public returndbmlProject ProjectGetByClientId(int intClientId, SecurityInfo si)
        {
            var lst = db.lstProject.Where(p => p.ClientId == intClientId).Select(p => new dbmlProject { ProjectId = p.ProjectId, ProjectName = p.ProjectName }).ToList();
            return new returndbmlProject { objdbmlProject = List(lst), objdbmlStatus = Found(lst.Count) };
        }
        public returndbmlProperty PropertyGetByPropertyType(string strPropertyType, SecurityInfo si)
        {
            return PropertyGetByPropertyTypeId(db.dicPropertyType.Where(t => Same(t.Value, strPropertyType)).Select(t => t.Key).FirstOrDefault(), si);
        }
        public returndbmlProperty PropertyGetByPropertyTypeId(int intTypeId, SecurityInfo si)
        {
            var lst = db.lstProperty.Where(p => p.PropertyTypeId == intTypeId).Select(p => new dbmlProperty { PropertyId = p.PropertyId, Property = p.Property }).ToList();
            return new returndbmlProperty { objdbmlProperty = List(lst), objdbmlStatus = Found(lst.Count) };
        }
        public returndbmlDesignation DesignationGetAll(SecurityInfo si)
        {
            var lst = db.dicDesignation.OrderBy(d => d.Key).Select(d => new dbmlDesignation { Id = d.Key, Designation = d.Value }).ToList();
            return new returndbmlDesignation { objdbmlDesignation = List(lst), objdbmlStatus = Found(lst.Count) };
        }
        #endregion General

        #region Login and employees
        public returndbmlEmployeeView EmployeeGetByEmpId(string strEmpId, string strPwd, SecurityInfo si)
        {
            clsEmployee e = db.lstEmployee.FirstOrDefault(x => Same(x.EmployeeCode, strEmpId));
            if (e == null || !e.IsActive) return Day(null, null, Status(3, "User does not exist"));
            if (e.Password != (strPwd ?? "").Trim()) return Day(null, null, Status(2, "Invalid password"));
            clsDailyWorkEntry d = EntryOf(e.EmployeeId, DateTime.Today);
            if (d == null) db.lstDailyWorkEntry.Add(d = new clsDailyWorkEntry { DailyWorkEntryId = NextId(db.lstDailyWorkEntry.Select(x => x.DailyWorkEntryId)), EmployeeId = e.EmployeeId, InTime = Now() });
            return Day(e, d, Status(1, "Record Found"));
        }
        public returndbmlEmployee CheckUserPassword(int intUserId, string strPassword, SecurityInfo si)
        {
            clsEmployee e = Employee(intUserId);
            return e != null && e.Password == (strPassword ?? "").Trim() ? Employees(new[] { e }, Status(1, "Password Matched")) : Employees(null, Status(10, "Invalid current password"));
        }
        public returndbmlEmployee UserEditPassword(int intUserId, string strNewPassword, int intUpdateId, SecurityInfo si)
        {
            clsEmployee e = Employee(intUserId);
            if (e == null) return Employees(null, Fail("Employee not found"));
            if (string.IsNullOrWhiteSpace(strNewPassword)) return Employees(null, Fail("Password is required"));
            e.Password = strNewPassword.Trim();
            e.UpdateDate = Now();
            return Employees(new[] { e }, Status(1, strUpdated));
        }
        public returndbmlEmployee EmployeeGetAll(SecurityInfo si) { return Employees(db.lstEmployee); }
        public returndbmlEmployee EmployeeGetByActiveStatus(bool blnStatus, SecurityInfo si) { return Employees(db.lstEmployee.Where(e => e.IsActive == blnStatus)); }
        /// <summary>Parts of name and code; ActiveStatus 1 active, 0 inactive, anything else both.</summary>
        public returndbmlEmployee EmployeeSearch(string strName, string strCode, int intActive, SecurityInfo si)
        {
            return Employees(db.lstEmployee.Where(e => Has(e.EmployeeName, strName) && Has(e.EmployeeCode, strCode) && (intActive == 1 ? e.IsActive : intActive != 0 || !e.IsActive)));
        }
        public returndbmlEmployee EmployeeGetTodayBirthEmployee(SecurityInfo si)
        {
            DateTime dt = DateTime.Today;
            return Employees(db.lstEmployee.Where(e => e.IsActive && e.DOB.HasValue && e.DOB.Value.Day == dt.Day && e.DOB.Value.Month == dt.Month));
        }
        /// <summary>A new id; a login code already used is refused; no password gives "123".</summary>
        public returndbmlEmployee EmployeeInsert(dbmlEmployeeView v, SecurityInfo si)
        {
            if (v == null || string.IsNullOrWhiteSpace(v.EmployeeCode) || string.IsNullOrWhiteSpace(v.EmployeeName)) return Employees(null, Fail("Employee code and name are required"));
            clsEmployee e = new clsEmployee { EmployeeId = Math.Max(1, NextId(db.lstEmployee.Select(x => x.EmployeeId))), Password = "123", IsActive = true };
            string strError = CopyEmployee(v, e);
            if (strError != null) return Employees(null, Fail(strError));
            db.lstEmployee.Add(e);
            return Employees(new[] { e }, Status(1, strSaved));
        }
        public returndbmlEmployee EmployeeUpdate(dbmlEmployeeView v, SecurityInfo si)
        {
            clsEmployee e = v == null ? null : Employee(v.EmployeeId);
            string strError = e == null ? "Employee not found" : CopyEmployee(v, e);
            return strError != null ? Employees(null, Fail(strError)) : Employees(new[] { e }, Status(1, strUpdated));
        }
        public returndbmlEmployee EmployeeDelete(int intEmployeeId, SecurityInfo si)
        {
            clsEmployee e = Employee(intEmployeeId);
            if (e == null || intEmployeeId == intAdmin) return Employees(null, Fail(e == null ? "Employee not found" : "The administrator cannot be deleted"));
            db.lstEmployee.Remove(e);
            return Employees(null, Status(1, strDeleted));
        }
        /// <summary>Copies what was sent: texts when not empty, dates (MM/dd/yyyy) when not null ("" clears).</summary>
        private string CopyEmployee(dbmlEmployeeView v, clsEmployee e)
        {
            if (!string.IsNullOrWhiteSpace(v.EmployeeCode) && db.lstEmployee.Any(x => x != e && Same(x.EmployeeCode, v.EmployeeCode))) return "Employee code already exists";
            if (!string.IsNullOrWhiteSpace(v.EmployeeCode)) e.EmployeeCode = v.EmployeeCode.Trim();
            if (!string.IsNullOrWhiteSpace(v.EmployeeName)) e.EmployeeName = v.EmployeeName.Trim();
            if (!string.IsNullOrWhiteSpace(v.Password)) e.Password = v.Password.Trim();
            e.DesignationId = v.DesignationId ?? e.DesignationId;
            e.IsActive = v.IsActive ?? e.IsActive;
            if (v.ZZDOB != null) e.DOB = DataStore.ToDate(v.ZZDOB);
            if (v.ZZDOJ != null) e.DOJ = DataStore.ToDate(v.ZZDOJ);
            if (v.ZZEndDate != null) e.EndDate = DataStore.ToDate(v.ZZEndDate);
            e.UpdateDate = Now();
            return null;
        }
        #endregion Login and employees

        #region Daily work entries
        public returndbmlEmployeeView DailyWorkEntryGetByCurrentDateEmployeeId(int intEmployeeId, string strDate, SecurityInfo si)
        {
            DateTime? dt = DataStore.ToDate(strDate);
            if (!dt.HasValue) return Day(null, null, Fail("Invalid date " + strDate));
            clsDailyWorkEntry d = EntryOf(intEmployeeId, dt.Value);
            return Day(Employee(intEmployeeId), d, Found(d == null ? 0 : 1));
        }
        /// <summary>One day entry an employee and date.</summary>
        public returndbmlDailyWorkEntry DailyWorkEntryInsert(ObservableCollection<dbmlDailyWorkEntry> lst, SecurityInfo si)
        {
            clsDailyWorkEntry d = null;
            foreach (dbmlDailyWorkEntry v in lst ?? List<dbmlDailyWorkEntry>(null))
            {
                if (!v.InTime.HasValue || Employee(v.EmployeeId) == null) return Entries(null, Fail("Employee and In Time are required"));
                if (EntryOf(v.EmployeeId, v.InTime.Value) != null) return Entries(null, Fail("Daily work entry already exists for this date"));
                db.lstDailyWorkEntry.Add(d = new clsDailyWorkEntry { DailyWorkEntryId = NextId(db.lstDailyWorkEntry.Select(x => x.DailyWorkEntryId)), EmployeeId = v.EmployeeId.Value, InTime = v.InTime, OutTime = v.OutTime });
            }
            return Entries(d, d == null ? Fail("Nothing to save") : Status(1, strSaved));
        }
        /// <summary>InTime when sent; OutTime as sent (null reopens the day).</summary>
        public returndbmlDailyWorkEntry DailyWorkEntryEdit(ObservableCollection<dbmlDailyWorkEntry> lst, SecurityInfo si)
        {
            clsDailyWorkEntry d = null;
            foreach (dbmlDailyWorkEntry v in lst ?? List<dbmlDailyWorkEntry>(null))
            {
                if ((d = Entry(v.DailyWorkEntryId)) == null) return Entries(null, Fail("Daily work entry not found"));
                d.InTime = v.InTime ?? d.InTime;
                d.OutTime = v.OutTime;
            }
            return Entries(d, d == null ? Fail("Nothing to save") : Status(1, strUpdated));
        }
        public returndbmlStatus DailyWorkEntryDelete(int intId, SecurityInfo si)
        {
            clsDailyWorkEntry d = Entry(intId);
            if (d == null) return new returndbmlStatus { objdbmlStatus = Fail("Daily work entry not found") };
            db.lstDailyWorkEntryDetail.RemoveAll(r => r.DailyWorkEntryId == intId);
            db.lstDailyWorkEntry.Remove(d);
            return new returndbmlStatus { objdbmlStatus = Status(1, strDeleted) };
        }
        #endregion Daily work entries

        #region Task rows
        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailInsert(ObservableCollection<dbmlDailyWorkEntryDetail> lst, SecurityInfo si)
        {
            clsDailyWorkEntryDetail r = null;
            foreach (dbmlDailyWorkEntryDetail v in lst ?? List<dbmlDailyWorkEntryDetail>(null))
            {
                if (Entry(v.DailyWorkEntryId) == null) return Rows(null, Fail("Daily work entry not found"));
                if (v.ToTime < v.FromTime) return Rows(null, Fail("End Time must be greater than From Time"));
                r = new clsDailyWorkEntryDetail { DailyWorkEntryDetailId = NextId(db.lstDailyWorkEntryDetail.Select(x => x.DailyWorkEntryDetailId)), DailyWorkEntryId = v.DailyWorkEntryId, CreateId = v.CreateId, CreateDate = v.CreateDate ?? DateTime.Today, RefDailyWorkEntryDetail = v.RefDailyWorkEntryDetail };
                CopyRow(v, r);
                db.lstDailyWorkEntryDetail.Add(r);
            }
            return Rows(r, r == null ? Fail("Nothing to save") : Status(1, strSaved));
        }
        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEdit(ObservableCollection<dbmlDailyWorkEntryDetail> lst, SecurityInfo si)
        {
            clsDailyWorkEntryDetail r = null;
            foreach (dbmlDailyWorkEntryDetail v in lst ?? List<dbmlDailyWorkEntryDetail>(null))
            {
                if ((r = Row(v.DailyWorkEntryDetailId)) == null) return Rows(null, Fail("Work entry not found"));
                if ((v.ToTime ?? r.ToTime) < (v.FromTime ?? r.FromTime)) return Rows(null, Fail("End Time must be greater than From Time"));
                CopyRow(v, r);
            }
            return Rows(r, r == null ? Fail("Nothing to save") : Status(1, strUpdated));
        }
        /// <summary>Category, client, project, menu, tab and description as sent; FromTime and ToTime when sent.</summary>
        private static void CopyRow(dbmlDailyWorkEntryDetail v, clsDailyWorkEntryDetail r)
        {
            r.CategoryPropId = v.CategoryPropId; r.ClientId = v.ClientId; r.ProjectId = v.ProjectId; r.MenuName = v.MenuName; r.TabName = v.TabName; r.Description = v.Description;
            r.FromTime = v.FromTime ?? r.FromTime; r.ToTime = v.ToTime ?? r.ToTime; r.UpdateId = v.UpdateId; r.UpdateDate = v.UpdateDate ?? DateTime.Today;
        }
        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEndTimeEdit(int intId, DateTime? dtEndTime, SecurityInfo si)
        {
            clsDailyWorkEntryDetail r = Row(intId);
            if (r == null || !dtEndTime.HasValue) return Rows(null, Fail(r == null ? "Work entry not found" : "End Time is required"));
            if (dtEndTime < r.FromTime) return Rows(null, Fail("End Time must be greater than From Time"));
            r.ToTime = dtEndTime;
            return Rows(r, Status(1, strUpdated));
        }
        public returndbmlDailyWorkEntryDetail DailyWorkEntryDetailGetByDailyWorkEntryDetailId(int intId, SecurityInfo si)
        {
            clsDailyWorkEntryDetail r = Row(intId);
            return new returndbmlDailyWorkEntryDetail
            {
                objdbmlStatus = r == null ? Fail("Work entry not found") : Status(1, "Record Found"),
                objdbmlDailyWorkEntryDetail = List(r == null ? null : new[] { new dbmlDailyWorkEntryDetail
                {
                    DailyWorkEntryDetailId = r.DailyWorkEntryDetailId, DailyWorkEntryId = r.DailyWorkEntryId, CategoryPropId = r.CategoryPropId, ClientId = r.ClientId, ProjectId = r.ProjectId,
                    FromTime = r.FromTime, ToTime = r.ToTime, MenuName = r.MenuName, TabName = r.TabName, Description = r.Description, RefDailyWorkEntryDetail = r.RefDailyWorkEntryDetail,
                    CreateId = r.CreateId, CreateDate = r.CreateDate, UpdateId = r.UpdateId, UpdateDate = r.UpdateDate
                } })
            };
        }
        public returndbmlStatus DailyWorkEntryDetailDeleteById(int intId, SecurityInfo si)
        {
            return new returndbmlStatus { objdbmlStatus = db.lstDailyWorkEntryDetail.RemoveAll(x => x.DailyWorkEntryDetailId == intId) > 0 ? Status(1, strDeleted) : Fail("Work entry not found") };
        }
        #endregion Task rows

        #region Reports
        private IEnumerable<clsDailyWorkEntry> EntriesIn(int intEmployeeId, DateTime dtFrom, DateTime dtTo)
        {
            return db.lstDailyWorkEntry.Where(d => (intEmployeeId == 0 ? d.EmployeeId != intAdmin : d.EmployeeId == intEmployeeId) && d.InTime >= dtFrom.Date && d.InTime < dtTo.Date.AddDays(1))
                .OrderBy(d => d.InTime.Value.Date).ThenBy(d => Name(d.EmployeeId)).ToList();
        }
        /// <summary>Task rows of the employee's days (0: everyone), each non-empty filter applied.</summary>
        public returndbmlrptDailyWorkEntryDetail DailyWorkEntryDetailReport(int intEmployeeId, DateTime dtFrom, DateTime dtTo, string strWorkType, string strClientId, string strProjectId, SecurityInfo si)
        {
            int? intWorkType = DataStore.ToInt(strWorkType), intClient = DataStore.ToInt(strClientId), intProject = DataStore.ToInt(strProjectId);
            var lst = from d in EntriesIn(intEmployeeId, dtFrom, dtTo)
                      from r in RowsOf(d.DailyWorkEntryId).OrderBy(x => x.FromTime ?? DateTime.MaxValue)
                      where (intWorkType == null || r.CategoryPropId == intWorkType) && (intClient == null || r.ClientId == intClient) && (intProject == null || r.ProjectId == intProject)
                      let intMinutes = Minutes(r.FromTime, r.ToTime)
                      select new dbmlrptDailyWorkEntryDetail
                      {
                          EmployeeName = Name(d.EmployeeId), Date = Text(d.InTime, "dd/MM/yyyy"), PropertyId = r.CategoryPropId, WorkType = Property(r.CategoryPropId), ClientName = Client(r.ClientId),
                          ProjectName = Project(r.ProjectId), MenuName = r.MenuName, TabName = r.TabName, Description = r.Description, FromTime = Text(r.FromTime, "hh:mm tt"),
                          ToTime = Text(r.ToTime, "hh:mm tt"), Hours = intMinutes / 60, Minuts = intMinutes % 60, TotalTime = HHmm(intMinutes)
                      };
            var lstRows = List(lst);
            return new returndbmlrptDailyWorkEntryDetail { objdbmlrptDailyWorkEntryDetail = lstRows, objdbmlStatus = Found(lstRows.Count) };
        }
        public returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryOfficeTimeEmployeeWiseReport(int intEmployeeId, string strFromDate, string strToDate, SecurityInfo si)
        {
            DateTime? dtFrom = DataStore.ToDate(strFromDate), dtTo = DataStore.ToDate(strToDate);
            return OfficeTime(dtFrom.HasValue && dtTo.HasValue ? EntriesIn(intEmployeeId, dtFrom.Value, dtTo.Value) : null, dtFrom.HasValue && dtTo.HasValue ? null : Fail("Invalid date"));
        }
        public returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryGetByEmployeeIdInTime(int intEmployeeId, DateTime dtDate, SecurityInfo si)
        {
            return OfficeTime(EntriesIn(intEmployeeId, dtDate, dtDate), null);
        }
        /// <summary>One row a day entry, the stay being OutTime - InTime (0 while open).</summary>
        private returndbmlrptDailyWorkEntryEmployeeWise OfficeTime(IEnumerable<clsDailyWorkEntry> lstEntries, dbmlStatus objStatus)
        {
            var lst = List((lstEntries ?? new clsDailyWorkEntry[0]).Select(d => new { d, intMinutes = Minutes(d.InTime, d.OutTime) }).Select(x => new dbmlrptDailyWorkEntryEmployeeWise
            {
                DailyWorkEntryId = x.d.DailyWorkEntryId, EmployeeName = Name(x.d.EmployeeId), Day = Text(x.d.InTime, "dddd"), Date = Text(x.d.InTime, "dd/MM/yyyy"), InStartTime = Text(x.d.InTime, "hh:mm tt"),
                OutEndTime = Text(x.d.OutTime, "hh:mm tt"), Hours = x.intMinutes / 60, Minuts = x.intMinutes % 60, TotalTime = HHmm(x.intMinutes)
            }));
            return new returndbmlrptDailyWorkEntryEmployeeWise { objdbmlrptDailyWorkEntryEmployeeWise = lst, objdbmlStatus = objStatus ?? Found(lst.Count) };
        }
        #endregion Reports

        #region Thumb entries
        private List<clsThumbEntry> ThumbsIn(int intEmployeeId, DateTime dtFrom, DateTime dtTo)
        {
            return db.lstThumbEntry.Where(t => (intEmployeeId == 0 || t.EmployeeId == intEmployeeId) && t.EntryDate >= dtFrom.Date && t.EntryDate <= dtTo.Date).ToList();
        }
        public returndbmlDailyThumbEntryCountCheck DailyThumbEntryCountCheckGetByEntryDate(string strDate, SecurityInfo si)
        {
            DateTime? dt = DataStore.ToDate(strDate);
            int intCount = dt.HasValue ? ThumbsIn(0, dt.Value, dt.Value).Count : 0;
            return new returndbmlDailyThumbEntryCountCheck { CountCheck = intCount, objdbmlStatus = dt.HasValue ? Found(intCount) : Fail("Invalid date " + strDate) };
        }
        public returndbmlDailyThumbEntryView DailyThumbEntryImport(string strDate, string strGenerate, SecurityInfo si)
        {
            DateTime? dt = DataStore.ToDate(strDate);
            if (!dt.HasValue) return Thumbs(null, Fail("Invalid date " + strDate));
            bool blnOffDay = IsOffDay(dt.Value);
            Dictionary<string, List<DateTime>> dicPunch = db.ReadPunches(dt.Value);
            foreach (clsEmployee e in Users())
            {
                clsThumbEntry t = db.lstThumbEntry.FirstOrDefault(x => x.EmployeeId == e.EmployeeId && x.EntryDate == dt.Value);
                if (t != null && !Same(strGenerate, "Yes")) continue;
                if (t == null) db.lstThumbEntry.Add(t = new clsThumbEntry { DailyThumbEntryKey = NextId(db.lstThumbEntry.Select(x => x.DailyThumbEntryKey)), EmployeeId = e.EmployeeId, EntryDate = dt.Value });
                List<DateTime> lstPunch;
                if (!dicPunch.TryGetValue(e.EmployeeCode, out lstPunch)) lstPunch = new List<DateTime>();
                t.InTime = lstPunch.Count > 0 ? lstPunch[0] : (DateTime?)null;
                t.OutTime = lstPunch.Count > 1 ? lstPunch[lstPunch.Count - 1] : (DateTime?)null;
                t.AttendanceTypePropId = lstPunch.Count > 0 ? (blnOffDay ? intExtraDay : intPresent) : (blnOffDay ? intHoliday : intAbsent);
                t.OutPersonalMinutes = 0;
                t.Remark = "";
            }
            return Thumbs(ThumbsIn(0, dt.Value, dt.Value), Status(1, strSaved));
        }
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDate(string strDate, SecurityInfo si) { return DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(strDate, strDate, 0, si); }
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDateEmployeeId(string strDate, int intEmployeeId, SecurityInfo si) { return DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(strDate, strDate, intEmployeeId, si); }
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(string strFromDate, string strToDate, int intEmployeeId, SecurityInfo si)
        {
            DateTime? dtFrom = DataStore.ToDate(strFromDate), dtTo = DataStore.ToDate(strToDate);
            return dtFrom.HasValue && dtTo.HasValue ? Thumbs(ThumbsIn(intEmployeeId, dtFrom.Value, dtTo.Value)) : Thumbs(null, Fail("Invalid date"));
        }
        /// <summary>Times "hh:mm tt" or "hh:mmtt" ("" for none); key 0 adds the employee's entry of that date when there is none.</summary>
        public returndbmlDailyThumbEntryView DailyThumbEntryInTimeOutTimeUpdate(int intKey, string strDate, string strInTime, string strOutTime, int intOutPersonalMinutes, string strRemark, int intEmployeeId, int intTypeId, SecurityInfo si)
        {
            DateTime? dt = DataStore.ToDate(strDate);
            clsThumbEntry t = db.lstThumbEntry.FirstOrDefault(x => x.DailyThumbEntryKey == intKey);
            if (t == null && intKey <= 0 && dt.HasValue && Employee(intEmployeeId) != null)
                t = db.lstThumbEntry.FirstOrDefault(x => x.EmployeeId == intEmployeeId && x.EntryDate == dt.Value) ?? new clsThumbEntry { EmployeeId = intEmployeeId, EntryDate = dt.Value, AttendanceTypePropId = intPresent };
            if (t == null) return Thumbs(null, Fail("Thumb entry not found"));
            DateTime? dtIn = DataStore.ToTime(t.EntryDate, strInTime), dtOut = DataStore.ToTime(t.EntryDate, strOutTime);
            if ((dtIn == null && !string.IsNullOrWhiteSpace(strInTime)) || (dtOut == null && !string.IsNullOrWhiteSpace(strOutTime))) return Thumbs(null, Fail("Invalid time"));
            if (dtOut < dtIn) return Thumbs(null, Fail("Out Time must be greater than In Time"));
            if (intTypeId > 0 && !db.lstProperty.Any(p => p.PropertyId == intTypeId && p.PropertyTypeId == 2)) return Thumbs(null, Fail("Unknown attendance type"));
            if (t.DailyThumbEntryKey == 0) { t.DailyThumbEntryKey = NextId(db.lstThumbEntry.Select(x => x.DailyThumbEntryKey)); db.lstThumbEntry.Add(t); }
            t.InTime = dtIn; t.OutTime = dtOut; t.OutPersonalMinutes = Math.Max(0, intOutPersonalMinutes); t.Remark = strRemark ?? "";
            if (intTypeId > 0) t.AttendanceTypePropId = intTypeId;
            return Thumbs(new[] { t }, Status(1, strUpdated));
        }
        #endregion Thumb entries

        #region Attendance register
        private List<clsAttendanceRegister> RegisterOf(DateTime dtMonth, int intEmployeeId)
        {
            return db.lstAttendanceRegister.Where(a => a.RegisterMonth == new DateTime(dtMonth.Year, dtMonth.Month, 1) && (intEmployeeId == 0 || a.EmployeeId == intEmployeeId)).ToList();
        }
        private static void Sums(clsAttendanceRegister a) { a.BalanceLeaves = a.OpeningLeaves + a.CreditLeaves + a.ExtraWorkingDays - a.LeaveTaken - a.AdjustHoursToLeave + a.AdjustPlusMinusLeave; }
        public returndbmlAttendanceRegisterView AttendanceRegisterGenerateOpeningLeavesByMonth(int intYear, int intMonth, SecurityInfo si)
        {
            if (intYear < 1900 || intYear > 9999 || intMonth < 1 || intMonth > 12) return Register(null, Fail("Invalid month"));
            DateTime dtMonth = new DateTime(intYear, intMonth, 1);
            foreach (clsEmployee e in Users())
            {
                clsAttendanceRegister a = RegisterOf(dtMonth, e.EmployeeId).FirstOrDefault(), objLast = RegisterOf(dtMonth.AddMonths(-1), e.EmployeeId).FirstOrDefault();
                if (a == null) db.lstAttendanceRegister.Add(a = new clsAttendanceRegister { AttendanceRegisterKey = NextId(db.lstAttendanceRegister.Select(x => x.AttendanceRegisterKey)), EmployeeId = e.EmployeeId, RegisterMonth = dtMonth });
                a.OpeningLeaves = objLast == null ? 0 : objLast.BalanceLeaves;
                a.CreditLeaves = db.decCreditLeaves;
                Sums(a);
            }
            return Register(RegisterOf(dtMonth, 0), Status(1, strSaved));
        }
        public returndbmlAttendanceRegisterView AttendanceRegisterGenerateBalanceLeavesByMonth(int intYear, int intMonth, SecurityInfo si)
        {
            if (intYear < 1900 || intYear > 9999 || intMonth < 1 || intMonth > 12) return Register(null, Fail("Invalid month"));
            DateTime dtMonth = new DateTime(intYear, intMonth, 1);
            List<clsAttendanceRegister> lst = RegisterOf(dtMonth, 0);
            if (lst.Count == 0) return Register(null, Fail("Generate the opening leaves of this month first"));
            foreach (clsAttendanceRegister a in lst)
            {
                List<clsThumbEntry> lstThumb = ThumbsIn(a.EmployeeId, dtMonth, dtMonth.AddMonths(1).AddDays(-1));
                a.LeaveTaken = lstThumb.Count(t => t.AttendanceTypePropId == intAbsent);
                a.ExtraWorkingDays = lstThumb.Count(t => t.AttendanceTypePropId == intExtraDay);
                a.ExtraHours = a.LackHours = 0;
                foreach (clsThumbEntry t in lstThumb.Where(x => x.AttendanceTypePropId == intPresent || x.AttendanceTypePropId == intExtraDay))
                {
                    int intDiff = Math.Max(0, Minutes(t.InTime, t.OutTime) - t.OutPersonalMinutes) - 540;
                    if (intDiff > 0) a.ExtraHours += intDiff; else a.LackHours -= intDiff;
                }
                a.BalanceHours = Math.Round((a.ExtraHours - a.LackHours) / 60m, 2);
                Sums(a);
            }
            return Register(lst, Status(1, strSaved));
        }
        /// <summary>Saves OpeningLeaves, CreditLeaves, LeaveTaken, SaturdayOff, ExtraWorkingDays, AdjustHoursToLeave and AdjustPlusMinusLeave when sent.</summary>
        public returndbmlAttendanceRegisterView AttendanceRegisterUpdate(dbmlAttendanceRegisterView v, SecurityInfo si)
        {
            clsAttendanceRegister a = v == null ? null : db.lstAttendanceRegister.FirstOrDefault(x => x.AttendanceRegisterKey == v.AttendanceRegisterKey)
                ?? (v.RegisterMonth.HasValue && v.EmployeeId > 0 ? RegisterOf(v.RegisterMonth.Value, v.EmployeeId.Value).FirstOrDefault() : null);
            if (a == null) return Register(null, Fail("Attendance register row not found"));
            a.OpeningLeaves = v.OpeningLeaves ?? a.OpeningLeaves; a.CreditLeaves = v.CreditLeaves ?? a.CreditLeaves; a.LeaveTaken = v.LeaveTaken ?? a.LeaveTaken;
            a.SaturdayOff = v.SaturdayOff ?? a.SaturdayOff; a.ExtraWorkingDays = v.ExtraWorkingDays ?? a.ExtraWorkingDays;
            a.AdjustHoursToLeave = v.AdjustHoursToLeave ?? a.AdjustHoursToLeave; a.AdjustPlusMinusLeave = v.AdjustPlusMinusLeave ?? a.AdjustPlusMinusLeave;
            a.UpdateId = v.UpdateId; a.UpdateDate = v.UpdateDate ?? Now();
            Sums(a);
            return Register(new[] { a }, Status(1, strUpdated));
        }
        public returndbmlAttendanceRegisterView AttendanceRegisterGetByMonth(string strMonthDate, SecurityInfo si) { return AttendanceRegisterGetByMonthEmployeeId(strMonthDate, 0, si); }
        public returndbmlAttendanceRegisterView AttendanceRegisterGetByMonthEmployeeId(string strMonthDate, int intEmployeeId, SecurityInfo si)
        {
            DateTime? dt = DataStore.ToDate(strMonthDate);
            return dt.HasValue ? Register(RegisterOf(dt.Value, intEmployeeId)) : Register(null, Fail("Invalid date " + strMonthDate));
        }
        #endregion Attendance register

        #region Holidays
        public returndbmlHoliday HolidayGetByYear(int intYear, SecurityInfo si) { return Holidays(db.lstHoliday.Where(h => h.HolidayDate.Year == intYear)); }
        public returndbmlHoliday HolidayInsert(dbmlHolidayView v, SecurityInfo si)
        {
            clsHoliday h = new clsHoliday { HolidayKey = NextId(db.lstHoliday.Select(x => x.HolidayKey)) };
            string strError = CopyHoliday(v, h);
            if (strError == null) db.lstHoliday.Add(h);
            return strError == null ? Holidays(new[] { h }, Status(1, strSaved)) : Holidays(null, Fail(strError));
        }
        public returndbmlHoliday HolidayUpdate(dbmlHolidayView v, SecurityInfo si)
        {
            clsHoliday h = v == null ? null : db.lstHoliday.FirstOrDefault(x => x.HolidayKey == v.HolidayKey);
            string strError = h == null ? "Holiday not found" : CopyHoliday(v, h);
            return strError == null ? Holidays(new[] { h }, Status(1, strUpdated)) : Holidays(null, Fail(strError));
        }
        public returndbmlHoliday HolidayDelete(int intHolidayId, SecurityInfo si)
        {
            return Holidays(null, db.lstHoliday.RemoveAll(x => x.HolidayKey == intHolidayId) > 0 ? Status(1, strDeleted) : Fail("Holiday not found"));
        }
        /// <summary>The date from ZZHolidayDate (MM/dd/yyyy), else HolidayDate; one holiday a date.</summary>
        private string CopyHoliday(dbmlHolidayView v, clsHoliday h)
        {
            DateTime? dt = v == null ? null : DataStore.ToDate(v.ZZHolidayDate) ?? v.HolidayDate;
            if (!dt.HasValue) return "Holiday date is required";
            if (db.lstHoliday.Any(x => x != h && x.HolidayDate == dt.Value.Date)) return "A holiday already exists on this date";
            h.HolidayDate = dt.Value.Date; h.HolidayTypePropId = v.HolidayTypePropId; h.Description = (v.Description ?? "").Trim();
            return null;
        }
        #endregion Holidays
    }
}
