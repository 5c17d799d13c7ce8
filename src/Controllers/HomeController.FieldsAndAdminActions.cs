/*
 * Passes holiday, birthday, daily-work-entry and attendance-register requests from the browser to
 * the daily-work-entry service and returns each reply as JSON. Every action first checks that a
 * user is logged in and sends anyone else to the login page. It then converts day-first date text
 * to month-first before the service call, and passes the security info from objServiceContract
 * with every call. The reply's own status text becomes Status. If anything throws, the exception
 * message becomes Status and GetStatusId reports 99 for the unfilled reply.
 */
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using MVCRenneRa.DailyWorkEntryServiceReference;
using System;
using MVCRenneRa.Common;

namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        
        /// <summary>
        /// Shared by every action in both halves of HomeController: the service proxy, the provider
        /// of the security info sent with each call, and the helpers used for time formatting and
        /// parsing.
        /// </summary>
        private DailyWorkEntryServiceClient objServiceClient = new DailyWorkEntryServiceClient();
        private ServiceContract objServiceContract = new ServiceContract();
        private ClassUserFunctions objClassUserFunctions = new ClassUserFunctions();
        /// <summary>
        /// Sent as the new password by UserEditPassword when an administrator resets another
        /// employee's password.
        /// </summary>
        private string strNewPasswordReset = "123";
        /// <summary>The reply's StatusId, or 99 (not done) when the call failed before a status came back.</summary>
        private int GetStatusId(dbmlStatus objdbmlStatus)
        {
            return objdbmlStatus == null ? 99 : objdbmlStatus.StatusId;
        }
        #region HolidayAction
        [HttpPost]
        public ActionResult HolidayUpdate(dbmlHolidayView objdbmlHolidayView)
        {
            // The Session key UserId is set at login. With no session, even an AJAX caller gets a
            // redirect rather than JSON.
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlHoliday objreturndbmlHoliday = new returndbmlHoliday();
                try
                {
                    // The form sends dates as dd/MM/yyyy and the service is given MM/dd/yyyy, so
                    // day 31 of month 1 leaves here with 01 ahead of 31. A date in any other shape
                    // makes ParseExact throw FormatException, and the catch returns that message
                    // with StatusId 99.
                    String strDate = DateTime.ParseExact(objdbmlHolidayView.ZZHolidayDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    objdbmlHolidayView.ZZHolidayDate = strDate;
                    objreturndbmlHoliday = objServiceClient.HolidayUpdate(objdbmlHolidayView, objServiceContract.GetSecurityInfo());
                    // If the service replied without a status object, this dereference throws. The
                    // catch then keeps the reply in Result but puts the exception text in Status.
                    strMassage = objreturndbmlHoliday.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                // AllowGet is required because MVC refuses to serialise JSON for a GET request
                // without it.
                return Json(new { Result = objreturndbmlHoliday, Status = strMassage, StatusId = GetStatusId(objreturndbmlHoliday.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        [HttpPost]
        public ActionResult HolidayDelete(int HolidayId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlHoliday objreturndbmlHoliday = new returndbmlHoliday();
                try
                {
                    objreturndbmlHoliday = objServiceClient.HolidayDelete(HolidayId, objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlHoliday.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlHoliday, Status = strMassage, StatusId = GetStatusId(objreturndbmlHoliday.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion HolidayAction
        /// <summary>
        /// Has no HttpPost attribute, so it answers GET as well. The AllowGet on its Json result is
        /// what lets that GET succeed.
        /// </summary>
        public ActionResult EmployeeGetTodayBirthEmployee()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlEmployee objreturndbmlEmployee = new returndbmlEmployee();
                try
                {
                    objreturndbmlEmployee = objServiceClient.EmployeeGetTodayBirthEmployee(objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlEmployee.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlEmployee, Status = strMassage, StatusId = GetStatusId(objreturndbmlEmployee.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #region DailyWorkEntryAction
        [HttpPost]
        public ActionResult DailyWorkEntryDelete(int intDailyWorkEntryId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlStatus objreturndbmlStatus = new returndbmlStatus();
                try
                {
                    // The reply is a bare status wrapper, so Result carries only the outcome of
                    // the delete, not the deleted entry.
                    objreturndbmlStatus = objServiceClient.DailyWorkEntryDelete(intDailyWorkEntryId, objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlStatus.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlStatus, Status = strMassage, StatusId = GetStatusId(objreturndbmlStatus.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion DailyWorkEntryAction
        #region AttendanceRegisterAction
        [HttpPost]
        public ActionResult AttendanceRegisterGenerateOpeningLeavesByMonth(string Year, string Month)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlAttendanceRegisterView objreturndbmlAttendanceRegisterView = new returndbmlAttendanceRegisterView();
                try
                {
                    // Year and Month arrive as text. Convert.ToInt32 turns a null into 0 and
                    // throws FormatException on non-numeric text, which the catch turns into the
                    // Status message.
                    objreturndbmlAttendanceRegisterView = objServiceClient.AttendanceRegisterGenerateOpeningLeavesByMonth(Convert.ToInt32(Year), Convert.ToInt32(Month), objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlAttendanceRegisterView.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlAttendanceRegisterView, Status = strMassage, StatusId = GetStatusId(objreturndbmlAttendanceRegisterView.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        [HttpPost]
        public ActionResult AttendanceRegisterGenerateBalanceLeavesByMonth(string Year, string Month)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlAttendanceRegisterView objreturndbmlAttendanceRegisterView = new returndbmlAttendanceRegisterView();
                try
                {
                    // Same flow as the opening-leaves action, with the balance-leaves service
                    // call.
                    objreturndbmlAttendanceRegisterView = objServiceClient.AttendanceRegisterGenerateBalanceLeavesByMonth(Convert.ToInt32(Year), Convert.ToInt32(Month), objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlAttendanceRegisterView.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlAttendanceRegisterView, Status = strMassage, StatusId = GetStatusId(objreturndbmlAttendanceRegisterView.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        public ActionResult AttendanceRegisterGetByMonthEmployeeIdMonth(string MonthDate)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            else
            {
                String strMassage = "Invalid";
                returndbmlAttendanceRegisterView objreturndbmlAttendanceRegisterView = new returndbmlAttendanceRegisterView();
                try
                {
                    // MonthDate must be a full dd/MM/yyyy date, not just a month. It is
                    // reformatted to MM/dd/yyyy before the service call.
                    String strMonthDate = DateTime.ParseExact(MonthDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // The employee is always the logged-in user from Session, so a caller cannot
                    // ask for someone else's register.
                    objreturndbmlAttendanceRegisterView = objServiceClient.AttendanceRegisterGetByMonthEmployeeId(strMonthDate,Convert.ToInt32(Session["UserId"]), objServiceContract.GetSecurityInfo());
                    strMassage = objreturndbmlAttendanceRegisterView.objdbmlStatus.Status;
                }
                catch (Exception ex)
                {
                    strMassage = ex.Message;
                }
                return Json(new { Result = objreturndbmlAttendanceRegisterView, Status = strMassage, StatusId = GetStatusId(objreturndbmlAttendanceRegisterView.objdbmlStatus) }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion AttendanceRegisterAction
    }
}
