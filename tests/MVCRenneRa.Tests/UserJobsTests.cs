/*
 * Drives the timesheet site over HTTP the way its screens do, and checks the JSON, HTML or file
 * that each controller answers. Each test gets its own signed-in user from the shared fixture.
 * NewDay opens that user's sheet for the server's own date. The other helpers build the save
 * fields, pick rows out of JSON results, and check status replies and exported files. Most calls
 * depend on state the site keeps for the browser's session: AddDailyWorkDetail receives only a
 * category yet answers a start time for the open day, so a day must be saved and then opened
 * before rows are added to it.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace MVCRenneRa.Tests
{
    /// <summary>
    /// The user's jobs (3–14 and 23 of shared/JOBS.md) and the rules they rest on, run through
    /// the controllers as the screens call them. Each test works on a new employee's own day,
    /// with the office in time set to 12:00 AM, so no row starts later than the server's clock.
    /// </summary>
    [Collection("Site")]
    public class UserJobsTests
    {
        /// <summary>
        /// Supplied by xUnit through the Site collection, so every test here shares one instance
        /// and these tests do not run in parallel; the tests keep their data apart by each creating
        /// a new user rather than by resetting the site.
        /// </summary>
        private readonly SiteFixture objSite;
        public UserJobsTests(SiteFixture objSite) { this.objSite = objSite; }

        #region Helpers
        /// <summary>
        /// Asks the server for its own date rather than using the test machine's clock, so the
        /// sheet matches the day the controllers treat as today.
        /// </summary>
        private static string Today(Browser objBrowser)
        {
            string strServer = objBrowser.PostJson("/Home/GetServerDate").GetProperty("dtCurrentDate").GetString();
            // The server's date text is parsed as en-US, whatever the culture of the machine
            // running the tests, and rewritten as dd/MM/yyyy, which is the form every CurrentDate
            // and FromDate field below is sent in.
            return DateTime.Parse(strServer, CultureInfo.GetCultureInfo("en-US")).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        private static string OtherDay(string strDate, int intDays)
        {
            // Shifts a dd/MM/yyyy date by whole days through DateTime, so month and year
            // boundaries roll over correctly; a negative count gives an earlier day.
            return DateTime.ParseExact(strDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).AddDays(intDays).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>A new employee whose day starts at strInTime; the sheet is opened again so the session holds it.</summary>
        private Browser NewDay(out string strToday, string strInTime = "12:00 AM")
        {
            Browser objBrowser = objSite.NewUser();
            strToday = Today(objBrowser);
            // An empty OutTime leaves the day open. A StatusId other than 1 here would make every
            // later step of the test meaningless, so the helper fails at once.
            JsonElement objResult = objBrowser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strToday), ("InTime", strInTime), ("OutTime", ""));
            Assert.Equal(1, objResult.GetProperty("StatusId").GetInt32());
            objBrowser.Get("/Home/WorkDetail");
            return objBrowser;
        }

        /// <summary>Saves a task row as the sheet's Save button does (id 0 adds one).</summary>
        private static JsonElement SaveRow(Browser objBrowser, string strDate, int intId, int intCategory, string strFrom, string strTo, string strDescription, int intLunch = 1)
        {
            // Break categories (above 2, with 3 for lunch and 4 for tea in these tests) are sent
            // with empty client and project fields. Work categories are always filed under client
            // 1 and project 1. An empty strTo leaves the row open.
            return objBrowser.PostJson("/Home/SaveDailyWorkEntryDetail",
                ("DailyWorkEntryDetailId", intId.ToString()), ("ClientId", intCategory > 2 ? "" : "1"), ("ProjectId", intCategory > 2 ? "" : "1"),
                ("PropertyId", intCategory.ToString()), ("MenuName", "Menu"), ("TabName", "Tab"), ("Description", strDescription),
                ("FromTime", strFrom), ("ToTime", strTo), ("CurrentDate", strDate), ("StatusIdForlunch", intLunch.ToString()));
        }

        private static List<JsonElement> Rows(JsonElement objResult, string strName = "DailyWorkSheetDetails")
        {
            // Throws if the result has no such array, so a reply that is an error, not a sheet,
            // fails the test at this point.
            return objResult.GetProperty(strName).EnumerateArray().ToList();
        }

        private static int LastId(JsonElement objResult)
        {
            // Takes the largest row id in the returned sheet, which the tests use as the id of the
            // row just added; an empty sheet makes Max throw.
            return Rows(objResult).Max(r => r.GetProperty("DailyWorkEntryDetailId").GetInt32());
        }

        private static string Text(JsonElement objResult, string strName)
        {
            // JsonElement.ToString gives a string value without quotes and a number as its text,
            // so this works for both kinds of property.
            return objResult.GetProperty(strName).ToString();
        }

        /// <summary>
        /// The file an export button answers, after checking that it comes as an .xls attachment whose
        /// file name, which has spaces, is quoted.
        /// </summary>
        private static string Export(Browser objBrowser, string strAction, string strReportType)
        {
            // Post returns the body as text, and the exported .xls is read as HTML table markup,
            // which is why later checks look for <td> cells.
            string strFile = objBrowser.Post(strAction, ("ReportType", strReportType));
            // NonValidated reads the header as it was sent, without the client reparsing it, and
            // the values are joined with ";" in case there is more than one. The anchored pattern
            // requires the quotes around the file name and the .xls ending.
            Assert.Matches("^attachment; filename=\".*\\.xls\"$", string.Join(";", objBrowser.Last.Content.Headers.NonValidated["Content-Disposition"]));
            return strFile;
        }

        private static void AssertStatus(JsonElement objResult, int intStatusId, string strStatus)
        {
            // The message is checked before the number, so a failed call shows the server's
            // message text and not just a status id.
            Assert.Equal(strStatus, Text(objResult, "Status"));
            Assert.Equal(intStatusId, objResult.GetProperty("StatusId").GetInt32());
        }
        #endregion Helpers

        #region Jobs
        /// <summary>
        /// The page holds the day's in time in its input, a heading with the user's name, and the
        /// client and category drop-downs. The project list for client 2 excludes SmartePDS, which
        /// the save tests show under client 1.
        /// </summary>
        [Fact]
        public void WorkDetail_ShowsTheDaysSheetAndItsLists()
        {
            Browser objBrowser = NewDay(out string strToday);
            string strPage = objBrowser.Get("/Home/WorkDetail");
            Assert.Contains("id=\"InTime\" size=\"8\" value=\"12:00 AM\"", strPage);
            Assert.Contains("Work Sheet of Test T", strPage);
            Assert.Contains("<option value=\"2\">Bluewave Logistics</option>", strPage);
            Assert.Contains("<option value=\"3\">Lunch Break</option>", strPage);

            string strProjects = objBrowser.Post("/Home/ProjectGetByClientId", ("intClientId", "2"));
            Assert.Contains("Ixdalin", strProjects);
            Assert.Contains("Fleet Tracker", strProjects);
            Assert.DoesNotContain("SmartePDS", strProjects);
        }

        /// <summary>
        /// The first new row is offered the day's in time as its start, and a work category answers
        /// StatusIdForlunch 1. Once a row ends at 01:40 AM, the next offer starts there. The last
        /// step checks that a plain GET carrying every save field adds nothing, so saving only
        /// happens through a POST.
        /// </summary>
        [Fact]
        public void AddRow_OffersTheStartTimeAndSaves()
        {
            Browser objBrowser = NewDay(out string strToday);
            JsonElement objAdd = objBrowser.PostJson("/Home/AddDailyWorkDetail", ("PropertyId", "1"));
            Assert.Equal("12:00 AM", Text(objAdd, "FromTime"));
            Assert.Equal(1, objAdd.GetProperty("StatusIdForlunch").GetInt32());

            JsonElement objSave = SaveRow(objBrowser, strToday, 0, 1, Text(objAdd, "FromTime"), "01:40 AM", "Build the sheet", objAdd.GetProperty("StatusIdForlunch").GetInt32());
            Assert.Equal(1, objSave.GetProperty("StatusId").GetInt32());
            JsonElement objRow = Assert.Single(Rows(objSave));
            Assert.Equal("Build the sheet", Text(objRow, "Description"));
            Assert.Equal("SmartePDS", Text(objRow, "ProjectName"));

            Assert.Equal("01:40 AM", Text(objBrowser.PostJson("/Home/AddDailyWorkDetail", ("PropertyId", "2")), "FromTime"));
            Assert.Contains("Build the sheet", objBrowser.Get("/Home/WorkDetail"));

            // A link to the save, as another site's page could hold, saves nothing.
            objBrowser.Get("/Home/SaveDailyWorkEntryDetail?DailyWorkEntryDetailId=0&ClientId=1&ProjectId=1&PropertyId=2&Description=Linked&FromTime=01:40%20AM&ToTime=02:00%20AM&StatusIdForlunch=1&CurrentDate=" + strToday);
            Assert.DoesNotContain("Linked", objBrowser.Get("/Home/WorkDetail"));
        }

        /// <summary>
        /// Fetching a row returns its times, its category and the project list for its client,
        /// which must include Store Portal. Saving under that id changes the row in place: the
        /// sheet still has one row, the id is unchanged, and category 2 shows the work type
        /// Testing.
        /// </summary>
        [Fact]
        public void EditRow_FillsTheFormAndSavesUnderItsId()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:40 AM", "First try"));

            JsonElement objGet = objBrowser.PostJson("/Home/GetDailyWorkEntryDetailId", ("DailyWorkEntryDetailId", intId.ToString()));
            Assert.Equal(1, objGet.GetProperty("StatusId").GetInt32());
            Assert.Equal("12:00 AM", Text(objGet, "FromTime"));
            Assert.Equal("01:40 AM", Text(objGet, "ToTime"));
            Assert.Equal(1, objGet.GetProperty("CategoryPropId").GetInt32());
            Assert.Contains(Rows(objGet, "ProjectList"), p => Text(p, "Text") == "Store Portal");

            JsonElement objSave = SaveRow(objBrowser, strToday, intId, 2, "12:00 AM", "01:50 AM", "Second try", objGet.GetProperty("StatusIdForlunch").GetInt32());
            JsonElement objRow = Assert.Single(Rows(objSave));
            Assert.Equal(intId, objRow.GetProperty("DailyWorkEntryDetailId").GetInt32());
            Assert.Equal("Second try", Text(objRow, "Description"));
            Assert.Equal("Testing", Text(objRow, "WorkType"));
        }

        /// <summary>
        /// The delete reply carries the sheet as it is after the delete, so only the row that was
        /// kept is left. The page reload confirms that the row is gone for good, not just missing
        /// from the reply.
        /// </summary>
        [Fact]
        public void DeleteRow_RemovesItFromTheSheet()
        {
            Browser objBrowser = NewDay(out string strToday);
            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Keep");
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 2, "01:00 AM", "02:00 AM", "Drop"));

            JsonElement objDelete = objBrowser.PostJson("/Home/DailyWorkEntryDetailDeleteById", ("intDailyWorkEntryDetailId", intId.ToString()));
            Assert.Equal(1, objDelete.GetProperty("StatusId").GetInt32());
            Assert.Equal("Keep", Text(Assert.Single(Rows(objDelete)), "Description"));
            Assert.DoesNotContain("Drop", objBrowser.Get("/Home/WorkDetail"));
        }

        /// <summary>
        /// A row saved with an empty end time stays open. Ending it fills in ToTime from the
        /// server; the test only checks that ToTime is no longer empty, because its value depends
        /// on the clock.
        /// </summary>
        [Fact]
        public void EndNow_GivesTheOpenRowAnEndTime()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "", "Open task"));

            JsonElement objEnd = objBrowser.PostJson("/Home/SaveEndGetByDailyWorkEntryDetailById", ("intDailyWorkEntryDetailId", intId.ToString()));
            Assert.Equal(1, objEnd.GetProperty("StatusId").GetInt32());
            Assert.NotEqual("", Text(Assert.Single(Rows(objEnd)), "ToTime"));
        }

        /// <summary>
        /// Resuming adds a second row with the same description. Its start is taken from the first
        /// row's end, checked by the ending only, and its end is left empty so the new row is open.
        /// </summary>
        [Fact]
        public void Resume_CopiesTheRowFromItsEndTime()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:40 AM", "Carry on"));

            JsonElement objResume = objBrowser.PostJson("/Home/SaveNewDailyWorkSheetDetailGetByDetailId", ("intDailyWorkEntryDetailId", intId.ToString()), ("strCurrentDate", strToday));
            Assert.Equal(1, objResume.GetProperty("StatusId").GetInt32());
            List<JsonElement> lstRows = Rows(objResume);
            Assert.Equal(2, lstRows.Count);
            Assert.Equal("Carry on", Text(lstRows[1], "Description"));
            Assert.EndsWith("01:40 AM", Text(lstRows[1], "FromTime"));
            Assert.Equal("", Text(lstRows[1], "ToTime"));
        }

        /// <summary>
        /// The day starts at 08:00 AM here so that the times posted next agree with it.
        /// SetOfficeOutTime with an empty OutTime takes the last row's end, 10:15 AM, and the page
        /// shows that value afterwards. The closing GET tries to change the in time to 07:00 AM,
        /// but the page still shows 08:00 AM.
        /// </summary>
        [Fact]
        public void OfficeTimes_SaveAndSetOutTimeFromTheLastRow()
        {
            Browser objBrowser = NewDay(out string strToday, "08:00 AM");
            JsonElement objSave = objBrowser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strToday), ("InTime", "08:00 AM"), ("OutTime", "05:30 PM"));
            Assert.Equal("08:00 AM", Text(objSave, "InTime"));
            Assert.Equal("05:30 PM", Text(objSave, "OutTime"));

            SaveRow(objBrowser, strToday, 0, 1, "08:00 AM", "10:15 AM", "Morning");
            JsonElement objSet = objBrowser.PostJson("/Home/SetOfficeOutTime", ("CurrentDate", strToday), ("InTime", "08:00 AM"), ("OutTime", ""));
            AssertStatus(objSet, 1, "Data Saved Successfully");
            Assert.Equal("10:15 AM", Text(objSet, "OutTime"));
            Assert.Contains("value=\"10:15 AM\"", objBrowser.Get("/Home/WorkDetail"));

            objBrowser.Get("/Home/SaveDailyWorkEntry?InTime=07:00%20AM&OutTime=&CurrentDate=" + strToday);
            Assert.Contains("id=\"InTime\" size=\"8\" value=\"08:00 AM\"", objBrowser.Get("/Home/WorkDetail"));
        }

        /// <summary>
        /// A date with no entry answers an in time of 10:00 AM and no rows, until office times are
        /// saved for that date and a row can be added to it. Opening by CurrentDate lists both of
        /// today's rows, the lunch row included. Opening by FromDate lists only that day's work
        /// rows, so each day gives a single task.
        /// </summary>
        [Fact]
        public void OtherDate_OpensItsSheetAndTheDaysWorkLeavesBreaksOut()
        {
            Browser objBrowser = NewDay(out string strToday);
            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Today's task");
            SaveRow(objBrowser, strToday, 0, 3, "01:00 AM", "01:30 AM", "Lunch", 0);
            string strYesterday = OtherDay(strToday, -1);

            JsonElement objOpen = objBrowser.PostJson("/Home/DailyWorkEntryGetByCurrentDateEmployeeId", ("CurrentDate", strYesterday));
            Assert.Equal("10:00 AM", Text(objOpen, "strIntime"));
            Assert.Empty(Rows(objOpen, "rptDailyWorkEntry"));
            objBrowser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strYesterday), ("InTime", "09:00 AM"), ("OutTime", "06:00 PM"));
            objOpen = objBrowser.PostJson("/Home/DailyWorkEntryGetByCurrentDateEmployeeId", ("CurrentDate", strYesterday));
            Assert.Equal("09:00 AM", Text(objOpen, "strIntime"));
            Assert.Equal("06:00 PM", Text(objOpen, "strOutTime"));
            Assert.Equal(1, SaveRow(objBrowser, strYesterday, 0, 1, "09:00 AM", "11:00 AM", "Yesterday's task").GetProperty("StatusId").GetInt32());

            objOpen = objBrowser.PostJson("/Home/DailyWorkEntryGetByCurrentDateEmployeeId", ("CurrentDate", strToday));
            Assert.Equal(2, Rows(objOpen, "rptDailyWorkEntry").Count);
            JsonElement objDay = objBrowser.PostJson("/Home/DailyWorkEntryGetByFromDateEmployeeId", ("FromDate", strToday));
            Assert.Equal("Today's task", Text(Assert.Single(Rows(objDay, "rptDailyWorkEntry")), "Description"));
            objDay = objBrowser.PostJson("/Home/DailyWorkEntryGetByFromDateEmployeeId", ("FromDate", strYesterday));
            Assert.Equal("Yesterday's task", Text(Assert.Single(Rows(objDay, "rptDailyWorkEntry")), "Description"));
        }

        /// <summary>
        /// Exports the sheet that the session currently holds. The description must appear in a
        /// table cell, and the file must not hold the text shown when there is nothing to export.
        /// </summary>
        [Fact]
        public void ExportDailyWorkSheet_AnswersAnXlsAttachmentHoldingTheRows()
        {
            Browser objBrowser = NewDay(out string strToday);
            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Exported task");
            string strFile = Export(objBrowser, "/Home/ExportDailyWorkSheet", "rptworkdetail");
            Assert.Contains("<td>Exported task</td>", strFile);
            Assert.DoesNotContain("nothing to export", strFile);
        }

        /// <summary>
        /// The history page lists clients such as Citrus Health and categories such as Meeting. The
        /// report, run with empty filters over today, returns the one work row. Its TotalTime of
        /// 01:00 is just 12:00 AM to 01:00 AM, because the 30-minute lunch is not counted. The
        /// export leaves the lunch row out too.
        /// </summary>
        [Fact]
        public void EmployeeHistory_ReportsAndExports()
        {
            Browser objBrowser = NewDay(out string strToday);
            string strPage = objBrowser.Get("/Home/EmployeeHistory");
            Assert.Contains("Citrus Health", strPage);
            Assert.Contains("Meeting", strPage);
            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "History task");
            SaveRow(objBrowser, strToday, 0, 3, "01:00 AM", "01:30 AM", "History lunch", 0);

            JsonElement objReport = objBrowser.PostJson("/Home/rptDailyWorkEntryEmployeeGetData", ("FromDate", strToday), ("ToDate", strToday), ("ClientId", ""), ("ProjectId", ""), ("PropertyId", ""));
            Assert.Equal("History task", Text(Assert.Single(Rows(objReport, "rptDailyWorkEntry")), "Description"));
            Assert.Equal("01:00", Text(objReport, "TotalTime"));

            string strFile = Export(objBrowser, "/Home/ExportEmployeeHistory", "employeehistory");
            Assert.Contains("<td>History task</td>", strFile);
            Assert.DoesNotContain("History lunch", strFile);
        }

        /// <summary>
        /// The range runs from three days back to today, but only today has an entry, so a single
        /// row comes back. In time 09:00 AM to out time 05:30 PM gives 08:30, which falls 30
        /// minutes short of the 09 in CountTime. That shortfall appears as " - 00:30", leading
        /// space included, and today counts as one short day and no full days.
        /// </summary>
        [Fact]
        public void OfficeTimeEmployeeWise_ReportsShortDaysAndExports()
        {
            Browser objBrowser = NewDay(out string strToday, "09:00 AM");
            Assert.Contains("Office Time", objBrowser.Get("/Home/OfficeTimeEmployeeWise"));
            objBrowser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strToday), ("InTime", "09:00 AM"), ("OutTime", "05:30 PM"));

            JsonElement objReport = objBrowser.PostJson("/Home/rptDailyWorkEntryOfficeTimeEmpolyeWiseGetData", ("FromDate", OtherDay(strToday, -3)), ("ToDate", strToday));
            JsonElement objRow = Assert.Single(Rows(objReport, "rptDailyWorkEntryOfficeTimeEmployee"));
            Assert.Equal("05:30 PM", Text(objRow, "OutEndTime"));
            Assert.Equal("08:30", Text(objReport, "TotalTime"));
            Assert.Equal("09", Text(objReport, "CountTime"));
            Assert.Equal(" - 00:30", Text(objReport, "LackHours"));
            Assert.Equal(1, objReport.GetProperty("LessTimeCount").GetInt32());
            Assert.Equal(0, objReport.GetProperty("FullTimeCount").GetInt32());

            string strFile = Export(objBrowser, "/Home/ExportEmployeeTime", "employeetime");
            Assert.Contains("<td>05:30 PM</td>", strFile);
        }

        /// <summary>
        /// The user's code is read from the page heading after "Work Sheet of Test". The fixture's
        /// starting password, pw, is then changed to new1. Signing in with new1 lands on
        /// WorkDetail. A fresh browser that tries pw is told the password is invalid.
        /// </summary>
        [Fact]
        public void ChangePassword_ChangesItForTheNextSignIn()
        {
            Browser objBrowser = objSite.NewUser();
            string strCode = Regex.Match(objBrowser.Get("/Home/WorkDetail"), "Work Sheet of Test (\\w+)").Groups[1].Value;
            Assert.Contains("name=\"ConfirmPassword\"", objBrowser.Get("/Home/ChangePassword"));
            Assert.Contains("Password Updated Successfully", objBrowser.Post("/Home/ChangePassword", ("CurrentPassword", "pw"), ("NewPassword", "new1"), ("ConfirmPassword", "new1")));
            Assert.Equal("/Home/WorkDetail", objSite.SignIn(strCode, "new1").Last.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("Invalid password!", new Browser(objSite.BaseUrl).Post("/Home/Login", ("UserName", strCode), ("Password", "pw")));
        }

        /// <summary>
        /// A new Browser carries no sign-in, so this shows that the test page opens without signing
        /// in and answers status 200.
        /// </summary>
        [Fact]
        public void Test_PageOpens()
        {
            Browser objBrowser = new Browser(objSite.BaseUrl);
            Assert.Contains("The test page opens.", objBrowser.Get("/Home/Test"));
            Assert.Equal(200, (int)objBrowser.Last.StatusCode);
        }
        #endregion Jobs

        #region Rules
        /// <summary>
        /// The add offer for category 3 answers StatusIdForlunch 0. A break cannot be the first row
        /// of the day. After one work row, the first lunch and the first tea are accepted, and a
        /// second of each is refused. The refused second lunch adds no row, which is why the tea
        /// can start at 01:30 AM.
        /// </summary>
        [Fact]
        public void Breaks_LunchNotFirstAndOneLunchAndOneTeaADay()
        {
            Browser objBrowser = NewDay(out string strToday);
            JsonElement objAdd = objBrowser.PostJson("/Home/AddDailyWorkDetail", ("PropertyId", "3"));
            Assert.Equal(0, objAdd.GetProperty("StatusIdForlunch").GetInt32());
            AssertStatus(SaveRow(objBrowser, strToday, 0, 3, "12:00 AM", "12:30 AM", "Lunch", 0), 99, "Please select category  do not allow lunch & tea break.");

            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Work");
            Assert.Equal(1, SaveRow(objBrowser, strToday, 0, 3, "01:00 AM", "01:30 AM", "Lunch", 0).GetProperty("StatusId").GetInt32());
            AssertStatus(SaveRow(objBrowser, strToday, 0, 3, "01:30 AM", "02:00 AM", "Lunch again", 0), 99, "Lunch Break already done");
            Assert.Equal(1, SaveRow(objBrowser, strToday, 0, 4, "01:30 AM", "01:45 AM", "Tea", 0).GetProperty("StatusId").GetInt32());
            AssertStatus(SaveRow(objBrowser, strToday, 0, 4, "01:45 AM", "02:00 AM", "Tea again", 0), 99, "Tea Break already done");
        }

        /// <summary>
        /// While a row has no end time, the site refuses both a new row and a resume, and each
        /// refusal answers StatusId 99 with its message.
        /// </summary>
        [Fact]
        public void OpenRow_BlocksANewStartTime()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "", "Still open"));
            AssertStatus(objBrowser.PostJson("/Home/AddDailyWorkDetail", ("PropertyId", "2")), 99, "Please Save end time for Daily work entry.");
            AssertStatus(objBrowser.PostJson("/Home/SaveNewDailyWorkSheetDetailGetByDetailId", ("intDailyWorkEntryDetailId", intId.ToString()), ("strCurrentDate", strToday)),
                99, "Please Save End Time, before resume for this new  row.");
        }

        /// <summary>
        /// Yesterday is opened, given office times, and opened again, the same order NewDay follows
        /// for today. Then today's row id is saved under yesterday's date, and the site answers
        /// that the entry is not found.
        /// </summary>
        [Fact]
        public void RowOfAnotherDay_IsRefused()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Today's row"));
            string strYesterday = OtherDay(strToday, -1);
            objBrowser.PostJson("/Home/DailyWorkEntryGetByCurrentDateEmployeeId", ("CurrentDate", strYesterday));
            objBrowser.PostJson("/Home/SaveDailyWorkEntry", ("CurrentDate", strYesterday), ("InTime", "09:00 AM"), ("OutTime", ""));
            objBrowser.PostJson("/Home/DailyWorkEntryGetByCurrentDateEmployeeId", ("CurrentDate", strYesterday));
            AssertStatus(SaveRow(objBrowser, strYesterday, intId, 1, "09:00 AM", "10:00 AM", "Moved"), 99, "Work entry not found.");
        }

        /// <summary>
        /// An out time earlier than the in time on the same day is refused, and the reply's OutTime
        /// comes back empty.
        /// </summary>
        [Fact]
        public void OutTimeBeforeInTime_IsRefused()
        {
            Browser objBrowser = NewDay(out string strToday);
            JsonElement objSet = objBrowser.PostJson("/Home/SetOfficeOutTime", ("CurrentDate", strToday), ("InTime", "06:00 PM"), ("OutTime", "09:00 AM"));
            Assert.Equal("Out Time must be greater than In Time.", Text(objSet, "Status"));
            Assert.Equal("", Text(objSet, "OutTime"));
        }

        /// <summary>
        /// After the out time is set from the only row, deleting that row is refused, and the page
        /// still shows it.
        /// </summary>
        [Fact]
        public void LastRow_StaysOnceTheOutTimeIsSaved()
        {
            Browser objBrowser = NewDay(out string strToday);
            int intId = LastId(SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:00 AM", "Only row"));
            objBrowser.PostJson("/Home/SetOfficeOutTime", ("CurrentDate", strToday), ("InTime", "12:00 AM"), ("OutTime", ""));
            AssertStatus(objBrowser.PostJson("/Home/DailyWorkEntryDetailDeleteById", ("intDailyWorkEntryDetailId", intId.ToString())), 99, "Last Record cannot be deleted because Out time save.");
            Assert.Contains("Only row", objBrowser.Get("/Home/WorkDetail"));
        }

        /// <summary>
        /// The work rows last 1:40 and 0:33. Their minutes add up to 73, which carries one hour,
        /// giving a total of 02:13. The 50-minute lunch is not counted, so RowCount is 2 and no row
        /// has the work type Lunch Break.
        /// </summary>
        [Fact]
        public void ReportTotals_CarryMinutesIntoHoursAndLeaveBreaksOut()
        {
            Browser objBrowser = NewDay(out string strToday);
            SaveRow(objBrowser, strToday, 0, 1, "12:00 AM", "01:40 AM", "Part one");
            SaveRow(objBrowser, strToday, 0, 3, "01:40 AM", "02:30 AM", "Lunch", 0);
            SaveRow(objBrowser, strToday, 0, 2, "02:30 AM", "03:03 AM", "Part two");
            JsonElement objReport = objBrowser.PostJson("/Home/rptDailyWorkEntryEmployeeGetData", ("FromDate", strToday), ("ToDate", strToday));
            Assert.Equal("02:13", Text(objReport, "TotalTime"));
            Assert.Equal(2, objReport.GetProperty("RowCount").GetInt32());
            Assert.DoesNotContain(Rows(objReport, "rptDailyWorkEntry"), r => Text(r, "WorkType") == "Lunch Break");
        }

        /// <summary>
        /// Both refusals come back in the page HTML, not as JSON. A mismatched new password is
        /// checked here before a wrong current password.
        /// </summary>
        [Fact]
        public void ChangePassword_RefusesAMismatchAndAWrongCurrentPassword()
        {
            Browser objBrowser = objSite.NewUser();
            Assert.Contains("Your New Password and Confirm Password Invalid!", objBrowser.Post("/Home/ChangePassword", ("CurrentPassword", "pw"), ("NewPassword", "a1"), ("ConfirmPassword", "b2")));
            Assert.Contains("Your Current Password Invalid!", objBrowser.Post("/Home/ChangePassword", ("CurrentPassword", "wrong"), ("NewPassword", "a1"), ("ConfirmPassword", "a1")));
        }
        #endregion Rules
    }
}
