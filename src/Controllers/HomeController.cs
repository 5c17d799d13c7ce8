/*
 * Handles sign-in, the daily work page and saving one row of a day's work log, with the session
 * tying them together. The login POST calls the service, then stores in session the user id, the
 * day's work entry id and times, and the day's detail rows. WorkDetail and
 * SaveDailyWorkEntryDetail send the user back to Login while Session["UserId"] is null, so Login
 * must succeed first. WorkDetail reloads today's data into session through Refresh.
 * SaveDailyWorkEntryDetail checks the break rules against the session's detail rows, inserts or
 * edits one row through the service, and then updates that same session list.
 */
using MVCRenneRa.Common;
using MVCRenneRa.DailyWorkEntryServiceReference;
using MVCRenneRa.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        #region Login
        /// <summary>
        /// Showing the login page also logs the user out: Abandon ends the session when the request
        /// finishes, and Clear empties it at once, so UserId and the cached entry lists are gone
        /// and the other actions redirect back here.
        /// </summary>
        public ActionResult Login()
        {
            Session.Abandon();
            Session.Clear();
            return View();
        }
        /// <summary>
        /// The security object goes into session before the service call, and on success it is read
        /// back and given the employee id; any failure shows its message on the same view with the
        /// posted model.
        /// </summary>
        [HttpPost]
        public ActionResult Login(ModelLogin model)
        {
            try
            {
                string strWebServer = ConfigurationManager.AppSettings["strWebServer"];
                // Trim is called on both fields directly, so a null user name or password throws
                // and is caught below, which shows its message as the error.
                string UserName = model.UserName.Trim();
                string Password = model.Password.Trim();
                Common.SecurityInfoClient ObjSecurityInfoClient = new Common.SecurityInfoClient();
                ObjSecurityInfoClient.Webserver = strWebServer;
                ObjSecurityInfoClient.UserPassword = Password;
                Session["objSecurityInfoClient"] = ObjSecurityInfoClient;
                // One service call returns the login status, the employee's login view, the day's
                // work entries and their detail rows.
                MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployeeView Objresult = objServiceClient.EmployeeGetByEmpId(UserName, Password, objServiceContract.GetSecurityInfo());
                // Status 1 means success, 2 a wrong password, 3 an unknown user, and any other
                // value shows the service's own status text; a status of 1 with no login view row
                // falls through to the view with no message.
                if (Objresult.objdbmlStatus.StatusId == 1)
                {
                    if (Objresult.objdbmlEmployeeLoginView != null && Objresult.objdbmlEmployeeLoginView.Count > 0)
                    {
                        ObservableCollection<dbmlDailyWorkEntry> ObjDailyWorkEntryList = Objresult.objdbmlDailyWorkEntry;
                        ObservableCollection<dbmlDailyWorkEntryDetailView> ObjdbmlDailyWorkEntryDetailView = Objresult.objdbmlDailyWorkEntryDetailView;
                        // These session lists are what WorkDetail displays and what
                        // SaveDailyWorkEntryDetail checks and appends to.
                        Session["objdbmlDailyWorkEntryDetailViewlist"] = ObjdbmlDailyWorkEntryDetailView;
                        Session["objdbmlDailyWorkEntryList"] = ObjDailyWorkEntryList;

                        // The first work entry's id becomes the day's DailyWorkEntryId, which
                        // every saved detail row uses as its parent id.
                        Session["DailyWorkEntryId"] = ObjDailyWorkEntryList.FirstOrDefault().DailyWorkEntryId;
                        Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(ObjDailyWorkEntryList.FirstOrDefault().InTime);
                        Session["InDateTime"] = ObjDailyWorkEntryList.FirstOrDefault().InTime;

                        // OutTime is nullable; while it has no value the session holds an empty
                        // string instead of a formatted time.
                        if (ObjDailyWorkEntryList.FirstOrDefault().OutTime.HasValue == true)
                        {
                            Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(ObjDailyWorkEntryList.FirstOrDefault().OutTime);
                        }
                        else
                        {
                            Session["OutTime"] = "";
                        }

                        MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeLoginView ObjdbmlEmployeeLoginView = Objresult.objdbmlEmployeeLoginView.FirstOrDefault();
                        // The object stored above is fetched again, given the employee id and put
                        // back under the same key.
                        Common.SecurityInfoClient ObjSecurityInfoClients = Session["objSecurityInfoClient"] as Common.SecurityInfoClient;
                        ObjSecurityInfoClients.UserId = ObjdbmlEmployeeLoginView.EmployeeId;
                        Session["objSecurityInfoClient"] = ObjSecurityInfoClients;

                        Session["UserId"] = ObjdbmlEmployeeLoginView.EmployeeId;
                        Session["LoginId"] = UserName;
                        Session["LoginDate"] = objClassUserFunctions.getDate_DDDDMMMMDYYYY(ObjdbmlEmployeeLoginView.Date);
                        Session["EmployeeName"] = ObjdbmlEmployeeLoginView.EmployeeName;
                        // The employee id is compared with the administrator constant: a match
                        // goes to the Home action, and any other id goes to WorkDetail.
                        if (Convert.ToInt32(Session["UserId"]) == Common.HardCodeValues.UserTypeAdministratorId)
                        {
                            return RedirectToAction("Home", "Home");
                        }
                        else
                        {
                            return RedirectToAction("WorkDetail", "Home");
                        }
                    }
                }
                else if (Objresult.objdbmlStatus.StatusId == 2)
                {
                    ViewData["MSG"] = "Invalid password!";
                }
                else if (Objresult.objdbmlStatus.StatusId == 3)
                {
                    ViewData["MSG"] = "User does not exist!";
                }
                else
                {
                    ViewData["MSG"] = Objresult.objdbmlStatus.Status;
                }

            }
            catch (Exception ex)
            {
                ViewData["MSG"] = ex.Message;
            }
            return View(model);
        }
        #endregion
        #region WorkDetail
        /// <summary>
        /// Builds the work sheet page: Refresh reloads today's entry from the service, then the
        /// view gets the client list, an empty project list, the session's detail rows, the header
        /// values and the WorkType property list.
        /// </summary>
        public ActionResult WorkDetail()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            Refresh();
            ClientGetAll();
            List<SelectListItem> lstProject = new List<SelectListItem>();
            ViewBag.Project = lstProject;
            ObservableCollection<dbmlDailyWorkEntryDetailView> ObjdbmlDailyWorkEntryDetailView = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
            // The rows come from the session key that Refresh or Login filled, not straight from
            // the service.
            ViewBag.DailyWorkSheetDetails = ObjdbmlDailyWorkEntryDetailView.ToList();
            DailyWorkEntryHeaderSession();
            List<SelectListItem> dWorkTypes = PropertyGetByPropertyType("WorkType");
            ViewBag.CategoryWorkType = dWorkTypes;
            return View();
        }
        /// <summary>
        /// Loads today's work entry for the signed-in user, using the server's date instead of the
        /// web server's clock, and replaces the session copies only when the service returns at
        /// least one entry.
        /// </summary>
        private void Refresh()
        {
            string strCurrentDate = "";
            int UserId = 0;
            // These locals start empty and are only replaced inside the success branch, so a
            // failed or empty result leaves the session values from Login untouched.
            List<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> lstRefreshresult = new List<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView>();
            System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> ObjdbmlDailyWorkEntryDetailView = new System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView>();
            System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntry> ObjDailyWorkEntryList = new System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntry>();
            UserId = Convert.ToInt32(Session["UserId"]);
            DateTime ServerDate = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());

            string strServerDate = objClassUserFunctions.getDate_DDMMYYYY(ServerDate);
            // The server date is formatted as dd/MM/yyyy and then rewritten as MM/dd/yyyy for the
            // service; for example, day 5 of month 3 gives "05/03/yyyy", which becomes
            // "03/05/yyyy". ParseExact throws if the helper returns any other layout.
            strCurrentDate = DateTime.ParseExact(strServerDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            DailyWorkEntryServiceReference.returndbmlEmployeeView Objresult = objServiceClient.DailyWorkEntryGetByCurrentDateEmployeeId(UserId, strCurrentDate, objServiceContract.GetSecurityInfo());
            if (Objresult.objdbmlStatus != null && Objresult.objdbmlStatus.StatusId == 1)
            {
                if (Objresult.objdbmlDailyWorkEntry != null && Objresult.objdbmlDailyWorkEntry.Count > 0)
                {
                    // The three keys are set to null and then assigned from the new result, so the
                    // id, entry list and detail rows always come from the same response.
                    Session["DailyWorkEntryId"] = null;
                    Session["objdbmlDailyWorkEntryDetailViewlist"] = null;
                    Session["objdbmlDailyWorkEntryList"] = null;
                    lstRefreshresult = Objresult.objdbmlDailyWorkEntryDetailView.ToList();
                    ObjdbmlDailyWorkEntryDetailView = Objresult.objdbmlDailyWorkEntryDetailView;
                    ObjDailyWorkEntryList = Objresult.objdbmlDailyWorkEntry;
                    Session["objdbmlDailyWorkEntryList"] = Objresult.objdbmlDailyWorkEntry;
                    Session["objdbmlDailyWorkEntryDetailViewlist"] = ObjdbmlDailyWorkEntryDetailView;
                    Session["DailyWorkEntryId"] = ObjDailyWorkEntryList.FirstOrDefault().DailyWorkEntryId;

                    Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(ObjDailyWorkEntryList.FirstOrDefault().InTime);
                    // OutTime is passed to the formatter here without the HasValue check that
                    // Login does.
                    Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(ObjDailyWorkEntryList.FirstOrDefault().OutTime);
                    Session["InDateTime"] = ObjDailyWorkEntryList.FirstOrDefault().InTime;
                }

            }
        }
        /// <summary>
        /// Returns JSON with the sorted detail rows, a status message and StatusId, where 1 means
        /// saved and 99, the starting value, means any rejection or failure.
        /// </summary>
        [HttpPost]
        public ActionResult SaveDailyWorkEntryDetail(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            string Mess = "";
            int saveSts = 99;
            string strStatus = "Invalid";
            List<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> lstdbmlDailyWorkEntryDetailView = new List<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView>();
            try
            {

                if (model != null)
                {
                    // A detail row needs a parent work entry for the day; without an id in session
                    // the call returns the "Please login" message with an empty list.
                    if (Session["DailyWorkEntryId"] == null || Convert.ToInt32(Session["DailyWorkEntryId"]) == 0)
                    {
                        Mess = "Please login For this date " + model.CurrentDate;
                        return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                    }
                    if (model != null)
                    {
                        // The work is only done for a positive DailyWorkEntryId; any other value
                        // reaches the final return with "Invalid" and 99.
                        if (Convert.ToInt32(Session["DailyWorkEntryId"]) > 0)
                        {
                            bool IsNew = false;
                            System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> ObjdbmlDailyWorkEntryDetailView = Session["objdbmlDailyWorkEntryDetailViewlist"] as System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView>;
                            DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail ObjNew = new DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail();
                            DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView Objresult = new DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView();
                            System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> ObjDailyWorkEntryDetail = new System.Collections.ObjectModel.ObservableCollection<DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail>();
                            // The break rules run only when StatusIdForlunch is 0; any other value
                            // skips to the insert or edit logic.
                            if (model.StatusIdForlunch == 0)
                            {
                                // A lunch or tea break can't be the first row of the day, so it is
                                // refused while the session list is empty.
                                if (model.PropertyId == HardCodeValues.LunchBreak || model.PropertyId == HardCodeValues.TeaBreak)
                                {
                                    if (ObjdbmlDailyWorkEntryDetailView.Count == 0)
                                    {
                                        Mess = "Please select category  do not allow lunch & tea break.";
                                        return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                    }
                                }

                                // When SetStartTime returns a time string, it is joined to the
                                // posted CurrentDate to give the row's default start time;
                                // FromTime or FromTimeOther may replace it further down.
                                string StrFromTime = SetStartTime();
                                if (StrFromTime != null)
                                {
                                    DateTime dtCurrentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                    ObjNew.FromTime = objClassUserFunctions.ToDateTimeDate(dtCurrentDate, StrFromTime);
                                }
                                // A break with no start time resolved while rows already exist is
                                // refused, and the user is told to save the end time of the
                                // current row first.
                                if (((model.PropertyId == HardCodeValues.LunchBreak) || (model.PropertyId == HardCodeValues.TeaBreak)) && Common.commonStatic.IsDateNull(ObjNew.FromTime) && ObjdbmlDailyWorkEntryDetailView.Count > 0)
                                {
                                    if (ObjdbmlDailyWorkEntryDetailView == null || ObjdbmlDailyWorkEntryDetailView.Count == 0)
                                    {
                                        Mess = "Please select category  do not allow lunch & tea break.";
                                        return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                    }
                                    else
                                    {
                                        Mess = "Please Save End Time, before resume for this new  row.";
                                        return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                    }
                                }
                                // Only one lunch break is allowed per day, found by matching
                                // WorkTypeId on the rows already in session.
                                if (model.PropertyId == HardCodeValues.LunchBreak)
                                {
                                    if (ObjdbmlDailyWorkEntryDetailView != null && ObjdbmlDailyWorkEntryDetailView.Count > 0)
                                    {
                                        if (ObjdbmlDailyWorkEntryDetailView.Where(a => (a.WorkTypeId == HardCodeValues.LunchBreak)).ToList().Count > 0)
                                        {
                                            Mess = "Lunch Break already done";
                                            return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                        }
                                    }
                                }
                                // Tea breaks follow the same once-per-day rule, checked against
                                // the session rows.
                                if (model.PropertyId == HardCodeValues.TeaBreak)
                                {
                                    if (ObjdbmlDailyWorkEntryDetailView != null && ObjdbmlDailyWorkEntryDetailView.Count > 0)
                                    {
                                        if (ObjdbmlDailyWorkEntryDetailView.Where(a => (a.WorkTypeId == HardCodeValues.TeaBreak)).ToList().Count > 0)
                                        {
                                            Mess = "Tea Break already done";
                                            return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                        }
                                    }
                                }
                            }
                            // A DailyWorkEntryDetailId of zero or less means a new row with create
                            // fields set; a positive id is an edit and must match a row already in
                            // the session list, or the call returns "Work entry not found."
                            if (model.DailyWorkEntryDetailId <= 0)
                            {
                                IsNew = true;
                                ObjNew.DailyWorkEntryDetailId = 0;
                                ObjNew.CreateId = Convert.ToInt32(Session["UserId"]);
                                ObjNew.CreateDate = DateTime.Now.Date;
                            }
                            else
                            {
                                if (ObjdbmlDailyWorkEntryDetailView == null || !ObjdbmlDailyWorkEntryDetailView.Any(itm => itm.DailyWorkEntryDetailId == model.DailyWorkEntryDetailId))
                                {
                                    Mess = "Work entry not found.";
                                    return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = Mess, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
                                }
                                IsNew = false;
                                ObjNew.DailyWorkEntryDetailId = model.DailyWorkEntryDetailId;
                            }
                            // The update fields are set for inserts and edits alike;
                            // DateTime.Now.Date keeps only the date, with the time at midnight.
                            ObjNew.UpdateId = Convert.ToInt32(Session["UserId"]);
                            ObjNew.UpdateDate = DateTime.Now.Date;

                            ObjNew.DailyWorkEntryId = Convert.ToInt32(Session["DailyWorkEntryId"]);
                            ObjNew.ClientId = model.ClientId;
                            ObjNew.ProjectId = model.ProjectId;
                            ObjNew.CategoryPropId = model.PropertyId;
                            // The times are applied in order FromTime, ToTime, FromTimeOther,
                            // ToTimeOther, so an "Other" value wins over the plain one when both
                            // are posted; each is combined with the posted CurrentDate.
                            if (model.FromTime != null)
                            {
                                DateTime dtCurrentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                ObjNew.FromTime = objClassUserFunctions.ToDateTimeDate(dtCurrentDate, model.FromTime);
                            }
                            if (model.ToTime != null)
                            {
                                DateTime dtCurrentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                ObjNew.ToTime = objClassUserFunctions.ToDateTimeDate(dtCurrentDate, model.ToTime);
                            }
                            if (model.FromTimeOther != null)
                            {
                                DateTime dtCurrentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                ObjNew.FromTime = objClassUserFunctions.ToDateTimeDate(dtCurrentDate, model.FromTimeOther);
                            }
                            if (model.ToTimeOther != null)
                            {
                                DateTime dtCurrentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                                ObjNew.ToTime = objClassUserFunctions.ToDateTimeDate(dtCurrentDate, model.ToTimeOther);
                            }
                            ObjNew.MenuName = model.MenuName;
                            ObjNew.TabName = model.TabName;
                            // Description is used when posted; otherwise DescriptionOther is used,
                            // and that may be null as well.
                            if (model.Description != null)
                            {
                                ObjNew.Description = model.Description;
                            }
                            else
                            {
                                ObjNew.Description = model.DescriptionOther;
                            }

                            // The service takes a collection, so the single row is wrapped in a
                            // one-item list for either Insert or Edit.
                            ObjDailyWorkEntryDetail.Add(ObjNew);
                            if (IsNew == true)
                            {
                                Objresult = objServiceClient.DailyWorkEntryDetailInsert(ObjDailyWorkEntryDetail, objServiceContract.GetSecurityInfo());
                            }
                            else
                            {
                                Objresult = objServiceClient.DailyWorkEntryDetailEdit(ObjDailyWorkEntryDetail, objServiceContract.GetSecurityInfo());
                            }
                            // On success the session list is patched in place: an edit first
                            // removes the old row with the same id, then the first row the service
                            // returns is added, so the list matches the database without another
                            // fetch.
                            if (Objresult.objdbmlStatus != null && Objresult.objdbmlStatus.StatusId == 1)
                            {
                                if (IsNew == false)
                                {
                                    dbmlDailyWorkEntryDetailView ObjdbmlDailyWorkEntryDetailViewNew = ObjdbmlDailyWorkEntryDetailView.FirstOrDefault(itm => itm.DailyWorkEntryDetailId == model.DailyWorkEntryDetailId);
                                    ObjdbmlDailyWorkEntryDetailView.Remove(ObjdbmlDailyWorkEntryDetailViewNew);
                                }
                                dbmlDailyWorkEntryDetailView SubObjdbmlDailyWorkEntryDetailView = Objresult.objdbmlDailyWorkEntryDetailView.FirstOrDefault();
                                ObjdbmlDailyWorkEntryDetailView.Add(SubObjdbmlDailyWorkEntryDetailView);
                                Session["objdbmlDailyWorkEntryDetailViewlist"] = ObjdbmlDailyWorkEntryDetailView;
                                // The response list is ordered by DailyWorkEntryDetailId, so new
                                // rows, which the service gives higher ids, come last.
                                lstdbmlDailyWorkEntryDetailView = ObjdbmlDailyWorkEntryDetailView.OrderBy(a => a.DailyWorkEntryDetailId).ToList();
                                saveSts = 1;
                            }
                            else
                            {
                                // On a service failure the service's status text goes back with
                                // StatusId still 99 and an empty row list.
                                strStatus = Objresult.objdbmlStatus.Status;
                                ViewData["MSG"] = Objresult.objdbmlStatus.Status;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from parsing CurrentDate or from a missing session
                // list, returns its message with StatusId 99.
                strStatus = ex.Message;
                ViewData["MSG"] = ex.Message;
            }
            // Early rejections return Mess, but this final return sends strStatus, which stays
            // "Invalid" on success and when model is null.
            return Json(new { DailyWorkSheetDetails = lstdbmlDailyWorkEntryDetailView, Status = strStatus, StatusId = saveSts }, JsonRequestBehavior.AllowGet);
        }

        #endregion

    }
}
