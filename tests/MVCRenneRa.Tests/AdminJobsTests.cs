/*
 * Drives the administrator's screens of the running site over HTTP and checks the JSON, pages and
 * Excel sheets they answer. Private helpers wrap the controller calls the pages make: adding an
 * employee, importing and correcting a day's punches, saving an office day and reading the
 * reports. Each test chains them, with an administrator browser making the data and then the
 * administrator or the new employee's own browser reading it back. Every export posts only a
 * report type, so each one follows the report call of the same browser whose rows it is expected
 * to hold.
 */
using System.Globalization;
using System.Net;
using System.Text.Json;
using Xunit;

namespace MVCRenneRa.Tests
{
    /// <summary>
    /// The administrator's screens (jobs 15-22) driven over HTTP as their pages call the
    /// controllers, and the rules they rest on. Every test makes its own employees, so the
    /// shared data of one run does not make the tests depend on their order.
    /// </summary>
    [Collection("Site")]
    public class AdminJobsTests
    {
        /// <summary>
        /// Shared by all tests of the class and raised with Interlocked, so each AddEmployee code
        /// and each holiday date gets a number of its own even if two calls overlap.
        /// </summary>
        private static int intSeq;
        private readonly SiteFixture objSite;
        public AdminJobsTests(SiteFixture objSite) { this.objSite = objSite; }

        /// <summary>
        /// Dates are posted day-first everywhere here; for example 10 January 2025 goes as
        /// 10/01/2025, which the import screen reports as a Friday.
        /// </summary>
        private static string Today() { return DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }
        /// <summary>
        /// Successful calls answer StatusId 1 in these tests, and rejected input (a bad date, an
        /// empty year) answers 99.
        /// </summary>
        private static int StatusId(JsonElement objResult) { return objResult.GetProperty("StatusId").GetInt32(); }
        private static string Text(JsonElement objResult, string strName) { return objResult.GetProperty(strName).GetString(); }
        /// <summary>
        /// Walks down the named properties and expands the array found there, or the root itself
        /// when no path is given; a missing name or a non-array value throws and so fails the test.
        /// </summary>
        private static List<JsonElement> List(JsonElement objResult, params string[] arrPath)
        {
            foreach (string strName in arrPath) { objResult = objResult.GetProperty(strName); }
            return objResult.EnumerateArray().ToList();
        }

        /// <summary>A new employee added on the Employee screen: its id and login code (password "pw").</summary>
        private static (int Id, string Code) AddEmployee(Browser objAdmin, string strDob = "01/02/1990")
        {
            // The letter, the counter and the clock to the millisecond, e.g. "A" + 3 + "142530123"
            // gives A3142530123, so codes differ between tests and between runs on the same data.
            string strCode = "A" + Interlocked.Increment(ref intSeq) + DateTime.Now.ToString("HHmmssfff");
            JsonElement objResult = objAdmin.PostJson("/Home/EmployeeInsert", ("EmployeeCode", strCode), ("EmployeeName", "Admin Test " + strCode),
                ("Password", "pw"), ("DesignationId", "2"), ("IsActive", "true"), ("ZZDOB", strDob), ("ZZDOJ", "01/06/2020"));
            Assert.Equal(1, StatusId(objResult));
            // The insert answers the new employee's view row, and its EmployeeId is the id every
            // later call uses.
            return (List(objResult, "Result", "objdbmlEmployeeView")[0].GetProperty("EmployeeId").GetInt32(), strCode);
        }

        /// <summary>Imports a day's punches (the Import button when nothing was imported yet, or the Yes / No answer).</summary>
        private static JsonElement Import(Browser objAdmin, string strDate, string strGenerate = "Yes")
        {
            return objAdmin.PostJson("/Home/DailyThumbEntryImport", ("FromDate", strDate), ("strGenerate", strGenerate));
        }

        /// <summary>The employee's row of the day on the Attendance Import screen.</summary>
        private static JsonElement ThumbRow(Browser objAdmin, string strDate, int intEmployeeId)
        {
            // Single fails when the employee has no row or several on that day, so the day must be
            // imported after the employee was added.
            JsonElement objResult = objAdmin.PostJson("/Home/DailyThumbEntryGetByEntryDate", ("FromDate", strDate));
            Assert.Equal(1, StatusId(objResult));
            return List(objResult, "Result").Single(r => r.GetProperty("EmployeeId").GetInt32() == intEmployeeId);
        }

        /// <summary>Saves a corrected row as the Attendance Import screen's edit does.</summary>
        private static JsonElement Correct(Browser objAdmin, string strDate, int intEmployeeId, string strIn, string strOut, int intPersonal, int intType, string strRemark)
        {
            // The row key comes from the import screen first, so a correction only works on a day
            // already imported.
            JsonElement objRow = ThumbRow(objAdmin, strDate, intEmployeeId);
            return objAdmin.PostJson("/Home/DailyThumbEntryInTimeOutTimeUpdate", ("DailyThumbEntryKey", objRow.GetProperty("DailyThumbEntryKey").GetInt32().ToString()),
                ("EmployeeId", intEmployeeId.ToString()), ("StrEntryDate", strDate), ("InTime", strIn), ("OutTime", strOut),
                ("OutPersonalMinutes", intPersonal.ToString()), ("Remark", strRemark), ("AttendanceTypePropId", intType.ToString()));
        }

        /// <summary>The user's office in / out time of a day, saved from the work sheet.</summary>
        private static void OfficeDay(Browser objUser, string strDate, string strIn, string strOut)
        {
            Assert.Equal(1, StatusId(objUser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strDate), ("InTime", strIn), ("OutTime", strOut))));
        }

        private static JsonElement OfficeTime(Browser objAdmin, int intEmployeeId, string strFrom, string strTo)
        {
            // Answers the whole result, both the day rows and the range totals that the totals
            // test reads.
            JsonElement objResult = objAdmin.PostJson("/Home/rptDailyWorkEntryOfficeTimeEmpolyeGetData", ("EmployeeId", intEmployeeId.ToString()), ("FromDate", strFrom), ("ToDate", strTo));
            Assert.Equal(1, StatusId(objResult));
            return objResult;
        }

        /// <summary>The file an export button answers, after checking that it comes as an Excel sheet.</summary>
        private static string Export(Browser objBrowser, string strAction, string strReportType)
        {
            string strFile = objBrowser.Post(strAction, ("ReportType", strReportType));
            // Last is the response just read, so this checks the export's own content type.
            Assert.Equal("application/ms-excel", objBrowser.Last.Content.Headers.ContentType.MediaType);
            return strFile;
        }

        private static JsonElement RegisterRow(Browser objBrowser, string strAction, string strMonthDate, int intEmployeeId)
        {
            // Single needs the month's register to hold the employee, so the month is generated
            // after the employee is added.
            JsonElement objResult = objBrowser.PostJson(strAction, ("MonthDate", strMonthDate));
            Assert.Equal(1, StatusId(objResult));
            return List(objResult, "Result", "objdbmlAttendanceRegisterView").Single(r => r.GetProperty("EmployeeId").GetInt32() == intEmployeeId);
        }

        [Fact]
        public void Home_ListsTodaysBirthdays()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            // Born on today's day and month, and the next employee on tomorrow's, so only the
            // first belongs among today's birthdays in any year.
            var objBorn = AddEmployee(objAdmin, DateTime.Now.ToString("dd/MM/", CultureInfo.InvariantCulture) + "1991");
            var objOther = AddEmployee(objAdmin, DateTime.Now.AddDays(1).ToString("dd/MM/", CultureInfo.InvariantCulture) + "1991");

            Assert.Contains("tblBirth", objAdmin.Get("/Home/Home"));
            JsonElement objResult = objAdmin.PostJson("/Home/EmployeeGetTodayBirthEmployee");
            Assert.Equal(1, StatusId(objResult));
            var lstCode = List(objResult, "Result", "objdbmlEmployeeView").Select(e => e.GetProperty("EmployeeCode").GetString()).ToList();
            Assert.Contains(objBorn.Code, lstCode);
            Assert.DoesNotContain(objOther.Code, lstCode);
        }

        [Fact]
        public void Employee_ListSearchAddEditResetPasswordAndDelete()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            string strPage = objAdmin.Get("/Home/Employee");
            Assert.Contains("id=\"DesignationId\"", strPage);
            Assert.Contains("Software Tester", strPage);

            var objEmployee = AddEmployee(objAdmin);
            Assert.Contains(List(objAdmin.PostJson("/Home/EmployeeGetAllData"), "Result", "objdbmlEmployeeView"), e => e.GetProperty("EmployeeCode").GetString() == objEmployee.Code);

            // Designation 3, inactive and an end date are all changed at once, and the search
            // below reads each back.
            JsonElement objUpdate = objAdmin.PostJson("/Home/EmployeeUpdate", ("EmployeeId", objEmployee.Id.ToString()), ("EmployeeCode", objEmployee.Code),
                ("EmployeeName", "Renamed " + objEmployee.Code), ("DesignationId", "3"), ("IsActive", "false"), ("ZZDOB", "02/03/1990"), ("ZZDOJ", "01/06/2020"), ("ZZEndDate", "31/01/2026"));
            Assert.Equal(1, StatusId(objUpdate));
            // The lowercase "renamed" still finds "Renamed …", and ActiveStatus 0 finds the
            // now-inactive employee while ActiveStatus 1 finds nothing.
            var lstFound = List(objAdmin.PostJson("/Home/EmployeeSearch", ("EmployeeName", "renamed"), ("EmployeeCode", objEmployee.Code), ("ActiveStatus", "0")), "Result", "objdbmlEmployeeView");
            JsonElement objFound = Assert.Single(lstFound);
            Assert.Equal("Software Tester", Text(objFound, "ZZDesignation"));
            Assert.Equal("02/03/1990", Text(objFound, "ZZDOB"));
            Assert.Equal("31/01/2026", Text(objFound, "ZZEndDate"));
            Assert.Empty(List(objAdmin.PostJson("/Home/EmployeeSearch", ("EmployeeName", ""), ("EmployeeCode", objEmployee.Code), ("ActiveStatus", "1")), "Result", "objdbmlEmployeeView"));

            // Only the id and IsActive are sent, making the employee active again before the
            // sign-in checks that follow.
            objAdmin.PostJson("/Home/EmployeeUpdate", ("EmployeeId", objEmployee.Id.ToString()), ("IsActive", "true"));
            // A link does not reset a password, and a user is sent to Login by each change.
            objAdmin.Get("/Home/UserEditPassword?intEmpId=" + objEmployee.Id);
            Assert.Equal(HttpStatusCode.NotFound, objAdmin.Last.StatusCode);
            // Each admin change posted from an ordinary user's browser comes back as the login
            // form; the checks after the loop show none took effect, as "pw" still signs in and no
            // employee is named "By a user".
            foreach (string strAction in new[] { "/Home/EmployeeInsert", "/Home/EmployeeUpdate", "/Home/UserEditPassword", "/Home/EmployeeDelete" })
            {
                Assert.Contains("name=\"Password\"", objSite.SignIn("E001", "pass1").Post(strAction, ("intEmpId", objEmployee.Id.ToString()),
                    ("EmployeeId", objEmployee.Id.ToString()), ("EmployeeCode", "U" + objEmployee.Code), ("EmployeeName", "By a user")));
            }
            Assert.Equal("/Home/WorkDetail", objSite.SignIn(objEmployee.Code, "pw").Last.RequestMessage.RequestUri.AbsolutePath);
            Assert.DoesNotContain(List(objAdmin.PostJson("/Home/EmployeeGetAllData"), "Result", "objdbmlEmployeeView"), e => e.GetProperty("EmployeeName").GetString() == "By a user");
            // An ISO date in place of a day-first one is refused with 99 and a "not recognized"
            // status.
            JsonElement objBadDate = objAdmin.PostJson("/Home/EmployeeInsert", ("EmployeeCode", "X" + objEmployee.Code), ("EmployeeName", "Bad date"), ("ZZDOB", "1990-02-01"));
            Assert.Equal(99, StatusId(objBadDate));
            Assert.Contains("not recognized", Text(objBadDate, "Status"));

            // The POST resets the password to 123, as the sign-in after it shows.
            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/UserEditPassword", ("intEmpId", objEmployee.Id.ToString()))));
            Assert.Equal("/Home/WorkDetail", objSite.SignIn(objEmployee.Code, "123").Last.RequestMessage.RequestUri.AbsolutePath);

            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/EmployeeDelete", ("EmployeeId", objEmployee.Id.ToString()))));
            Assert.Empty(List(objAdmin.PostJson("/Home/EmployeeSearch", ("EmployeeName", ""), ("EmployeeCode", objEmployee.Code), ("ActiveStatus", "2")), "Result", "objdbmlEmployeeView"));
        }

        [Fact]
        public void WorkEntryDetail_ReportsTaskRowsWithoutBreaksAndExports()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            var objUser = objSite.SignIn(objEmployee.Code, "pw");
            string strToday = Today();
            // Task 09:00–10:30, a 30-minute "Lunch" row sent with PropertyId 3 and no client or
            // project, then task 11:00–11:45.
            foreach (var objRow in new[] { ("1", "09:00 AM", "10:30 AM", "Build the report"), ("3", "10:30 AM", "11:00 AM", "Lunch"), ("2", "11:00 AM", "11:45 AM", "Test the report") })
            {
                Assert.Equal(1, StatusId(objUser.PostJson("/Home/SaveDailyWorkEntryDetail", ("DailyWorkEntryDetailId", "0"), ("ClientId", objRow.Item1 == "3" ? "" : "1"),
                    ("ProjectId", objRow.Item1 == "3" ? "" : "1"), ("PropertyId", objRow.Item1), ("MenuName", "Menu"), ("TabName", "Tab"), ("Description", objRow.Item4),
                    ("FromTime", objRow.Item2), ("ToTime", objRow.Item3), ("CurrentDate", strToday), ("StatusIdForlunch", "1"))));
            }

            string strPage = objAdmin.Get("/Home/WorkEntryDetail");
            Assert.Contains(objEmployee.Code, strPage);
            Assert.Contains("Acme Retail", strPage);
            Assert.Contains("Development", strPage);
            // The project list for client 1 is answered as page text, not JSON.
            Assert.Contains("Store Portal", objAdmin.Post("/Home/ProjectGetByClientId", ("intClientId", "1")));

            // Only the two task rows count: 1:30 + 0:45 gives RowCount 2 and TotalTime 02:15, with
            // the Lunch row left out.
            JsonElement objResult = objAdmin.PostJson("/Home/rptDailyWorkEntryGetData", ("FromDate", strToday), ("ToDate", strToday), ("EmployeeId", objEmployee.Id.ToString()));
            Assert.Equal(1, StatusId(objResult));
            Assert.Equal(2, objResult.GetProperty("RowCount").GetInt32());
            Assert.Equal("02:15", Text(objResult, "TotalTime"));
            Assert.DoesNotContain(List(objResult, "rptDailyWorkEntry"), r => r.GetProperty("Description").GetString() == "Lunch");

            // Client 1, project 1 and PropertyId 2 narrow the report to the one row saved with
            // PropertyId 2.
            objResult = objAdmin.PostJson("/Home/rptDailyWorkEntryGetData", ("FromDate", strToday), ("ToDate", strToday), ("EmployeeId", objEmployee.Id.ToString()),
                ("ClientId", "1"), ("ProjectId", "1"), ("PropertyId", "2"));
            Assert.Equal("Test the report", Text(Assert.Single(List(objResult, "rptDailyWorkEntry")), "Description"));

            // Follows the report above on the same browser, since the export request names no
            // dates or employee.
            string strExport = Export(objAdmin, "/Home/ExportEmployeeHistory", "employeehistoryadmin");
            Assert.Contains("Test the report", strExport);
        }

        [Fact]
        public void OfficeTimeEmployee_ReportsDaysExportsAndDeletesADay()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            var objUser = objSite.SignIn(objEmployee.Code, "pw");
            OfficeDay(objUser, "02/06/2025", "09:00 AM", "06:00 PM");
            OfficeDay(objUser, "03/06/2025", "09:30 AM", "06:00 PM");

            Assert.Contains(objEmployee.Code, objAdmin.Get("/Home/OfficeTimeEmployee"));
            JsonElement objResult = OfficeTime(objAdmin, objEmployee.Id, "01/06/2025", "30/06/2025");
            var lstDay = List(objResult, "rptDailyWorkEntryOfficeTimeEmployee");
            Assert.Equal(new[] { "02/06/2025", "03/06/2025" }, lstDay.Select(d => d.GetProperty("Date").GetString()));
            // The second day runs 09:30 AM to 06:00 PM, which is 8:30.
            Assert.Equal("08:30", Text(lstDay[1], "TotalTime"));

            // Comes after the office-time report of the same browser, whose rows it is expected to
            // hold.
            string strExport = Export(objAdmin, "/Home/ExportEmployeeTime", "employeetime");
            Assert.Contains("03/06/2025", strExport);

            // Deleting the second day by its DailyWorkEntryId leaves the first day as the only row
            // in the range.
            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/DailyWorkEntryDelete", ("intDailyWorkEntryId", lstDay[1].GetProperty("DailyWorkEntryId").GetInt32().ToString()))));
            objResult = OfficeTime(objAdmin, objEmployee.Id, "01/06/2025", "30/06/2025");
            Assert.Equal("02/06/2025", Text(Assert.Single(List(objResult, "rptDailyWorkEntryOfficeTimeEmployee")), "Date"));
        }

        [Fact]
        public void DailyAttandanceImport_ChecksImportsListsAndExports()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            // Day-first, 10 January 2025, a Friday, which the Day field must show.
            const string strDate = "10/01/2025";

            string strPage = objAdmin.Get("/Home/DailyAttandanceImport");
            Assert.Contains("id=\"strGenerate\"", strPage);
            Assert.Contains(">Absent<", strPage);

            // After the import, the count check for the date is above zero.
            Assert.Equal(1, StatusId(Import(objAdmin, strDate)));
            JsonElement objCheck = objAdmin.PostJson("/Home/DailyThumbEntryCountCheckGetByEntryDate", ("FromDate", strDate));
            Assert.True(objCheck.GetProperty("Result").GetProperty("CountCheck").GetInt32() > 0);

            JsonElement objRow = ThumbRow(objAdmin, strDate, objEmployee.Id);
            // A new employee with no punches on the imported day comes in as Absent.
            Assert.Equal("Absent", Text(objRow, "ZZAttendanceType"));
            Assert.Equal("Friday", Text(objRow, "Day"));

            // 09:15 AM to 06:45 PM is 9:30, less 10 personal minutes gives TotalTime 09:20; this
            // screen answers InTime as 09:15AM, without the space.
            Assert.Equal(1, StatusId(Correct(objAdmin, strDate, objEmployee.Id, "09:15 AM", "06:45 PM", 10, 23, "Device was down")));
            objRow = ThumbRow(objAdmin, strDate, objEmployee.Id);
            Assert.Equal("09:15AM", Text(objRow, "InTime"));
            Assert.Equal("09:20", Text(objRow, "TotalTime"));
            // The same correction from an ordinary user's browser comes back as the login form,
            // and InTime keeps the administrator's value.
            Assert.Contains("name=\"Password\"", objSite.SignIn("E001", "pass1").Post("/Home/DailyThumbEntryInTimeOutTimeUpdate", ("DailyThumbEntryKey", objRow.GetProperty("DailyThumbEntryKey").GetInt32().ToString()),
                ("EmployeeId", objEmployee.Id.ToString()), ("StrEntryDate", strDate), ("InTime", "07:00 AM"), ("OutTime", "08:00 AM"), ("AttendanceTypePropId", "23")));
            Assert.Equal("09:15AM", Text(ThumbRow(objAdmin, strDate, objEmployee.Id), "InTime"));
            // Importing with no date is refused with 99.
            Assert.Equal(99, StatusId(Import(objAdmin, "")));

            string strExport = Export(objAdmin, "/Home/ExportAttendenceImportTime", "attendanceimport");
            Assert.Contains(objEmployee.Code, strExport);
            Assert.Contains(">TotalTime</th>", strExport);
            // The sheet's 09:30:00 matches the 9:30 span before the 10 personal minutes come off,
            // while the screen shows 09:20.
            Assert.Contains("<td>09:30:00</td>", strExport);
        }

        [Fact]
        public void ThumbPunching_ShowsAUserTheirOwnPunchesAndExports()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            const string strDate = "13/01/2025";
            // "No" is the answer sent when a date may already be imported, so the day's rows exist
            // either way before the correction.
            Import(objAdmin, strDate, "No");
            // 09:00 AM to 06:00 PM with no personal minutes gives 9:00.
            Assert.Equal(1, StatusId(Correct(objAdmin, strDate, objEmployee.Id, "09:00 AM", "06:00 PM", 0, 23, "")));

            var objUser = objSite.SignIn(objEmployee.Code, "pw");
            string strPage = objUser.Get("/Home/ThumbPunching");
            // The user's page offers their own employee id as an option and none of the seeded
            // employees.
            Assert.Contains("<option value=\"" + objEmployee.Id + "\"", strPage);
            Assert.DoesNotContain("Asha Patel", strPage);

            JsonElement objResult = objUser.PostJson("/Home/DailyThumbEntryGetByEntryDateEmployeeId", ("EmployeeId", objEmployee.Id.ToString()), ("FromDate", strDate), ("ToDate", strDate));
            Assert.Equal(1, StatusId(objResult));
            JsonElement objRow = Assert.Single(List(objResult, "listdbmlProject"));
            // This screen answers InTime with the space, unlike the import screen's 09:15AM.
            Assert.Equal("09:00 AM", Text(objRow, "InTime"));
            Assert.Equal("09:00", Text(objRow, "TotalTime"));

            // The user's own browser exports after their own query, so the sheet holds their row.
            string strExport = Export(objUser, "/Home/ExportThumbTime", "thumbtime");
            Assert.Contains(objEmployee.Code, strExport);
            Assert.Contains(">TotalTime</th>", strExport);
            Assert.Contains("<td>09:00:00</td>", strExport);
        }

        [Fact]
        public void AttendanceRegister_GeneratesShowsAndExportsAndAUserSeesOnlyTheirRow()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            // Day-first, 1 February 2025, the month the register calls use.
            const string strMonth = "01/02/2025";
            Assert.Contains("Generate opening leaves", objAdmin.Get("/Home/AttendanceRegister"));
            // Opening leaves are generated before balance leaves for February 2025; an empty year
            // or the month name "Feb" is refused with 99.
            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/AttendanceRegisterGenerateOpeningLeavesByMonth", ("Year", "2025"), ("Month", "2"))));
            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/AttendanceRegisterGenerateBalanceLeavesByMonth", ("Year", "2025"), ("Month", "2"))));
            Assert.Equal(99, StatusId(objAdmin.PostJson("/Home/AttendanceRegisterGenerateOpeningLeavesByMonth", ("Year", ""), ("Month", "2"))));
            Assert.Equal(99, StatusId(objAdmin.PostJson("/Home/AttendanceRegisterGenerateBalanceLeavesByMonth", ("Year", "2025"), ("Month", "Feb"))));

            JsonElement objAll = objAdmin.PostJson("/Home/AttendanceRegisterGetByMonth", ("MonthDate", strMonth));
            // The administrator sees every employee's row for the month, more than one.
            Assert.True(List(objAll, "Result", "objdbmlAttendanceRegisterView").Count > 1);
            JsonElement objRow = RegisterRow(objAdmin, "/Home/AttendanceRegisterGetByMonth", strMonth, objEmployee.Id);
            string strExport = Export(objAdmin, "/Home/ExportAttendanceRegister", "attendanceregister");
            Assert.Contains(objEmployee.Code, strExport);
            Assert.Contains(">BalanceLeave</th>", strExport);

            // The key comes from the row read above; SaturdayOff 1 is the value the user's own
            // read must show.
            JsonElement objResult = objAdmin.PostJson("/Home/AttendanceRegisterUpdate", ("AttendanceRegisterKey", objRow.GetProperty("AttendanceRegisterKey").GetInt32().ToString()),
                ("OpeningLeaves", "2"), ("LeaveTaken", "1"), ("SaturdayOff", "1"), ("ExtraWorkingDays", "1"), ("AdjustHoursToLeave", "0.5"), ("AdjustPlusMinusLeave", "0.25"));
            Assert.Equal(1, StatusId(objResult));

            var objUser = objSite.SignIn(objEmployee.Code, "pw");
            string strPage = objUser.Get("/Home/AttendanceRegister");
            Assert.Contains("AttendanceRegisterGetByMonthEmployeeIdMonth", strPage);
            Assert.DoesNotContain("Generate opening leaves", strPage);
            // The user's call sends only the month and answers a single row, their own.
            JsonElement objOwn = objUser.PostJson("/Home/AttendanceRegisterGetByMonthEmployeeIdMonth", ("MonthDate", strMonth));
            objRow = Assert.Single(List(objOwn, "Result", "objdbmlAttendanceRegisterView"));
            Assert.Equal(objEmployee.Code, Text(objRow, "ZZEmployeeCode"));
            Assert.Equal(1, objRow.GetProperty("SaturdayOff").GetInt32());
        }

        [Fact]
        public void Holiday_ListsAddsEditsAndDeletes()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            // A date from 2040 on, pushed by seven days per counter step plus the seconds of the
            // clock modulo 3000, e.g. counter 1 and 100 seconds give 107 days, 17/04/2040; strYear
            // is taken from that date because the offset can run past 2040.
            DateTime dtHoliday = new DateTime(2040, 1, 1).AddDays(Interlocked.Increment(ref intSeq) * 7 + DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 3000);
            string strDate = dtHoliday.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), strYear = dtHoliday.Year.ToString();
            Assert.Contains("Festival", objAdmin.Get("/Home/Holiday"));
            // The year's list is read by intYear; the seeded 2026 holidays include Christmas.
            Assert.Contains(List(objAdmin.PostJson("/Home/HolidayGetByYear", ("intYear", "2026")), "Result", "objdbmlHoliday"), h => h.GetProperty("Description").GetString() == "Christmas");

            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/HolidayInsert", ("ZZHolidayDate", strDate), ("Description", "Test day"), ("HolidayTypePropId", "31"))));
            // The new holiday is found again by its day-first date, which is unique to this run.
            JsonElement objHoliday = List(objAdmin.PostJson("/Home/HolidayGetByYear", ("intYear", strYear)), "Result", "objdbmlHoliday").Single(h => h.GetProperty("ZZHolidayDate").GetString() == strDate);
            string strKey = objHoliday.GetProperty("HolidayKey").GetInt32().ToString();

            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/HolidayUpdate", ("HolidayKey", strKey), ("ZZHolidayDate", strDate), ("Description", "Test festival"), ("HolidayTypePropId", "32"))));
            objHoliday = List(objAdmin.PostJson("/Home/HolidayGetByYear", ("intYear", strYear)), "Result", "objdbmlHoliday").Single(h => h.GetProperty("ZZHolidayDate").GetString() == strDate);
            Assert.Equal("Test festival", Text(objHoliday, "Description"));
            // After the update to type 32, the list reads the type as Festival.
            Assert.Equal("Festival", Text(objHoliday, "ZZHolidayType"));
            foreach (string strAction in new[] { "/Home/HolidayInsert", "/Home/HolidayUpdate" })
            {
                // Insert and update both refuse a yyyy-MM-dd date with 99 and a "not recognized"
                // status.
                JsonElement objBadDate = objAdmin.PostJson(strAction, ("HolidayKey", strKey), ("ZZHolidayDate", dtHoliday.ToString("yyyy-MM-dd")), ("Description", "Bad date"));
                Assert.Equal(99, StatusId(objBadDate));
                Assert.Contains("not recognized", Text(objBadDate, "Status"));
            }

            // The delete posts the HolidayKey value under the field name HolidayId.
            Assert.Equal(1, StatusId(objAdmin.PostJson("/Home/HolidayDelete", ("HolidayId", strKey))));
            Assert.DoesNotContain(List(objAdmin.PostJson("/Home/HolidayGetByYear", ("intYear", strYear)), "Result", "objdbmlHoliday"), h => h.GetProperty("ZZHolidayDate").GetString() == strDate);
        }

        [Theory]
        [InlineData("/Home/Home")]
        [InlineData("/Home/Employee")]
        [InlineData("/Home/DailyAttandanceImport")]
        public void AdminScreens_SendAUserAway(string strPath)
        {
            var objUser = objSite.SignIn("E001", "pass1");
            // After the redirects the user ends at "/" with the login form, not on the
            // administrator's page.
            Assert.Contains("name=\"Password\"", objUser.Get(strPath));
            Assert.Equal("/", objUser.Last.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public void OfficeTimeTotals_CountFullAndShortDaysAndShowLackWithAMinusAndExtraHours()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            var objUser = objSite.SignIn(objEmployee.Code, "pw");
            // 09:00 AM to 06:30 PM is 9:30, and 09:00 AM to 05:15 PM is 8:15.
            OfficeDay(objUser, "09/06/2025", "09:00 AM", "06:30 PM");
            OfficeDay(objUser, "10/06/2025", "09:00 AM", "05:15 PM");

            JsonElement objResult = OfficeTime(objAdmin, objEmployee.Id, "09/06/2025", "10/06/2025");
            Assert.Equal(2, objResult.GetProperty("RowCount").GetInt32());
            Assert.Equal(1, objResult.GetProperty("FullTimeCount").GetInt32());
            Assert.Equal(1, objResult.GetProperty("LessTimeCount").GetInt32());
            // Expected time is 9 hours per day, 2 × 9 = 18; 9:30 + 8:15 = 17:45, 15 minutes short,
            // so LackHours shows " - 00:15" and extra time TotailTime 00:00, although the first
            // day alone ran 30 minutes over.
            Assert.Equal("18", Text(objResult, "CountTime"));
            Assert.Equal("17:45", Text(objResult, "TotalTime"));
            Assert.Equal(" - 00:15", Text(objResult, "LackHours"));
            Assert.Equal("00:00", Text(objResult, "TotailTime"));

            // A 10-hour day makes 27:45 against 3 × 9 = 27 hours, so the range is 45 minutes over:
            // TotailTime 00:45, LackHours 00:00.
            OfficeDay(objUser, "11/06/2025", "08:30 AM", "06:30 PM");
            objResult = OfficeTime(objAdmin, objEmployee.Id, "09/06/2025", "11/06/2025");
            Assert.Equal(2, objResult.GetProperty("FullTimeCount").GetInt32());
            Assert.Equal("27", Text(objResult, "CountTime"));
            Assert.Equal("27:45", Text(objResult, "TotalTime"));
            Assert.Equal("00:45", Text(objResult, "TotailTime"));
            Assert.Equal("00:00", Text(objResult, "LackHours"));
        }

        [Fact]
        public void ThumbPunchingTotals_SumWorkedTimeLessPersonalMinutesAgainstNineHoursAPresentDay()
        {
            var objAdmin = objSite.SignIn("admin", "admin");
            var objEmployee = AddEmployee(objAdmin);
            // Three days are imported but only two get punches; the third stays at TotalTime
            // 00:00.
            foreach (string strDate in new[] { "06/01/2025", "07/01/2025", "08/01/2025" }) { Import(objAdmin, strDate, "No"); }
            Assert.Equal(1, StatusId(Correct(objAdmin, "06/01/2025", objEmployee.Id, "09:00 AM", "06:30 PM", 0, 23, "")));
            // 09:00 AM to 05:00 PM is 8:00, less 15 personal minutes gives 7:45; the first day's
            // 09:00 AM to 06:30 PM is 9:30.
            Assert.Equal(1, StatusId(Correct(objAdmin, "07/01/2025", objEmployee.Id, "09:00 AM", "05:00 PM", 15, 23, "Bank")));

            JsonElement objResult = objAdmin.PostJson("/Home/DailyThumbEntryGetByEntryDateEmployeeId", ("EmployeeId", objEmployee.Id.ToString()), ("FromDate", "06/01/2025"), ("ToDate", "08/01/2025"));
            Assert.Equal(1, StatusId(objResult));
            Assert.Equal(new[] { "09:30", "07:45", "00:00" }, List(objResult, "listdbmlProject").Select(r => r.GetProperty("TotalTime").GetString()));
            Assert.Equal(3, objResult.GetProperty("RowCount").GetInt32());
            // Only the two corrected days are present, so CountTime is 2 × 9 = 18; 9:30 + 7:45 =
            // 17:15 falls 45 minutes short, shown as " - 00:45".
            Assert.Equal(2, objResult.GetProperty("PresentCount").GetInt32());
            Assert.Equal(1, objResult.GetProperty("FullTimeCount").GetInt32());
            Assert.Equal(1, objResult.GetProperty("LessTimeCount").GetInt32());
            Assert.Equal("18", Text(objResult, "CountTime"));
            Assert.Equal("17:15", Text(objResult, "TotalTime"));
            Assert.Equal(" - 00:45", Text(objResult, "LackingTime"));
            Assert.Equal("00:00", Text(objResult, "TotailTime"));

            // A 10-hour third day makes three present days: 17:15 + 10:00 = 27:15 against 27
            // hours, so TotailTime becomes 00:15 and LackingTime 00:00.
            Assert.Equal(1, StatusId(Correct(objAdmin, "08/01/2025", objEmployee.Id, "08:00 AM", "06:00 PM", 0, 23, "")));
            objResult = objAdmin.PostJson("/Home/DailyThumbEntryGetByEntryDateEmployeeId", ("EmployeeId", objEmployee.Id.ToString()), ("FromDate", "06/01/2025"), ("ToDate", "08/01/2025"));
            Assert.Equal("27:15", Text(objResult, "TotalTime"));
            Assert.Equal("00:15", Text(objResult, "TotailTime"));
            Assert.Equal("00:00", Text(objResult, "LackingTime"));
        }
    }
}
