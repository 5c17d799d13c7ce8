/*
 * Serves the administration screens for daily thumb-attendance import, employees, properties, the
 * attendance register and holidays, handing each request to objServiceClient and answering with
 * JSON. Every action first requires a UserId in session, and the editing actions also require that
 * id to equal HardCodeValues.UserTypeAdministratorId, redirecting to Login otherwise. Dates arrive
 * from the screens as dd/MM/yyyy and are rewritten as MM/dd/yyyy before each service call. Every
 * JSON answer has the same shape (Result, Status and StatusId), and a thrown exception's message
 * takes the place of Status. Two actions also leave their latest fetched list in session state.
 */
using MVCRenneRa.Common;
using MVCRenneRa.DailyWorkEntryServiceReference;
using MVCRenneRa.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using System.Web;
using System.Web.Mvc;
using System.Security;
using System.Security.Cryptography;
using System.Web.Security;
using System.Net.Mail;

namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        #region [ Daily Attendance Import ]

        public ActionResult DailyAttandanceImport()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                // A signed-in user whose id is not the administrator id is sent to Login as well,
                // rather than shown an error.
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {

                    return RedirectToAction("Login", "Home");
                }

                // Called for its side effect. It fills ViewBag.Property on this same controller
                // instance, which the view rendered below reads, and the JSON it returns is
                // discarded.
                PropertyGetByPropertyTypeId(2);
                ClientGetAll();
                EmpolyeeGetAll();
                // The project list starts empty when the page first renders.
                List<SelectListItem> projectSite = new List<SelectListItem>();
                ViewBag.Project = projectSite;
                List<SelectListItem> categoryType = PropertyGetByPropertyType("WorkType");
                ViewBag.CategoryWorkType = categoryType;
                return View();
            }
        }

        /// <summary>
        /// Asks the service for a count check on one entry date. Unlike the import and update
        /// actions, it needs only a signed-in session, not the administrator id.
        /// </summary>
        public ActionResult DailyThumbEntryCountCheckGetByEntryDate(ModelDailyAttandanceImport model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                int intCountCheck = 0;
                returndbmlDailyThumbEntryCountCheck objreturndbmlList = new returndbmlDailyThumbEntryCountCheck();
                try
                {
                    // ParseExact throws FormatException for text not in dd/MM/yyyy form. The catch
                    // turns that into the Status text, and Result stays the empty object created
                    // above. For example, 31/01/yyyy is sent on as 01/31/yyyy.
                    string FromDate = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    objreturndbmlList = objServiceClient.DailyThumbEntryCountCheckGetByEntryDate(FromDate, objServiceContract.GetSecurityInfo());
                    if (objreturndbmlList.objdbmlStatus != null && objreturndbmlList.objdbmlStatus.StatusId == 1)
                    {
                        intCountCheck = objreturndbmlList.CountCheck;
                    }
                    Message = objreturndbmlList.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                // StatusId is produced by GetStatusId from the status of whichever result object
                // is held at this point: the service's reply, or the freshly created object when
                // the call threw first.
                return Json(new { Result = objreturndbmlList, Status = Message, StatusId = GetStatusId(objreturndbmlList.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Runs the service-side import for one date, passing model.strGenerate through unchanged,
        /// and maps each returned row into the screen model. Only the administrator id may call it.
        /// </summary>
        [HttpPost]
        public ActionResult DailyThumbEntryImport(ModelDailyAttandanceImport model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }
                string Message = "Invalid";
                returndbmlDailyThumbEntryView objreturndbmlMonthlyThumbEntry = new returndbmlDailyThumbEntryView();
                ObservableCollection<ModelDailyAttandanceImport> oclModelMonthlyAttendanceImport = new ObservableCollection<ModelDailyAttandanceImport>();
                try
                {
                    string FromDate = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    objreturndbmlMonthlyThumbEntry = objServiceClient.DailyThumbEntryImport(FromDate, model.strGenerate, objServiceContract.GetSecurityInfo());
                    foreach (dbmlDailyThumbEntryView item in objreturndbmlMonthlyThumbEntry.objdbmlDailyThumbEntryView)
                    {
                        ModelDailyAttandanceImport ObjModelDailyAttandanceImport = new ModelDailyAttandanceImport();
                        ObjModelDailyAttandanceImport.EmployeeId = item.EmployeeId;
                        ObjModelDailyAttandanceImport.EmployeeName = item.EmployeeName;
                        ObjModelDailyAttandanceImport.EmployeeCode = item.EmployeeCode;
                        ObjModelDailyAttandanceImport.ZZAttendanceType = item.ZZAttendanceType;
                        // Convert.ToInt32 turns a null AttendanceTypePropId into 0 rather than
                        // throwing.
                        ObjModelDailyAttandanceImport.AttendanceTypePropId = Convert.ToInt32(item.AttendanceTypePropId);
                        // Spaces are removed, so "09:15 AM" becomes "09:15AM", a form
                        // ClassUserFunctions.ToDateTimeDate also accepts. A null time is copied as
                        // null because calling Replace on it would throw.
                        if (item.InStartTime == null)
                        {
                            ObjModelDailyAttandanceImport.InTime = item.InStartTime;
                        }
                        else
                        {
                            ObjModelDailyAttandanceImport.InTime = item.InStartTime.Replace(" ", string.Empty);
                        }
                        if (item.OutEndTime == null)
                        {
                            ObjModelDailyAttandanceImport.OutTime = item.OutEndTime;
                        }
                        else
                        {
                            ObjModelDailyAttandanceImport.OutTime = item.OutEndTime.Replace(" ", string.Empty);
                        }
                        ObjModelDailyAttandanceImport.StrEntryDate = item.Date;
                        ObjModelDailyAttandanceImport.DailyThumbEntryKey = item.DailyThumbEntryKey;
                        // Hours and Minuts are joined as they come, with no padding and no
                        // personal-out deduction. A null side concatenates as empty, so Hours 8
                        // with null Minuts gives "8:". Only when both are null does the row show
                        // "00:00".
                        if (item.Hours != null || item.Minuts != null)
                        {
                            ObjModelDailyAttandanceImport.TotalTime = item.Hours + ":" + item.Minuts;
                        }
                        else
                        {
                            ObjModelDailyAttandanceImport.TotalTime = "00:00";
                        }

                        oclModelMonthlyAttendanceImport.Add(ObjModelDailyAttandanceImport);
                    }
                    // Status is read only after every row has been mapped. If an exception stops
                    // the loop partway, the rows already added still go back in Result.
                    Message = objreturndbmlMonthlyThumbEntry.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = oclModelMonthlyAttendanceImport, Status = Message, StatusId = GetStatusId(objreturndbmlMonthlyThumbEntry.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Loads the saved rows for one date and, unlike the import, shows TotalTime net of
        /// OutPersonalMinutes. It needs only a signed-in session.
        /// </summary>
        public ActionResult DailyThumbEntryGetByEntryDate(ModelDailyAttandanceImport model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                // Declared outside the loop, but every row reassigns it before it is used: "00:00"
                // when tot is empty, otherwise the value computed from the minutes.
                string outTotalTime = "";
                string Message = "Invalid";
                returndbmlDailyThumbEntryView objreturndbmlDailyThumbEntry = new returndbmlDailyThumbEntryView();
                ObservableCollection<ModelDailyAttandanceImport> oclModelDailyAttendanceImport = new ObservableCollection<ModelDailyAttandanceImport>();
                try
                {
                    string DailyThumbEntryDate = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    objreturndbmlDailyThumbEntry = objServiceClient.DailyThumbEntryGetByEntryDate(DailyThumbEntryDate, objServiceContract.GetSecurityInfo());

                    // The raw service list is stored in session before any mapping, replacing
                    // whatever the previous call stored there.
                    Session["DailyAttendanceImp"] = objreturndbmlDailyThumbEntry.objdbmlDailyThumbEntryView;

                    foreach (dbmlDailyThumbEntryView item in objreturndbmlDailyThumbEntry.objdbmlDailyThumbEntryView)
                    {
                        ModelDailyAttandanceImport ObjModelDailyAttandanceImport = new ModelDailyAttandanceImport();
                        ObjModelDailyAttandanceImport.EmployeeId = item.EmployeeId;
                        ObjModelDailyAttandanceImport.EmployeeName = item.EmployeeName;
                        ObjModelDailyAttandanceImport.EmployeeCode = item.EmployeeCode;
                        ObjModelDailyAttandanceImport.OutPersonalMinutes = item.OutPersonalMinutes;
                        ObjModelDailyAttandanceImport.Remark = item.Remark;
                        ObjModelDailyAttandanceImport.ZZAttendanceType = item.ZZAttendanceType;
                        ObjModelDailyAttandanceImport.AttendanceTypePropId = Convert.ToInt32(item.AttendanceTypePropId);
                        ObjModelDailyAttandanceImport.Day = item.Day;

                        if (item.InStartTime == null)
                        {
                            ObjModelDailyAttandanceImport.InTime = item.InStartTime;
                        }
                        else
                        {
                            ObjModelDailyAttandanceImport.InTime = item.InStartTime.Replace(" ", string.Empty);
                        }

                        if (item.OutEndTime == null)
                        {
                            ObjModelDailyAttandanceImport.OutTime = item.OutEndTime;
                        }
                        else
                        {
                            ObjModelDailyAttandanceImport.OutTime = item.OutEndTime.Replace(" ", string.Empty);
                        }

                        ObjModelDailyAttandanceImport.StrEntryDate = item.Date;
                        ObjModelDailyAttandanceImport.DailyThumbEntryKey = item.DailyThumbEntryKey;
                        // tot stays empty only when both Hours and Minuts are null, and that row
                        // then shows "00:00".
                        string tot = "";
                        if (item.Hours != null || item.Minuts != null)
                        {
                            tot = item.Hours + ":" + item.Minuts;
                        }
                        int totalMin = 0;

                        // Turns "h:m" into whole minutes. For example, "8:30" gives 8 × 60 + 30 =
                        // 510.
                        string[] splitdTotal = tot.Split(new char[] { ':' });
                        if (splitdTotal.Length == 2)
                        {
                            var hrMin = Convert.ToInt32(splitdTotal[0]) * 60;
                            var Min = Convert.ToInt32(splitdTotal[1]);
                            totalMin = hrMin + Min;
                        } else if(tot == "")
                        {
                            outTotalTime = "00:00";
                        } 



                        // Personal-out minutes are taken off, so 510 with 45 out gives 465. When
                        // tot is empty, totalMin stays 0 and this result is not used.
                        int deductMin = totalMin - item.OutPersonalMinutes;
                        if (tot != "")
                        {
                            int outMin;
                            // Math.DivRem truncates toward zero, so both parts carry the sign of
                            // the total. 465 gives 7 and 45, -30 gives 0 and -30, and -90 gives -1
                            // and -30.
                            int outHr = Math.DivRem(deductMin, 60, out outMin);
                            outTotalTime = Convert.ToString(outHr) + ":" + outMin;

                            // Splitting the text just built recovers the same hour and minute
                            // numbers, which are then tested for a negative total.
                            string[] outspli = outTotalTime.Split(new char[] { ':' });
                            if (outspli.Length == 2)
                            {
                                var outHrMin = Convert.ToInt32(outspli[0]);
                                var outMinTotal = Convert.ToInt32(outspli[1]);
                                // A deficit with leftover minutes shows as " - " plus the absolute
                                // values, zero-padded: -30 gives " - 00:30" and -90 gives " -
                                // 01:30". A deficit of whole hours has 0 minutes and falls to the
                                // else branch, so -60 gives "-1:00".
                                if (outHrMin <= 0 && outMinTotal < 0)
                                {
                                    int hrAbs = Math.Abs(outHrMin);
                                    int minAbs = Math.Abs(outMinTotal);
                                    outTotalTime = " - " + Convert.ToString(hrAbs).PadLeft(2, '0') + ":" + Convert.ToString(minAbs).PadLeft(2, '0');
                                }
                                else
                                {
                                    // A non-negative total is padded to two digits on each side: 7
                                    // and 45 give "07:45", and 0 and 5 give "00:05".
                                    outTotalTime = Convert.ToString(outHr).PadLeft(2, '0') + ":" + Convert.ToString(outMin).PadLeft(2, '0');
                                }
                            }
                            
                        }
                        ObjModelDailyAttandanceImport.TotalTime = outTotalTime;
                        oclModelDailyAttendanceImport.Add(ObjModelDailyAttandanceImport);
                    }
                    Message = objreturndbmlDailyThumbEntry.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = oclModelDailyAttendanceImport, Status = Message, StatusId = GetStatusId(objreturndbmlDailyThumbEntry.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves the edited in and out times, personal-out minutes, remark and attendance type for
        /// the one row named by DailyThumbEntryKey. Only the administrator id may call it.
        /// </summary>
        [HttpPost]
        public ActionResult DailyThumbEntryInTimeOutTimeUpdate(ModelDailyAttandanceImport ObjModelDailyAttandanceImport)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }
                string Message = "Invalid";
                returndbmlDailyThumbEntryView objreturndbmlMonthlyThumbEntry = new returndbmlDailyThumbEntryView();
                try
                {
                    // The row's own StrEntryDate is converted here, not FromDate. If it is not
                    // dd/MM/yyyy the exception is raised before the service is called, so nothing
                    // is updated.
                    string DailyThumbEntryDate = DateTime.ParseExact(ObjModelDailyAttandanceImport.StrEntryDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // InTime and OutTime are passed exactly as the client sent them, with no
                    // spacing or format change here.
                    objreturndbmlMonthlyThumbEntry = objServiceClient.DailyThumbEntryInTimeOutTimeUpdate(ObjModelDailyAttandanceImport.DailyThumbEntryKey, DailyThumbEntryDate, ObjModelDailyAttandanceImport.InTime, ObjModelDailyAttandanceImport.OutTime, ObjModelDailyAttandanceImport.OutPersonalMinutes, ObjModelDailyAttandanceImport.Remark, Convert.ToInt32(ObjModelDailyAttandanceImport.EmployeeId), ObjModelDailyAttandanceImport.AttendanceTypePropId, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlMonthlyThumbEntry.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlMonthlyThumbEntry, Status = Message, StatusId = GetStatusId(objreturndbmlMonthlyThumbEntry.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region [ Employee Section ]

        /// <summary>
        /// Renders the employee screen for the administrator id only. DesignationGetAll runs before
        /// the view is returned.
        /// </summary>
        public ActionResult Employee()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {

                    return RedirectToAction("Login", "Home");
                }

                DesignationGetAll();
                return View();
            }
        }

        [HttpPost]
        public ActionResult EmployeeInsert(dbmlEmployeeView objdbmlEmployee)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }
                string Message = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    // Each optional date is rewritten only when present, so null passes through
                    // untouched. An empty or malformed string throws instead, and the insert is
                    // never sent.
                    if (objdbmlEmployee.ZZDOB != null)
                    {
                        string ZZDOB = DateTime.ParseExact(objdbmlEmployee.ZZDOB, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZDOB = ZZDOB;
                    }

                    if (objdbmlEmployee.ZZDOJ != null)
                    {
                        string ZZDOJ = DateTime.ParseExact(objdbmlEmployee.ZZDOJ, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZDOJ = ZZDOJ;
                    }

                    if (objdbmlEmployee.ZZEndDate != null)
                    {
                        string ZZEndDate = DateTime.ParseExact(objdbmlEmployee.ZZEndDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZEndDate = ZZEndDate;
                    }

                    // The date conversion changes the posted object in place, so the object handed
                    // to the service carries the month-first dates.
                    objreturndbmlEmployee = objServiceClient.EmployeeInsert(objdbmlEmployee, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = Message, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Uses the same date conversion as EmployeeInsert and also stamps an update time.
        /// </summary>
        [HttpPost]
        public ActionResult EmployeeUpdate(dbmlEmployeeView objdbmlEmployee)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }
                string Message = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    if (objdbmlEmployee.ZZDOB != null)
                    {
                        string ZZDOB = DateTime.ParseExact(objdbmlEmployee.ZZDOB, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZDOB = ZZDOB;
                    }

                    if (objdbmlEmployee.ZZDOJ != null)
                    {
                        string ZZDOJ = DateTime.ParseExact(objdbmlEmployee.ZZDOJ, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZDOJ = ZZDOJ;
                    }

                    if (objdbmlEmployee.ZZEndDate != null)
                    {
                        string ZZEndDate = DateTime.ParseExact(objdbmlEmployee.ZZEndDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                        objdbmlEmployee.ZZEndDate = ZZEndDate;
                    }

                    // UpdateDate is set from the web server's local clock, overwriting any value
                    // the client posted.
                    objdbmlEmployee.UpdateDate = DateTime.Now;
                    objreturndbmlEmployee = objServiceClient.EmployeeUpdate(objdbmlEmployee, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = Message, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Deletes by id alone. Whether it succeeded is reported only through the service's status.
        /// </summary>
        [HttpPost]
        public ActionResult EmployeeDelete(int EmployeeId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                {
                    return RedirectToAction("Login", "Home");
                }
                string Message = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    objreturndbmlEmployee = objServiceClient.EmployeeDelete(EmployeeId, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = Message, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Lists every employee. Any signed-in user may call it, unlike the insert, update and
        /// delete actions.
        /// </summary>
        public ActionResult EmployeeGetAllData()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    objreturndbmlEmployee = objServiceClient.EmployeeGetAll(objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = Message, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// The filters go to the service unchanged. ActiveStatus is a non-nullable int, so MVC
        /// rejects a request that omits it before this body runs.
        /// </summary>
        public ActionResult EmployeeSearch(string EmployeeName, string EmployeeCode, int ActiveStatus)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    objreturndbmlEmployee = objServiceClient.EmployeeSearch(EmployeeName, EmployeeCode, ActiveStatus, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = Message, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region [ Propery Section ]

        /// <summary>
        /// Fetches the properties of one type and serves two kinds of caller. Requested directly,
        /// it returns them as JSON. Called from another action, the list it leaves in
        /// ViewBag.Property is what that caller's view uses.
        /// </summary>
        public ActionResult PropertyGetByPropertyTypeId(int PropertyTypeId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                List<SelectListItem> propertyType = new List<SelectListItem>();
                returndbmlProperty objreturndbmlProperty = new returndbmlProperty();
                try
                {
                    objreturndbmlProperty = objServiceClient.PropertyGetByPropertyTypeId(PropertyTypeId, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlProperty.objdbmlStatus.Status;
                    // Each property becomes an unselected option whose Value is PropertyId and
                    // whose Text is Property.
                    foreach (dbmlProperty item in objreturndbmlProperty.objdbmlProperty)
                    {

                        propertyType.Add(new SelectListItem()
                        {
                            Text = item.Property,
                            Value = item.PropertyId.ToString(),
                            Selected = false
                        });
                    }
                    // Assigned only after the loop completes, so a failing service call leaves
                    // ViewBag.Property unset and the calling page's view gets no list.
                    ViewBag.Property = propertyType.ToList();
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlProperty, Status = Message, StatusId = GetStatusId(objreturndbmlProperty.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region [ Attendance Register Section ]

        /// <summary>
        /// Open to every signed-in user. The data request below decides which service call their id
        /// leads to.
        /// </summary>
        public ActionResult AttendanceRegister()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                return View();
            }
        }

        /// <summary>
        /// MonthDate is a full dd/MM/yyyy date, and the whole converted date is passed on to the
        /// service.
        /// </summary>
        public ActionResult AttendanceRegisterGetByMonth(string MonthDate)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {

                string Message = "Invalid";
                returndbmlAttendanceRegisterView returndbmlAttendanceRegister = new returndbmlAttendanceRegisterView();
                try
                {
                    string FromDate = DateTime.ParseExact(MonthDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // The administrator id gets the general monthly register. Any other session id
                    // is sent as the employee id to the per-employee call.
                    if (Convert.ToInt32(Session["UserId"]) == HardCodeValues.UserTypeAdministratorId)
                    {
                        returndbmlAttendanceRegister = objServiceClient.AttendanceRegisterGetByMonth(FromDate, objServiceContract.GetSecurityInfo());
                    }
                    else
                    {
                        returndbmlAttendanceRegister = objServiceClient.AttendanceRegisterGetByMonthEmployeeId(FromDate, Convert.ToInt32(Session["UserId"]), objServiceContract.GetSecurityInfo());
                    }

                    // The fetched list is kept in session, each call replacing the previous one.
                    // It is stored whenever no exception occurred, even if the returned status
                    // reports a failure.
                    Session["ExportAttendanceRegister"] = returndbmlAttendanceRegister.objdbmlAttendanceRegisterView;
                    Message = returndbmlAttendanceRegister.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = returndbmlAttendanceRegister, Status = Message, StatusId = GetStatusId(returndbmlAttendanceRegister.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Stamps the session user id and the server's current time onto the posted row before
        /// sending it. Any signed-in user may call this, not only the administrator id.
        /// </summary>
        [HttpPost]
        public ActionResult AttendanceRegisterUpdate(dbmlAttendanceRegisterView objdbmlAttendanceRegisterView)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                returndbmlAttendanceRegisterView returndbmlAttendanceRegister = new returndbmlAttendanceRegisterView();
                try
                {
                    objdbmlAttendanceRegisterView.UpdateId = Convert.ToInt32(Session["UserId"]);
                    objdbmlAttendanceRegisterView.UpdateDate = DateTime.Now;

                    returndbmlAttendanceRegister = objServiceClient.AttendanceRegisterUpdate(objdbmlAttendanceRegisterView, objServiceContract.GetSecurityInfo());

                    Message = returndbmlAttendanceRegister.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = returndbmlAttendanceRegister, Status = Message, StatusId = GetStatusId(returndbmlAttendanceRegister.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region [ Thumb Holiday Section ]

        public ActionResult Holiday()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                // Property type 3 fills ViewBag.Property for the holiday view, the same way type 2
                // does for the import screen.
                PropertyGetByPropertyTypeId(3);
                return View();
            }
        }

        /// <summary>
        /// intYear is a non-nullable int, so MVC rejects a request that omits it before this body
        /// runs.
        /// </summary>
        public ActionResult HolidayGetByYear(int intYear)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                returndbmlHoliday objreturndbmlHoliday = new returndbmlHoliday();
                try
                {
                    objreturndbmlHoliday = objServiceClient.HolidayGetByYear(intYear, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlHoliday.objdbmlStatus.Status;

                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlHoliday, Status = Message, StatusId = GetStatusId(objreturndbmlHoliday.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult HolidayInsert(dbmlHolidayView objdbmlHolidayView)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                string Message = "Invalid";
                returndbmlHoliday objreturndbmlHoliday = new returndbmlHoliday();
                try
                {
                    // The holiday date is required here. Null or malformed text throws, and the
                    // JSON then carries the exception message without the service being called.
                    string strHolidayDate = DateTime.ParseExact(objdbmlHolidayView.ZZHolidayDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    objdbmlHolidayView.ZZHolidayDate = strHolidayDate;
                    objreturndbmlHoliday = objServiceClient.HolidayInsert(objdbmlHolidayView, objServiceContract.GetSecurityInfo());
                    Message = objreturndbmlHoliday.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    Message = ex.Message;
                }
                return Json(new { Result = objreturndbmlHoliday, Status = Message, StatusId = GetStatusId(objreturndbmlHoliday.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

    }
}
