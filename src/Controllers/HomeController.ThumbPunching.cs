/*
 * Serves the thumb-punch attendance screens. Three POST actions take an attendance list that an
 * earlier request left in session and send it as an HTML table downloaded as an .xls file.
 * ThumbPunching fills the page's dropdown sources, and a JSON action fetches punch rows for one
 * employee and date range, then computes per-row and period durations.
 * DailyThumbEntryGetByEntryDateEmployeeId writes the raw rows to Session["ExportThumbTime"], so it
 * must run before ExportThumbTime has anything to export. The other two exports only read their
 * session keys here. Service failures and exceptions go to ViewData["MSG"] instead of propagating,
 * except the abort raised by Response.End.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.IO;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using MVCRenneRa.Models;
using MVCRenneRa.Common;
namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        #region "Attendance Import" Export
        /// <summary>
        /// Exports the rows kept in Session["DailyAttendanceImp"]. When that value is missing or
        /// ReportType is empty, nothing is written and the action falls through to return View().
        /// </summary>
        [HttpPost]
        public ActionResult ExportAttendenceImportTime(String ReportType)
        {
            try
            {
                if (Session["DailyAttendanceImp"] != null && ReportType != "")
                {
                    // The grid is never placed on a page; it exists only to be rendered into the
                    // HTML string that is written to the response below.
                    GridView gridview = new ExportGridView();
                    string FileName = "Attendance Import";
                    // The as-cast gives null when the session holds another type, and the next
                    // check catches that. An empty or null collection still produces a download,
                    // but the grid is never bound, so the file has no rows.
                    ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyThumbEntryView> ObjDailyThumbEntryView = Session["DailyAttendanceImp"] as ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyThumbEntryView>;
                    if (ObjDailyThumbEntryView != null)
                    {
                        if (ObjDailyThumbEntryView.Count > 0)
                        {
                            // Each row becomes an anonymous object whose property names become the
                            // column headers. The InTime and OutTime columns come from InStartTime
                            // and OutEndTime. TotalTime is the raw difference of the OutTime and
                            // InTime fields when both are present, otherwise null, so a row
                            // without an out punch gets a blank cell.
                            gridview.DataSource = ObjDailyThumbEntryView.Select(obj => new
                            {
                                EmployeeName = obj.EmployeeName,
                                EmployeeCode = obj.EmployeeCode,
                                Date = obj.Date,
                                AttendanceType = obj.ZZAttendanceType,
                                InTime = obj.InStartTime,
                                OutTime = obj.OutEndTime,
                                OutPersonalMinutes = obj.OutPersonalMinutes,
                                TotalTime = (obj.OutTime == null || obj.InTime == null) ? null : obj.OutTime - obj.InTime,
                            });
                            // DataBind has to run before RenderControl, or the grid renders no
                            // data rows.
                            gridview.DataBind();
                        }
                    }
                    //This is for export "Attendance Import" Export report
                    Response.ClearContent();
                    // Buffering plus ClearContent ensures that only the table markup reaches the
                    // client, with nothing written earlier in the request ahead of it.
                    Response.Buffer = true;
                    // The download name is fixed as Attendance Import.xls whatever ReportType
                    // holds; the quotes keep the space in the name intact.
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + FileName + ".xls\"");
                    // The body is HTML markup sent with a spreadsheet MIME type, so the client
                    // opens it as a sheet built from the table.
                    Response.ContentType = "application/ms-excel";
                    // An empty Charset leaves the charset parameter out of the Content-Type
                    // header.
                    Response.Charset = "";
                    StringWriter sw = new StringWriter();
                    HtmlTextWriter hw = new HtmlTextWriter(sw);
                    gridview.RenderControl(hw);
                    // The whole table is built in memory by the StringWriter first and then
                    // written in one piece.
                    Response.Output.Write(sw.ToString());
                    Response.Flush();
                    Response.End();
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End aborts the request; Mono does not always raise the abort again after
                // a catch of Exception, and the view would then follow the file.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an error while rendering, is reported through
                // ViewData, and the action returns the default view instead of a file.
                ViewData["MSG"] = ex.Message;
            }

            // Reached only when nothing was exported or after a caught exception; the view is
            // looked up by the action name.
            return View();
        }
        #endregion

        #region To Export Thumb Entries
        /// <summary>
        /// Same export and column layout as ExportAttendenceImportTime, but over the rows that
        /// DailyThumbEntryGetByEntryDateEmployeeId last stored in Session["ExportThumbTime"]. The
        /// file therefore reflects the most recent range queried in this session, and it also
        /// downloads as Attendance Import.xls.
        /// </summary>
        [HttpPost]
        public ActionResult ExportThumbTime(String ReportType)
        {
            try
            {
                if (Session["ExportThumbTime"] != null && ReportType != "")
                {
                    GridView gridview = new ExportGridView();
                    string FileName = "Attendance Import";
                    // The session value is null when that query got no result from the service, in
                    // which case the session check above skips the export.
                    ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyThumbEntryView> ObjDailyThumbEntryView = Session["ExportThumbTime"] as ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyThumbEntryView>;
                    if (ObjDailyThumbEntryView != null)
                    {
                        if (ObjDailyThumbEntryView.Count > 0)
                        {
                            // Columns and the TotalTime rule match the import export, so both
                            // files share one layout.
                            gridview.DataSource = ObjDailyThumbEntryView.Select(obj => new
                            {
                                EmployeeName = obj.EmployeeName,
                                EmployeeCode = obj.EmployeeCode,
                                Date = obj.Date,
                                AttendanceType = obj.ZZAttendanceType,
                                InTime = obj.InStartTime,
                                OutTime = obj.OutEndTime,
                                OutPersonalMinutes = obj.OutPersonalMinutes,
                                TotalTime = (obj.OutTime == null || obj.InTime == null) ? null : obj.OutTime - obj.InTime,
                            });
                            gridview.DataBind();
                        }
                    }
                    // From here the response flow is the same as in the import export: clear, set
                    // headers, render to a string, write, flush, then end the request.
                    Response.ClearContent();
                    Response.Buffer = true;
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + FileName + ".xls\"");
                    Response.ContentType = "application/ms-excel";
                    Response.Charset = "";
                    StringWriter sw = new StringWriter();
                    HtmlTextWriter hw = new HtmlTextWriter(sw);
                    gridview.RenderControl(hw);
                    Response.Output.Write(sw.ToString());
                    Response.Flush();
                    Response.End();
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End aborts the request; Mono does not always raise the abort again after
                // a catch of Exception, and the view would then follow the file.
                throw;
            }
            catch (Exception ex)
            {
                // Failures other than the request abort leave the message in ViewData and fall
                // through to the view.
                ViewData["MSG"] = ex.Message;
            }

            return View();
        }
        #endregion
        #region To Export Attendance Register
        /// <summary>
        /// Exports the register rows in Session["ExportAttendanceRegister"], one line per employee
        /// with leave and hour balances, as Attendance Register.xls.
        /// </summary>
        [HttpPost]
        public ActionResult ExportAttendanceRegister(String ReportType)
        {
            try
            {
                if (Session["ExportAttendanceRegister"] != null && ReportType != "")
                {
                    GridView gridview = new ExportGridView();
                    string FileName = "Attendance Register";
                    // Uses a different row type from the thumb exports. A session value of another
                    // type casts to null and yields a file without rows.
                    ObservableCollection<DailyWorkEntryServiceReference.dbmlAttendanceRegisterView> ObjAttendanceRegisterView = Session["ExportAttendanceRegister"] as ObservableCollection<DailyWorkEntryServiceReference.dbmlAttendanceRegisterView>;
                    if (ObjAttendanceRegisterView != null)
                    {
                        if (ObjAttendanceRegisterView.Count > 0)
                        {
                            // Values are copied unchanged. The ZZ-prefixed fields supply the
                            // employee name, employee code, total leaves, extra hours and lack
                            // hours columns.
                            gridview.DataSource = ObjAttendanceRegisterView.Select(obj => new
                            {                               
                                EmployeeName = obj.ZZEmployeeName,
                                EmployeeCode = obj.ZZEmployeeCode,                               
                                OpeningLeave = obj.OpeningLeaves,                              
                                CreditLeaves = obj.CreditLeaves,
                                TotalLeaves = obj.ZZTotalLeaves,                                
                                LeaveTaken = obj.LeaveTaken,                             
                                SaturdayOff = obj.SaturdayOff,                           
                                ExtraWorkingDays = obj.ExtraWorkingDays,
                                ExtraHours = obj.ZZExtraHours,
                                LackHours = obj.ZZLackHours,
                                AdjustHoursToLeave = obj.AdjustHoursToLeave,
                                BalanceHours = obj.BalanceHours,                                
                                AdjustPlusMinusLeave = obj.AdjustPlusMinusLeave,
                                BalanceLeave = obj.BalanceLeaves,                               
                            });
                            gridview.DataBind();
                        }
                    }
                    // Response handling is identical to the other two exports.
                    Response.ClearContent();
                    Response.Buffer = true;
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + FileName + ".xls\"");
                    Response.ContentType = "application/ms-excel";
                    Response.Charset = "";
                    StringWriter sw = new StringWriter();
                    HtmlTextWriter hw = new HtmlTextWriter(sw);
                    gridview.RenderControl(hw);
                    Response.Output.Write(sw.ToString());
                    Response.Flush();
                    Response.End();
                }

            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.End aborts the request; Mono does not always raise the abort again after
                // a catch of Exception, and the view would then follow the file.
                throw;
            }
            catch (Exception ex)
            {
                // Any error other than the abort is shown through ViewData and the default view is
                // returned.
                ViewData["MSG"] = ex.Message;
            }

            return View();
        }
        #endregion
        #region To Do Thumb Punching To View thumbpunching.cshtml
        /// <summary>
        /// This is to redirect to ThumbPunching page
        /// <returns>ActionResult</returns>
        /// </summary>
        public ActionResult ThumbPunching()
        {
            // Without a logged-in user the page is not built and the browser is sent to Login.
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }

            ClientGetAll();//this is to get all client properties

            PropertyGetByPropertyTypeId(2);

            // Fills ViewBag.Employee, or ViewData["MSG"] on failure; true asks the service for
            // active employees only.
            EmployeeGetByActiveStatus(true);

            // Starts empty, so the project dropdown has no items when the page first renders.
            List<SelectListItem> lstProject = new List<SelectListItem>();

            ViewBag.Project = lstProject;//this is for binding combobox in UI


            // Work type options come from the property lookup keyed by the text WorkType.
            List<SelectListItem> lstWorkType = PropertyGetByPropertyType("WorkType");

            ViewBag.CategoryWorkType = lstWorkType; //this is for binding combobox in UI
            return View();
        }
        #endregion
        #region To Employee get By Active status
        /// <summary>
        /// Builds the employee dropdown source from the service and stores it in ViewBag.Employee
        /// rather than returning it, so callers read ViewBag afterwards. A StatusId of 1 is the
        /// success code used throughout this controller.
        /// </summary>
        public void EmployeeGetByActiveStatus(bool blnStatus)
        {
            try
            {
                // Kept as text because it is compared with SelectListItem.Value, which holds each
                // employee id as a string.
                string strUserId = Convert.ToString(Session["UserId"]);
                List<SelectListItem> lstItem = new List<SelectListItem>();
                DailyWorkEntryServiceReference.returndbmlEmployee ObjReturnEmployee = objServiceClient.EmployeeGetByActiveStatus(blnStatus, objServiceContract.GetSecurityInfo());

                if (ObjReturnEmployee != null && ObjReturnEmployee.objdbmlStatus.StatusId == 1)
                {
                    foreach (DailyWorkEntryServiceReference.dbmlEmployeeView emp in ObjReturnEmployee.objdbmlEmployeeView)
                    {
                        lstItem.Add(new SelectListItem
                        {
                            Text = emp.EmployeeName,
                            Value = emp.EmployeeId.ToString(),
                            Selected = false
                        });
                    }

                    // When the session user id equals HardCodeValues.UserTypeAdministratorId,
                    // every employee except id -1 is offered. Any other user gets only the entry
                    // whose employee id matches their user id; if none matches, the list is empty.
                    if (Convert.ToInt32(Session["UserId"]) == HardCodeValues.UserTypeAdministratorId)
                    {
                        ViewBag.Employee = lstItem.Where(c => c.Value != "-1").ToList<SelectListItem>();
                    }
                    else
                    {
                        ViewBag.Employee = lstItem.Where(c => c.Value == strUserId).ToList<SelectListItem>();
                    }
                }
                else
                {
                    // Runs when the service reports failure; its status text becomes the message
                    // shown to the user.
                    ViewData["MSG"] = ObjReturnEmployee.objdbmlStatus.Status;
                }
            }
            catch (Exception ex)
            {
                // An exception leaves ViewBag.Employee unset and puts the exception text in
                // ViewData.
                ViewData["MSG"] = ex.Message;
            }
        }
        #endregion
        #region To daily Thumb Entry By Entry Date
        /// <summary>
        /// Returns JSON only to POST requests (DenyGet refuses GET). The JSON holds one employee's
        /// punch rows between two dd/MM/yyyy dates, each with a formatted net duration. It also
        /// carries summary figures: row counts, total worked time on rows of type 23 or 26,
        /// expected hours for those rows, and the surplus or shortfall against them.
        /// </summary>
        public ActionResult DailyThumbEntryGetByEntryDateEmployeeId(String FromDate, String ToDate, int EmployeeId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }            

            string strTotalTime = "";
            string TotalTime = "";
            int IntPunchingDaysInInput = 0;
            int IntPunch12HrsInOutTime = 0;
            int IntPunch12HrsWithoutOutTime = 0;
            String BalenceTime = "";
            string strBalenceTime = "";
            string strExHours = "";
            int ExpectedHours = 0;
            int IntHolydaysNoThumb12 = 0;
            int IntHolydaysNoThumb8 = 0;
            int IntTotalDaysWork = 0;
            // status stays 99 unless the service reports success. strMessage is never reassigned,
            // so the Status field always carries Invalid and callers have to read StatusId.
            int status = 99;
            string strMessage = "Invalid";
         
            ObservableCollection<Models.ModelDailyAttandanceImport> ModelDailyAttandanceImport = new ObservableCollection<Models.ModelDailyAttandanceImport>();

            // Dates must be exactly dd/MM/yyyy, otherwise ParseExact throws, and this action has
            // no catch. Each date is re-emitted with day and month swapped as MM/dd/yyyy for the
            // service call.
            string strFromDate = DateTime.ParseExact(FromDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            string strToDate = DateTime.ParseExact(ToDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
           
            DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView ObjdbmlDailyThumbEntryView = objServiceClient.DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(strFromDate, strToDate, EmployeeId, objServiceContract.GetSecurityInfo());


            //Session for export Export (thumbs)
            Session["ExportThumbTime"] = ObjdbmlDailyThumbEntryView == null ? null : ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView;

             // When the service returns null, the list is empty and every summary field keeps its
             // initial value.
             if (ObjdbmlDailyThumbEntryView != null)
               {
                   if (ObjdbmlDailyThumbEntryView.objdbmlStatus.StatusId == 1)
                    {
                        // RowCount counts every returned row, whatever its attendance type.
                        IntPunchingDaysInInput = ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView.Count();

                        // PresentCount counts rows whose AttendanceTypePropId is 23 or 26. Only
                        // these rows add to the worked-time total and drive the expected hours.
                        IntHolydaysNoThumb12 = ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView.Where(i => i.AttendanceTypePropId == 23 || i.AttendanceTypePropId == 26).Count();

                        IntHolydaysNoThumb8 = ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView.Where(i => i.AttendanceTypePropId == 24 || i.AttendanceTypePropId == 25).Count();
                        foreach (var otr in ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView)
                        {
                            var ObjModelDailyAttandanceImportCls = new MVCRenneRa.Models.ModelDailyAttandanceImport();
                            ObjModelDailyAttandanceImportCls.EmployeeId = otr.EmployeeId;
                            ObjModelDailyAttandanceImportCls.EmployeeName = otr.EmployeeName;
                            ObjModelDailyAttandanceImportCls.EmployeeCode = otr.EmployeeCode;
                            ObjModelDailyAttandanceImportCls.InTime = otr.InStartTime;
                            ObjModelDailyAttandanceImportCls.OutTime = otr.OutEndTime;
                            ObjModelDailyAttandanceImportCls.StrEntryDate = otr.Date;
                            ObjModelDailyAttandanceImportCls.Day = otr.Day;
                            ObjModelDailyAttandanceImportCls.DailyThumbEntryKey = otr.DailyThumbEntryKey;
                            ObjModelDailyAttandanceImportCls.OutPersonalMinutes = otr.OutPersonalMinutes;
                            ObjModelDailyAttandanceImportCls.Remark = otr.Remark;
                            ObjModelDailyAttandanceImportCls.ZZAttendanceType = otr.ZZAttendanceType;
                            // Convert.ToInt32 turns a null type id into 0.
                            ObjModelDailyAttandanceImportCls.AttendanceTypePropId = Convert.ToInt32(otr.AttendanceTypePropId);
                            string strNTotaltimeInMinute = "";
                            // A span is computed only when both raw punches have a text form.
                            // Convert.ToString gives an empty string for null, so a missing punch
                            // leaves strNTotaltimeInMinute empty.
                            if ((Convert.ToString(otr.OutTime) != "" && Convert.ToString(otr.InTime) != "")) 
                            {
                                 // The two values are parsed back to DateTime and the difference
                                 // is formatted as hh:mm. For example, in at 09:15 and out at
                                 // 18:40 gives 09:25.
                                 strNTotaltimeInMinute = DateTime.Parse(Convert.ToString(otr.OutTime)).Subtract(DateTime.Parse(Convert.ToString(otr.InTime))).ToString(@"hh\:mm");
                            }
                           
                            // itemp is the span in minutes and stays 0 without one. For example,
                            // 09:25 splits into 9 and 25, giving 9*60+25 = 565.
                            int itemp = 0;

                            var splitTime = strNTotaltimeInMinute.Split(':');
                            if (splitTime.Length == 2)
                            {
                                var intHoursInMinutes = Convert.ToInt32(splitTime[0]) * 60;
                                var intMinutes = Convert.ToInt32(splitTime[1]);
                                itemp = intHoursInMinutes + intMinutes;
                            }
                            else if (strNTotaltimeInMinute == "")
                            {
                                // TotalTime is declared outside the loop, so this reset stops a
                                // row without a span from showing the previous row's value.
                                TotalTime = "00:00";
                            }

                            // Personal out minutes are subtracted from the span. For example, 565
                            // minus 30 gives 535; a row with no span but with personal minutes
                            // goes negative.
                            int itempOutInMinutes = itemp - otr.OutPersonalMinutes;
                            if (otr.AttendanceTypePropId == 23 || otr.AttendanceTypePropId == 26)
                            {
                                // Only rows of type 23 or 26 add to the period total that is
                                // returned as TotalTime.
                                IntPunch12HrsInOutTime = IntPunch12HrsInOutTime + itempOutInMinutes;
                            }                         
                             // For employee id 62 a row counts as a full day at 270 minutes (4.5
                             // hours); for everyone else the threshold is 540 minutes (9 hours).
                             // These match the 4 and 9 hour multipliers for ExpectedHours. This
                             // count covers rows of every attendance type.
                             if (otr.EmployeeId == 62)
                            {
                                if (itempOutInMinutes >= 270)
                                {
                                    IntPunch12HrsWithoutOutTime++;
                                }
                            }
                             else
                             {
                                 if (itempOutInMinutes >= 540)
                                {
                                  IntPunch12HrsWithoutOutTime++;
                                }
                             }

                            if (strNTotaltimeInMinute != "")
                            {
                                int minutes;
                                // DivRem truncates toward zero, so hours and minutes share the
                                // sign. For example, 535 gives 8 and 55, while -30 gives 0 and
                                // -30.
                                int hours_1 = Math.DivRem(itempOutInMinutes, 60, out minutes);
                                TotalTime = Convert.ToString(hours_1) + ":" + minutes;

                                var splitForDis1 = TotalTime.Split(':');
                                if (splitForDis1.Length == 2)
                                {
                                    var Dis_Hr = Convert.ToInt32(splitForDis1[0]);
                                    var Dis_Min = Convert.ToInt32(splitForDis1[1]);
                                    // A negative value with a nonzero minute part is written with
                                    // a leading minus and both parts made positive, e.g. -90 (-1
                                    // and -30) becomes " - 01:30". A whole negative hour such as
                                    // -60 takes the else branch and prints as -1:00. Other values
                                    // are zero-padded, e.g. 08:55.
                                    if (Dis_Hr <= 0 && Dis_Min < 0)
                                    {
                                        var Nw_Hr = Math.Abs(Dis_Hr);
                                        var Nw_Min = Math.Abs(Dis_Min);
                                        TotalTime = " - " + Convert.ToString(Nw_Hr).PadLeft(2, '0') + ":" + Convert.ToString(Nw_Min).PadLeft(2, '0');
                                    }
                                    else
                                    {
                                        TotalTime = Convert.ToString(hours_1).PadLeft(2, '0') + ":" + Convert.ToString(minutes).PadLeft(2, '0');
                                    }
                                }
                            }
                            // Each model row carries its own formatted net duration.
                            ObjModelDailyAttandanceImportCls.TotalTime = TotalTime;
                            ModelDailyAttandanceImport.Add(ObjModelDailyAttandanceImportCls);
                        }
                        // LessTimeCount is the type 23/26 row count minus the full-day count. The
                        // full-day count spans all types, so the result can be negative.
                        IntTotalDaysWork = IntHolydaysNoThumb12 - IntPunch12HrsWithoutOutTime;

                        // Hours are not wrapped at 24. For example, 2570 minutes gives 42:50.
                        int inhrs = IntPunch12HrsInOutTime / 60;
                        int inmin = IntPunch12HrsInOutTime % 60;
                        strTotalTime = Convert.ToString(inhrs).PadLeft(2, '0') + ":" + Convert.ToString(inmin).PadLeft(2, '0');


                        // Each pass overwrites ExpectedHours, so only the last row's EmployeeId
                        // picks the 4 or 9 hour multiplier; with no rows it stays 0.
                        foreach (var otr in ObjdbmlDailyThumbEntryView.objdbmlDailyThumbEntryView)
                        {
                            if (otr.EmployeeId == 62)
                            {
                                ExpectedHours = IntHolydaysNoThumb12 * 4;
                            }
                            else
                            {
                                ExpectedHours = IntHolydaysNoThumb12 * 9;
                            }
                        }
                        // CountTime is the expected hour count as text, padded to at least two
                        // digits. For example, 5 days at 9 hours gives 45.
                        strExHours = Convert.ToString(ExpectedHours).PadLeft(2, '0');
                        // Balance is worked minutes minus expected minutes. For example, 2570
                        // against 45 hours (2700 minutes) gives -130.
                        decimal NstrTotalinInMin = IntPunch12HrsInOutTime;
                        decimal NstrExHrInmin = ExpectedHours * 60;
                        decimal TempNw = NstrTotalinInMin - NstrExHrInmin;
                        int rmin = 0;
                        // -130 splits into -2 hours and -10 minutes, which the branch below writes
                        // as " - 02:10".
                        int rhrs = Math.DivRem(Convert.ToInt32(TempNw), 60, out rmin);
                        BalenceTime = Convert.ToString(rhrs) + ":" + rmin;
                        var MinCat = BalenceTime.Split(':');
                        if (MinCat.Length == 2)
                        {
                            var CatHr = Convert.ToInt32(MinCat[0]);
                            var CatMin = Convert.ToInt32(MinCat[1]);
                            if (CatHr <= 0 && CatMin < 0)
                            {
                                var Nw_Hr = Math.Abs(CatHr);
                                var Nw_Min = Math.Abs(CatMin);
                                BalenceTime = " - " + Convert.ToString(Nw_Hr).PadLeft(2, '0') + ":" + Convert.ToString(Nw_Min).PadLeft(2, '0');
                            }
                            else
                            {
                                BalenceTime = Convert.ToString(rhrs).PadLeft(2, '0') + ":" + Convert.ToString(rmin).PadLeft(2, '0');
                            }
                        }
                        // A negative balance moves to strBalenceTime and BalenceTime becomes
                        // 00:00. Otherwise BalenceTime keeps the surplus and strBalenceTime is
                        // 00:00, so at most one of them is nonzero.
                        if (BalenceTime.Contains("-"))
                        {
                            strBalenceTime = BalenceTime;
                            BalenceTime = "00:00";
                        }
                        else
                        {
                            strBalenceTime = "00:00";
                        }
                        // StatusId becomes the service's success code only on this path.
                        status = ObjdbmlDailyThumbEntryView.objdbmlStatus.StatusId;
                    }
                    else
                    {   
                        ViewData["MSG"] = ObjdbmlDailyThumbEntryView.objdbmlStatus.Status;
                    }
                }           

            
                // JSON names differ from the variables: TotailTime is the surplus, LackingTime the
                // shortfall, FullTimeCount the full-day count, LessTimeCount the difference above,
                // CountTime the expected hours and PresentCount the type 23/26 row count.
                return Json(new { listdbmlProject = ModelDailyAttandanceImport, LackingTime = strBalenceTime, FullTimeCount = IntPunch12HrsWithoutOutTime, LessTimeCount = IntTotalDaysWork, CountTime = strExHours, TotailTime = BalenceTime, RowCount = IntPunchingDaysInInput, TotalTime = strTotalTime, PresentCount = IntHolydaysNoThumb12, Status = strMessage, StatusId = status }, JsonRequestBehavior.DenyGet);
          }
        #endregion
    }
}
