/*
 * Builds the logged-in employee's office-time report and today's work sheet, changes and resets
 * passwords, gives the server's date, and writes downloadable spreadsheets. The report and
 * day-sheet actions call the service and leave their row lists in Session. The export actions
 * later read those same Session keys. An export must therefore run after its report in the same
 * session, or it sends nothing. Export actions render a GridView to HTML and end the response
 * themselves. They fall back to returning the view only when nothing was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using MVCRenneRa.Models;
using System.Net.Mail;
using MVCRenneRa.DailyWorkEntryServiceReference;
using MVCRenneRa.Common;
using System.Data;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {

        #region "Daily Work Entry Employee Wise Report"
        /// <summary>
        /// Always reports on the logged-in user, whatever EmployeeId the model carries. It sums
        /// hours and minutes across the returned rows and compares the total with nine hours per
        /// row. The JSON carries the rows and the formatted totals. It also gives the surplus
        /// (TotailTime) or the shortfall (LackHours) as hh:mm text; whichever is not in effect
        /// reads 00:00.
        /// </summary>
        public ActionResult rptDailyWorkEntryOfficeTimeEmpolyeWiseGetData(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {

                ViewData["MSG"] = "Session Expired!";

                return RedirectToAction("Login", "Home");
            }
            else
            {
                int StatusId = 99;
                string StatusMessage = "Invalid";

                int intEmployeeId = 0;
                string strDate = "";
                string strTodate = "";
                decimal decTotHours = 0;
                int intTotMinuts = 0;

                string strTotalStatus = "";
                string strNegativeTotal = "";
                decimal decTotalEmployee = 0;
                decimal decOfficeTimeHours = 0;
                int intLessTimeCount = 0;
                int intFullTimeCount = 0;
                string strCountTime = "";
                string strLackHours = "";

                // Cleared first, so a failed or empty run leaves no stale rows for
                // ExportEmployeeTime to download.
                Session["rptDailyWorkEntryEmployeeWise"] = null;
                List<dbmlrptDailyWorkEntryEmployeeWise> objrptDailyWorkEntryEmployeeWiseList = new List<dbmlrptDailyWorkEntryEmployeeWise>();
                try
                {

                    if (model != null)
                    {

                        model.EmployeeId = Convert.ToInt32(Session["UserId"]);

                        // A missing FromDate or ToDate falls back to today. With neither given,
                        // the report covers only the current day.
                        if (model.FromDate != null)
                        {
                            var FromDt1 = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                            strDate = FromDt1.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            strDate = DateTime.Now.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        }

                        if (model.ToDate != null)
                        {
                            var ToDt1 = DateTime.ParseExact(model.ToDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                            strTodate = ToDt1.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            strTodate = DateTime.Now.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        }

                        if (model.EmployeeId != 0)
                        {
                            intEmployeeId = model.EmployeeId;
                        }

                        returndbmlrptDailyWorkEntryEmployeeWise returndbmlrptDailyWorkEntryEmployeeWise = objServiceClient.DailyWorkEntryOfficeTimeEmployeeWiseReport(intEmployeeId, strDate, strTodate, objServiceContract.GetSecurityInfo());
                        // Only status 1 counts as success. Any other status leaves every total
                        // empty and StatusId at 99, and passes on the service's message.
                        if (returndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus != null && returndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.StatusId == 1)
                        {
                            objrptDailyWorkEntryEmployeeWiseList = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.ToList();
                            // This is the collection ExportEmployeeTime later reads back, cast to
                            // ObservableCollection.
                            Session["rptDailyWorkEntryEmployeeWise"] = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise;
                            // This counts report rows, not distinct people. Each row adds nine
                            // hours to the expected office time below.
                            decTotalEmployee = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Count();
                            if (returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Count > 0)
                            {
                                decTotHours = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Sum(a => a.Hours);
                                intTotMinuts = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Sum(a => a.Minuts);
                                // Both counts look only at the whole Hours field. A row with 8
                                // hours and 59 minutes counts as less time.
                                intFullTimeCount = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Where(a => (a.Hours >= 9)).Count();
                                intLessTimeCount = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Where(a => (a.Hours < 9)).Count();

                                int ExtraMinutes;

                                // Carries whole hours out of the summed minutes. For example, 125
                                // minutes gives 2 extra hours and 5 left over.
                                int ExtraHoursConvertToMin = Math.DivRem(intTotMinuts, 60, out ExtraMinutes);

                                decimal TotalHoursEmployee = decTotHours + ExtraHoursConvertToMin;

                                // With rows of 8:30, 9:45 and 10:50, the hours sum to 27 and the
                                // minutes to 125. That gives 29 hours and 5 minutes, shown as
                                // 29:05.
                                strTotalStatus = Convert.ToString(TotalHoursEmployee).PadLeft(2, '0') + ":" + Convert.ToString(ExtraMinutes).PadLeft(2, '0');

                                // Expected time is nine hours for each row. Three rows give 27,
                                // sent as CountTime.
                                decOfficeTimeHours = (9 * decTotalEmployee);
                                strCountTime = Convert.ToString(decOfficeTimeHours).PadLeft(2, '0');

                                decimal DecTotalStatusConvert = TotalHoursEmployee * 60;
                                decimal DecTotalStatusTotalMinuts = DecTotalStatusConvert + ExtraMinutes;
                                decimal DecTotalPerHoursConvert = decOfficeTimeHours * 60;
                                // The worked figure in minutes is 29*60+5 = 1745, less 27*60 =
                                // 1620, giving a surplus of 125.
                                decimal DecDifferenceMinutes = DecTotalStatusTotalMinuts - DecTotalPerHoursConvert;

                                int ExtraStatusMin;

                                // C# DivRem keeps the dividend's sign in both parts. A difference
                                // of -125 gives -2 hours and -5 minutes; -30 gives 0 and -30.
                                int ExtraStatusHoursConvertToMin = Math.DivRem(Convert.ToInt32(DecDifferenceMinutes), 60, out ExtraStatusMin);

                                // This is built as text and split again just below, so the signs
                                // of the hour and minute parts can be checked.
                                strNegativeTotal = Convert.ToString(ExtraStatusHoursConvertToMin) + ":" + ExtraStatusMin;

                                string[] NegativeArray = strNegativeTotal.Split(':');
                                if (NegativeArray.Length == 2)
                                {
                                    int intHours = Convert.ToInt32(NegativeArray[0]);
                                    int intMinuts = Convert.ToInt32(NegativeArray[1]);
                                    // Handles a shortfall that has a minute part, such as -2 and
                                    // -5, which becomes " - 02:05". A whole-hour shortfall such as
                                    // -120 has 0 minutes and goes to the else branch, giving
                                    // "-2:00". It still holds a minus sign for the check below.
                                    if (intHours <= 0 && intMinuts < 0)
                                    {
                                        int intHoursPadding = System.Math.Abs(intHours);
                                        int intMinutsPadding = System.Math.Abs(intMinuts);
                                        strNegativeTotal = " - " + Convert.ToString(intHoursPadding).PadLeft(2, '0') + ":" + Convert.ToString(intMinutsPadding).PadLeft(2, '0');
                                    }
                                    else
                                    {
                                        strNegativeTotal = Convert.ToString(ExtraStatusHoursConvertToMin).PadLeft(2, '0') + ":" + Convert.ToString(ExtraStatusMin).PadLeft(2, '0');
                                    }
                                }

                                // The minus sign moves the value into LackHours and zeroes the
                                // surplus. A positive or zero difference keeps the surplus, so 125
                                // minutes gives 02:05 with LackHours 00:00.
                                if (strNegativeTotal.Contains("-"))
                                {
                                    strLackHours = strNegativeTotal;
                                    strNegativeTotal = "00:00";
                                }
                                else
                                {
                                    strLackHours = "00:00";
                                }
                            }

                            StatusId = 1;
                        }
                        else
                        {
                            // On a non-success status the message goes both to the JSON Status and
                            // to ViewData. Only the JSON reaches an AJAX caller.
                            StatusMessage = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.Status;
                            ViewData["MSG"] = returndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.Status;
                        }

                    }
                }

                catch (Exception ex)
                {
                    StatusMessage = ex.Message;
                    ViewData["MSG"] = ex.Message;
                }
                // TotailTime carries the surplus and TotalTime the summed worked time. The two
                // names differ by one letter and the client reads both.
                return Json(new { rptDailyWorkEntryOfficeTimeEmployee = objrptDailyWorkEntryEmployeeWiseList, CountTime = strCountTime, LackHours = strLackHours, FullTimeCount = intFullTimeCount, LessTimeCount = intLessTimeCount, TotailTime = strNegativeTotal, RowCount = decTotalEmployee, TotalTime = strTotalStatus, Status = StatusMessage, StatusId = StatusId }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region "Home Page Related Controllers"

        /// <summary>
        /// GET shows the empty change-password form. The POST overload below does the check and the
        /// update.
        /// </summary>
        public ActionResult ChangePassword()
        {
            return View();
        }


        [HttpPost]
        public ActionResult ChangePassword(ModelLogin model)
        {

            if (Session["UserId"] == null)
            {

                ViewData["MSG"] = "Session Expired!";

                return RedirectToAction("Login", "Home");
            }
            else
            {

                try
                {

                    DailyWorkEntryServiceReference.returndbmlEmployee objReturnEmployee = new returndbmlEmployee();
                    int intEmployeeId = Convert.ToInt32(Session["UserId"]);
                    // Both passwords are trimmed before they are sent. The match test below
                    // compares the untrimmed NewPassword and ConfirmPassword, so values that
                    // differ only in surrounding spaces are reported as a mismatch. A null field
                    // throws here, and the catch shows its message.
                    string strCurrentPassword = model.CurrentPassword.Trim();
                    string strNewPassword = model.NewPassword.Trim();


                    if (model.NewPassword == model.ConfirmPassword)
                    {
                        objReturnEmployee = objServiceClient.CheckUserPassword(intEmployeeId, strCurrentPassword, objServiceContract.GetSecurityInfo());
                        // The new password is written only after the service confirms the current
                        // one with status 1. Status 10 means the current password was rejected.
                        // Any other status leaves no message.
                        if (objReturnEmployee.objdbmlStatus.StatusId == 1)
                        {
                            objReturnEmployee = objServiceClient.UserEditPassword(intEmployeeId, strNewPassword, intEmployeeId, objServiceContract.GetSecurityInfo());
                            if (objReturnEmployee.objdbmlStatus.StatusId == 1)
                            {
                                ViewData["MSG"] = "Password Updated Successfully";
                            }
                            else
                            {
                                ViewData["MSG"] = "Password Updation Failed!";
                            }
                        }
                        else if (objReturnEmployee.objdbmlStatus.StatusId == 10)
                        {
                            ViewData["MSG"] = "Your Current Password Invalid!";
                        }
                    }
                    else
                    {
                        // A mismatch returns the model as typed. The other paths fall through and
                        // blank all three password fields.
                        ViewData["MSG"] = "Your New Password and Confirm Password Invalid!";
                        return View(model);
                    }
                }
                catch (Exception ex)
                {
                    ViewData["MSG"] = ex.Message;
                }


                model.NewPassword = "";
                model.CurrentPassword = "";
                model.ConfirmPassword = "";
                return View(model);
            }
        }


        [HttpPost]
        public ActionResult UserEditPassword(int intEmpId)
        {
            if (Session["UserId"] == null)
            {

                return RedirectToAction("Login", "Home");
            }
            else
            {
                // Only the session user whose id equals HardCodeValues.UserTypeAdministratorId may
                // reset a password. Any other user is sent to the login page.
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }

                string strMessage = "Invalid";

                returndbmlEmployee objreturnEmployee = new returndbmlEmployee();
                try
                {


                    int intCurrentlyLogged = Convert.ToInt32(Session["UserId"]);

                    // Sets employee intEmpId's password to strNewPasswordReset, passing the
                    // administrator's id as the third argument.
                    objreturnEmployee = objServiceClient.UserEditPassword(intEmpId, strNewPasswordReset, intCurrentlyLogged, objServiceContract.GetSecurityInfo());
                    strMessage = objreturnEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {

                    strMessage = ex.Message;

                }

                return Json(new { Result = objreturnEmployee, Status = strMessage, StatusId = GetStatusId(objreturnEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult DailyWorkEntryGetByCurrentDateEmployeeId(ModelDailyWork model)
        {

            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {

                int StatusId = 99;
                string StatusMessage = "Invalid";

                string strInTime = "", strOutTime = "", strCurrentDate = "";
                int intEmployeeId = 0;
                DateTime dtCurrentDate;

                List<dbmlDailyWorkEntryDetailView> objEmployeeWorkDetailList = new List<dbmlDailyWorkEntryDetailView>();
                ObservableCollection<dbmlDailyWorkEntryDetailView> ObjdbmlDailyWorkEntryDetailViewlist = new ObservableCollection<dbmlDailyWorkEntryDetailView>();
                ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntryList = new ObservableCollection<dbmlDailyWorkEntry>();
                try
                {

                    // A missing model or CurrentDate skips both service calls and returns StatusId
                    // 99 with empty times.
                    if (model != null && model.CurrentDate != null)
                    {
                        intEmployeeId = Convert.ToInt32(Session["UserId"]);

                        // The same date goes out in two shapes: as a DateTime for the in-time
                        // lookup, and as MM/dd/yyyy text for the entry lookup.
                        dtCurrentDate = DateTime.ParseExact(model.CurrentDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                        strCurrentDate = DateTime.ParseExact(model.CurrentDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

                        // The first call only decides whether the user has in-time rows on that
                        // date. The second call, made only when rows exist, fetches the day's
                        // entries and details.
                        returndbmlrptDailyWorkEntryEmployeeWise objdbmlEmployeeTimeDetails = objServiceClient.DailyWorkEntryGetByEmployeeIdInTime(intEmployeeId, dtCurrentDate, objServiceContract.GetSecurityInfo());
                        if (objdbmlEmployeeTimeDetails.objdbmlStatus != null && objdbmlEmployeeTimeDetails.objdbmlStatus.StatusId == 1)
                        {
                            if (objdbmlEmployeeTimeDetails.objdbmlrptDailyWorkEntryEmployeeWise != null && objdbmlEmployeeTimeDetails.objdbmlrptDailyWorkEntryEmployeeWise.Count > 0)
                            {

                                returndbmlEmployeeView objReturnMyDetails = objServiceClient.DailyWorkEntryGetByCurrentDateEmployeeId(intEmployeeId, strCurrentDate, objServiceContract.GetSecurityInfo());

                                if (objReturnMyDetails.objdbmlStatus != null && objReturnMyDetails.objdbmlStatus.StatusId == 1)
                                {
                                    // If the service succeeds but returns no entries, StatusId
                                    // stays 99 while Status still reads Invalid.
                                    if (objReturnMyDetails.objdbmlDailyWorkEntry != null && objReturnMyDetails.objdbmlDailyWorkEntry.Count > 0)
                                    {
                                        // The three keys are emptied before being refilled from
                                        // this reply. ExportDailyWorkSheet reads
                                        // objdbmlDailyWorkEntryDetailViewlist, so its download
                                        // always matches this reply.
                                        Session["DailyWorkEntryId"] = null;
                                        Session["objdbmlDailyWorkEntryDetailViewlist"] = null;
                                        Session["objdbmlDailyWorkEntryList"] = null;

                                        objEmployeeWorkDetailList = objReturnMyDetails.objdbmlDailyWorkEntryDetailView.ToList();
                                        ObjdbmlDailyWorkEntryDetailViewlist = objReturnMyDetails.objdbmlDailyWorkEntryDetailView;
                                        objdbmlDailyWorkEntryList = objReturnMyDetails.objdbmlDailyWorkEntry;

                                        Session["objdbmlDailyWorkEntryList"] = objReturnMyDetails.objdbmlDailyWorkEntry;
                                        Session["objdbmlDailyWorkEntryDetailViewlist"] = ObjdbmlDailyWorkEntryDetailViewlist;
                                        // The first entry is taken as the day's record. Its id,
                                        // its formatted in and out times, and its raw InTime are
                                        // kept in Session for later requests.
                                        Session["DailyWorkEntryId"] = objdbmlDailyWorkEntryList.FirstOrDefault().DailyWorkEntryId;

                                        Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryList.FirstOrDefault().InTime);
                                        strInTime = Convert.ToString(Session["InTime"]);

                                        Session["InDateTime"] = objdbmlDailyWorkEntryList.FirstOrDefault().InTime;

                                        Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryList.FirstOrDefault().OutTime);
                                        strOutTime = Convert.ToString(Session["OutTime"]);

                                        StatusId = 1;
                                    }
                                }
                                else
                                {
                                    StatusMessage = objReturnMyDetails.objdbmlStatus.Status;
                                }
                            }
                            else
                            {
                                // With no in-time rows the day counts as not started. The session
                                // entry data is cleared, and the in time defaults to 10:00 AM on
                                // the chosen date with StatusId 1 and an empty out time.
                                Session["DailyWorkEntryId"] = null;
                                Session["objdbmlDailyWorkEntryDetailViewlist"] = null;
                                Session["objdbmlDailyWorkEntryList"] = null;
                                Session["InTime"] = "";

                                // ToDateTime and ToDateTimeDate return nullable values. If either
                                // yields no value, .Value throws and the catch reports it.
                                DateTime SelectedDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                DateTime SelectedDateTime = objClassUserFunctions.ToDateTimeDate(SelectedDate, "10:00 AM").Value;
                                string OfficeInTime = objClassUserFunctions.getTimeHHMMTT(SelectedDateTime);


                                Session["InTime"] = OfficeInTime;
                                strInTime = Convert.ToString(Session["InTime"]);
                                strOutTime = "";
                                StatusId = 1;
                            }
                        }
                        else
                        {
                            StatusMessage = objdbmlEmployeeTimeDetails.objdbmlStatus.Status;
                        }
                    }

                }

                catch (Exception ex)
                {
                    StatusMessage = ex.Message;
                    ViewData["MSG"] = ex.Message;
                }

                return Json(new { rptDailyWorkEntry = objEmployeeWorkDetailList, Status = StatusMessage, strIntime = strInTime, strOutTime = strOutTime, StatusId = StatusId }, JsonRequestBehavior.AllowGet);

            }
        }

        public ActionResult GetServerDate()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                int StatusId = 99;
                string StatusMessage = "Invalid";
                string ServerDateTime = "";                
                try
                {                                        
                    // The service reply is turned into text. An empty result gives StatusId 2, and
                    // a thrown error leaves 99 with its message.
                    ServerDateTime = Convert.ToString(objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo()));
                    if (ServerDateTime != null && ServerDateTime != "")
                    {
                        StatusId = 1;
                    }

                    else
                    {
                        StatusId = 2;
                    }
                        
                }

                catch (Exception ex)
                {
                    StatusMessage = ex.Message;
                    ViewData["MSG"] = ex.Message;
                }

                return Json(new { dtCurrentDate = ServerDateTime, Status = StatusMessage, StatusId = StatusId, }, JsonRequestBehavior.AllowGet);

            }

        }

        #endregion

        #region "Export Excel"

        [HttpPost]
        public ActionResult ExportEmployeeHistory(string ReportType)
        {
            try
            {
                // A null ReportType is treated as empty, which skips the export and returns the
                // view.
                if (ReportType == null) ReportType = "";

                // Exports the rows that some earlier report left under rptDailyWorkEntryDetail. If
                // nothing is there, no file is written.
                if (Session["rptDailyWorkEntryDetail"] != null && ReportType != "")
                {
                    GridView gridVw = new GridView();
                    string strHeader = "";
                    if (ReportType.ToLower() == "employeehistory")
                    {
                        strHeader = "Employee History";
                        // Both report types project the same columns and differ only in the file
                        // name. If the session holds another type, the cast gives null and an
                        // empty grid is still sent.
                        var _with1 = Session["rptDailyWorkEntryDetail"]
                                                                as ObservableCollection<dbmlrptDailyWorkEntryDetail>;
                        if (_with1 != null)
                        {                                                       
                                gridVw.DataSource = _with1.Select(obj => new
                                {                                    
                                    Category = obj.WorkType,                                    
                                    ClientName = obj.ClientName,                                    
                                    ProjectName = obj.ProjectName,                                    
                                    Menu = obj.MenuName,                                    
                                    TabName = obj.TabName,                                    
                                    Description = obj.Description,
                                    Date = obj.Date,
                                    StartTime = obj.FromTime,
                                    EndTime = obj.ToTime,
                                    TotalTime = obj.TotalTime
                                });

                                gridVw.DataBind();
                        }
                    }
                    else if (ReportType.ToLower() == "employeehistoryadmin")
                    {
                        strHeader = "Employee History Admin";
                        var _with1 = Session["rptDailyWorkEntryDetail"]
                                                                as ObservableCollection<dbmlrptDailyWorkEntryDetail>;
                        if (_with1 != null)
                        {                            
                            gridVw.DataSource = _with1.Select(obj => new
                                {                                    
                                    Category = obj.WorkType,                                    
                                    ClientName = obj.ClientName,                                    
                                    ProjectName = obj.ProjectName,                                    
                                    Menu = obj.MenuName,                                    
                                    TabName = obj.TabName,                                    
                                    Description = obj.Description,
                                    Date = obj.Date,
                                    StartTime = obj.FromTime,
                                    EndTime = obj.ToTime,
                                    TotalTime = obj.TotalTime
                                });

                            gridVw.DataBind();
                        }
                    }

                    // The grid becomes an HTML table sent under an Excel content type and a .xls
                    // name, which Excel opens as a sheet. The header text becomes the file name.
                    // Response.End finishes the request here, so the View below runs only when
                    // nothing was exported.
                    Response.ClearContent();
                    Response.Buffer = true;
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + strHeader + ".xls\"");
                    Response.ContentType = "application/ms-excel";
                    Response.Charset = "";
                    StringWriter objStringWriter = new StringWriter();
                    HtmlTextWriter objHtmlTextWriter = new
                                                                    HtmlTextWriter(objStringWriter);
                    gridVw.RenderControl(objHtmlTextWriter);
                    Response.Output.Write(objStringWriter.ToString());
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
                ViewData["MSG"] = ex.Message;
            }
            return View();
        }


        [HttpPost]
        public ActionResult ExportEmployeeTime(string ReportType)
        {
            try
            {

                // Reads the rows left by rptDailyWorkEntryOfficeTimeEmpolyeWiseGetData. ReportType
                // is not used by this action.
                if (Session["rptDailyWorkEntryEmployeeWise"] != null)
                {
                    GridView gridVw = new GridView();
                    string strHeader = "";

                    var _with1 = Session["rptDailyWorkEntryEmployeeWise"]
                                                            as ObservableCollection<dbmlrptDailyWorkEntryEmployeeWise>;
                    if (_with1 != null)
                    {
                        // The first row's employee name goes into the file name. All rows belong
                        // to the logged-in user, because the report always uses the session id.
                        string strEmpName = _with1.Select(a => a.EmployeeName).FirstOrDefault();

                        strHeader = "Employee " + strEmpName +"  Office Time";
                        gridVw.DataSource = _with1.Select(obj => new
                        {                            
                            Name = obj.EmployeeName,                            
                            Day = obj.Day,
                            Date = obj.Date,
                            StartTime = obj.InStartTime,                                                        
                            EndTime = obj.OutEndTime,                                                        
                            TotalTime = obj.TotalTime
                        });

                        gridVw.DataBind();
                    }

                    Response.ClearContent();
                    Response.Buffer = true;
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + strHeader + ".xls\"");
                    Response.ContentType = "application/ms-excel";
                    Response.Charset = "";
                    StringWriter objStringWriter = new StringWriter();
                    HtmlTextWriter objHtmlTextWriter = new
                                                                    HtmlTextWriter(objStringWriter);
                    gridVw.RenderControl(objHtmlTextWriter);
                    Response.Output.Write(objStringWriter.ToString());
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
                ViewData["MSG"] = ex.Message;
            }
            return View();

        }


        [HttpPost]
        public ActionResult ExportDailyWorkSheet(string ReportType)
        {

            try
            {
                if (ReportType == null) ReportType = "";

                // Reads the detail list stored by DailyWorkEntryGetByCurrentDateEmployeeId. Only
                // the report type rptworkdetail fills the grid, and only when the list has rows.
                if (Session["objdbmlDailyWorkEntryDetailViewlist"] != null && ReportType != "")
                {
                    GridView gridVw = new GridView();
                    string strHeader = "";
                    if (ReportType.ToLower() == "rptworkdetail")
                    {
                        strHeader = "Employee History";
                        var _with1 = Session["objdbmlDailyWorkEntryDetailViewlist"]
                                                                as ObservableCollection<dbmlDailyWorkEntryDetailView>;
                        if (_with1 != null && _with1.Count > 0)
                        {
                            gridVw.DataSource = _with1.Select(obj => new
                            {
                                Category = obj.WorkType,
                                ClientName = obj.ClientName,
                                ProjectName = obj.ProjectName,
                                Menu = obj.MenuName,
                                TabName = obj.TabName,
                                Description = obj.Description,
                                StartTime = obj.FromTime,
                                EndTime = obj.ToTime
                            });

                            gridVw.DataBind();
                        }
                    }
                    else if (ReportType.ToLower() == "employeehistoryadmin")
                    {

                    }


                    Response.ClearContent();
                    Response.Buffer = true;
                    Response.AddHeader("content-disposition", "attachment; filename=\"" + strHeader + ".xls\"");
                    Response.ContentType = "application/ms-excel";
                    Response.Charset = "";
                    StringWriter objStringWriter = new StringWriter();
                    HtmlTextWriter objHtmlTextWriter = new
                                                                    HtmlTextWriter(objStringWriter);
                    gridVw.RenderControl(objHtmlTextWriter);
                    Response.Output.Write(objStringWriter.ToString());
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
                ViewData["MSG"] = ex.Message;
            }
            // Reached when there was nothing to export or the export threw. The exception text is
            // then in ViewData MSG.
            return View();

        }

        #endregion
    }
}
