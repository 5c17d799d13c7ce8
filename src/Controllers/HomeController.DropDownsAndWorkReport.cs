/*
 * Supplies the HomeController with helpers and actions around daily work entries. Dropdown loaders
 * put SelectListItem lists into ViewBag for the view about to render, a JSON action looks up
 * projects by client, another builds the work report, and a helper writes an office out time back
 * through the daily work entry service. Every service call passes
 * objServiceContract.GetSecurityInfo(), and success is recognised by a status whose StatusId is 1;
 * otherwise the status text goes to ViewData["MSG"]. Session carries the logged-in UserId, which
 * decides whether the administrator's wider choices apply, along with the cached entry list and
 * the last report rows.
 */
namespace MVCRenneRa.Controllers
{
    using MVCRenneRa.Models;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Web.Mvc;
    using MVCRenneRa.DailyWorkEntryServiceReference;
    using MVCRenneRa.Common;
    public partial class HomeController : Controller
    {
        #region Private Methods

        /// <summary>
        /// Records an out time for the current work entry. It reads the cached entry list from
        /// session, sends a one-row edit built from the detail row's ToTime, and on success
        /// replaces the cache with what the service returns. The ref arguments are written on one
        /// branch only: returnListDailyWork, strOutTimeFinal and strInTimeFinal on success, and
        /// strStatus on failure. The caller therefore keeps its own values for the arguments that
        /// branch does not set.
        /// </summary>
        private void SaveOfficeOutTime(ref string strStatus,ref string strOutTimeFinal,ref string strInTimeFinal,ref dbmlDailyWorkEntry returnListDailyWork,dbmlDailyWorkEntryDetailView rowdbmlDailyWorkEntryDetailViewTemp)
        {
            // The first entry of this cached list supplies the in and out times, so the list must
            // have been stored in session before this call.
            ObservableCollection<dbmlDailyWorkEntry> objListD = Session["objdbmlDailyWorkEntryList"] as ObservableCollection<dbmlDailyWorkEntry>;
            Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(objListD.FirstOrDefault().InTime);
            // When there is no out time yet, an empty string is stored, so Session["OutTime"]
            // always holds text after this step.
            if (objListD.FirstOrDefault().OutTime != null)
            {
                Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(objListD.FirstOrDefault().OutTime);
            }
            else
            {
                Session["OutTime"] = "";
            }
            ObservableCollection<dbmlDailyWorkEntry> objListD1 = new ObservableCollection<dbmlDailyWorkEntry>();

            dbmlDailyWorkEntry row = new dbmlDailyWorkEntry();
            row.DailyWorkEntryId = rowdbmlDailyWorkEntryDetailViewTemp.DailyWorkEntryId;
            // The in time goes through the formatted session text and back through
            // Convert.ToDateTime, so the edit carries whatever that parse yields rather than the
            // raw InTime value.
            row.InTime = Convert.ToDateTime(Session["InTime"]);
            row.EmployeeId = Convert.ToInt32(Session["UserId"]);
            // The out time is today's date joined with the detail row's ToTime text, so the date
            // part always comes from the server's current day.
            DateTime fromDate = objClassUserFunctions.ToDateTimeDate(System.DateTime.Now.Date).Value;
            string toTime = rowdbmlDailyWorkEntryDetailViewTemp.ToTime;
            row.OutTime = objClassUserFunctions.ToDateTimeDate(fromDate, toTime);
            objListD1.Add(row);
            // The edit takes a collection, which here holds just this single row.
            returndbmlDailyWorkEntry returnListDailyWorkEntryEdit = objServiceClient.DailyWorkEntryEdit(objListD1, objServiceContract.GetSecurityInfo());
            if (returnListDailyWorkEntryEdit.objdbmlStatus != null && returnListDailyWorkEntryEdit.objdbmlStatus.StatusId == 1)
            {
               
                 // The cache is swapped for the service's returned list, so later reads of its
                 // first entry see the saved out time.
                 Session["objdbmlDailyWorkEntryList"] = returnListDailyWorkEntryEdit.objdbmlDailyWorkEntry;
                 returnListDailyWork = returnListDailyWorkEntryEdit.objdbmlDailyWorkEntry.FirstOrDefault();
                 strOutTimeFinal = objClassUserFunctions.getTimeHHMMTT(returnListDailyWork.OutTime);
                 Session["OutTime"] = strOutTimeFinal;
                 strInTimeFinal = objClassUserFunctions.getTimeHHMMTT(returnListDailyWork.InTime);
                        
            }
            else
            {
                // The failure text goes both to the caller through strStatus and to the view
                // through ViewData["MSG"].
                strStatus = returnListDailyWorkEntryEdit.objdbmlStatus.Status;
                ViewData["MSG"] = returnListDailyWorkEntryEdit.objdbmlStatus.Status;
            }
        }

        #endregion
        #region Populate Dropdown
        /// <summary>
        /// Get Client List from database through webservice
        /// </summary>
        public void ClientGetAll()
        {
            try
            {
                // Fills ViewBag.Client for the view rendered after this call. On a failed status
                // or an exception, ViewBag.Client is left unset and only ViewData["MSG"] explains
                // why.
                List<SelectListItem> lstClient = new List<SelectListItem>();
                returndbmlClient objdbmlClient = objServiceClient.ClientGetAll(objServiceContract.GetSecurityInfo());
                if (objdbmlClient != null && objdbmlClient.objdbmlStatus.StatusId == 1)
                {
                    foreach (dbmlClient c in objdbmlClient.objdbmlClient)
                    {
                        // Each item's Value is the client id as text, which is what the form posts
                        // back; no item is preselected.
                        lstClient.Add(new SelectListItem()
                        {
                            Text = c.ClientName,
                            Value = c.ClientId.ToString(),
                            Selected = false
                        });
                    }
                    ViewBag.Client = lstClient.ToList();
                }
                else
                {
                    ViewData["MSG"] = objdbmlClient.objdbmlStatus.Status;
                }
            }
            catch (Exception ex)
            {
                ViewData["MSG"] = ex.Message;
            }

        }

        /// <summary>
        /// Loads all employees into ViewBag.Employee, then narrows the list by the session user. It
        /// must run before the view renders; OfficeTimeEmployee calls it just before View().
        /// </summary>
        public void EmpolyeeGetAll()
        {
            try
            {
                // Kept as text because the list items carry their ids as strings, and the
                // non-administrator filter compares against this value.
                string strUserId = Convert.ToString(Session["UserId"]);
                List<SelectListItem> lstEmployee = new List<SelectListItem>();
                returndbmlEmployee objdbmlEmployee = objServiceClient.EmployeeGetAll(objServiceContract.GetSecurityInfo());
                if (objdbmlEmployee != null && objdbmlEmployee.objdbmlStatus.StatusId == 1)
                {
                    foreach (dbmlEmployeeView c in objdbmlEmployee.objdbmlEmployeeView)
                    {
                        lstEmployee.Add(new SelectListItem()
                        {
                            Text = c.EmployeeName,
                            Value = c.EmployeeId.ToString(),
                            Selected = false
                        });
                    }
                    // The administrator gets every employee except the administrator's own entry.
                    // Any other user gets a list holding only their own entry, so they cannot report
                    // on someone else.
                    if (Convert.ToInt32(Session["UserId"]) == HardCodeValues.UserTypeAdministratorId)
                    {
                        // Drops any item whose Value is the text "-1".
                        ViewBag.Employee = lstEmployee.Where(c => c.Value != "-1").ToList();
                    }
                    else
                    {
                        // The match is on text, so it finds the user only when the session value
                        // and EmployeeId.ToString() give the same digits; otherwise the list is
                        // empty.
                        ViewBag.Employee = lstEmployee.Where(c => c.Value == strUserId).ToList();
                    }

                }
                else
                {
                    ViewData["MSG"] = objdbmlEmployee.objdbmlStatus.Status;
                }
            }
            catch (Exception ex)
            {
                ViewData["MSG"] = ex.Message;
            }

        }

        /// <summary>
        /// Follows the same pattern as the client loader: designation id as value, designation text
        /// as label, and the result in ViewBag.Designation. Failures are reported through
        /// ViewData["MSG"] only.
        /// </summary>
        public void DesignationGetAll()
        {
            try
            {
                List<SelectListItem> lstDesignation = new List<SelectListItem>();
                returndbmlDesignation objdbmlDesignation = objServiceClient.DesignationGetAll(objServiceContract.GetSecurityInfo());
                if (objdbmlDesignation != null && objdbmlDesignation.objdbmlStatus.StatusId == 1)
                {
                    foreach (dbmlDesignation c in objdbmlDesignation.objdbmlDesignation)
                    {
                        lstDesignation.Add(new SelectListItem()
                        {
                            Text = c.Designation,
                            Value = c.Id.ToString(),
                            Selected = false
                        });
                    }
                    ViewBag.Designation = lstDesignation.ToList();

                }
                else
                {
                    ViewData["MSG"] = objdbmlDesignation.objdbmlStatus.Status;
                }
            }
            catch (Exception ex)
            {
                ViewData["MSG"] = ex.Message;
            }

        }

        
        
        /// <summary>
        /// Get Project List from database through webservice
        /// </summary>
        /// <param name="intClientId"></param>
        /// <returns></returns>
        public ActionResult ProjectGetByClientId(int intClientId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // Starts empty, so a failed lookup still returns a valid, empty JSON list.
            List<dbmlProject> lstProject = new List<dbmlProject>();
            returndbmlProject objdbmlProject = objServiceClient.ProjectGetByClientId(intClientId, objServiceContract.GetSecurityInfo());
            if (objdbmlProject != null && objdbmlProject.objdbmlStatus.StatusId == 1)
            {
                lstProject = objdbmlProject.objdbmlProject.ToList();
            }
            else
            {
                ViewData["MSG"] = objdbmlProject.objdbmlStatus.Status;
            }
            // SelectList maps ProjectId to each item's value and ProjectName to its text. AllowGet
            // lets the lookup be fetched with a GET request.
            return Json(new SelectList(lstProject.ToArray(), "ProjectId", "ProjectName"), JsonRequestBehavior.AllowGet);
        }

       
        #endregion

        #region Test
        public ActionResult Test()
        {
            return View();
        }
        #endregion

        #region Home
        public ActionResult Home()
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // Only the administrator may open Home. Every other logged-in user is sent back to Login.
            if (Convert.ToInt32(Session["UserId"]) == HardCodeValues.UserTypeAdministratorId)
            {
                return View();
            }
            else
            {
                return RedirectToAction("Login", "Home");
                
            }
        }
        #endregion

        #region rptDailyWorkEntryGetData

        /// <summary>
        /// Builds the filtered work report as JSON. Missing dates become today, and property,
        /// client and project ids of null or 0 become empty strings. An EmployeeId of 0 stays 0 for
        /// the administrator. Lunch and tea break rows are removed before both the returned rows
        /// and the totals.
        /// </summary>
        public ActionResult rptDailyWorkEntryGetData(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // flag 99 and "Invalid" are what the response carries if the model is null, the
            // service reports failure or an exception is caught. On success flag becomes 1 while
            // Status keeps "Invalid", so StatusId is what tells the outcome.
            int flag = 99;
            String dMgs = "Invalid";
            int employeeId = 0;
            DateTime fromDate;
            DateTime toDate;
            string propertyId = "";
            string clientId = "";
            string projectId = "";
            decimal dailyWorkEntryHours = 0;
            int dailyWorkEntryMinutes = 0;
            int Count = 0;
            string TotalTime = "";
            List<dbmlrptDailyWorkEntryDetail> listrptDailyWorkShift = new List<dbmlrptDailyWorkEntryDetail>();
            ObservableCollection<dbmlrptDailyWorkEntryDetail> rptDailyWorkEntryDetail = new ObservableCollection<dbmlrptDailyWorkEntryDetail>();
            try
            {
                if (model != null)
                {
                   
                    if (model.FromDate != null)
                    {
                        fromDate = objClassUserFunctions.ToDateTime(model.FromDate).Value;
                    }
                    else
                    {
                        fromDate = objClassUserFunctions.ToDateTimeDate(System.DateTime.Now.Date).Value;
                    }
                    if (model.ToDate != null)
                    {
                        toDate = objClassUserFunctions.ToDateTime(model.ToDate).Value;
                    }
                    else
                    {
                        toDate = objClassUserFunctions.ToDateTimeDate(System.DateTime.Now.Date).Value;
                    }
                    if (model.PropertyId != null && model.PropertyId != 0)
                    {
                        propertyId = Convert.ToString(model.PropertyId);
                    }

                    if (model.EmployeeId != 0)
                    {
                        employeeId = model.EmployeeId;
                    }
                    // Any user other than the administrator is always reported on their own id,
                    // whatever EmployeeId the model sends. Only the administrator can pick another employee.
                    if (Convert.ToInt32(Session["UserId"]) != HardCodeValues.UserTypeAdministratorId)
                    {
                        employeeId = Convert.ToInt32(Session["UserId"]);
                    }
                    if (model.ClientId != null && model.ClientId != 0)
                    {
                        clientId = Convert.ToString(model.ClientId);
                    }
                    if (model.ProjectId != null && model.ProjectId != 0)
                    {
                        projectId = Convert.ToString(model.ProjectId);
                    }

                    returndbmlrptDailyWorkEntryDetail objrptDailyWorkEntryDetail = objServiceClient.DailyWorkEntryDetailReport(employeeId, fromDate, toDate, propertyId, clientId, projectId, objServiceContract.GetSecurityInfo());
                    if (objrptDailyWorkEntryDetail.objdbmlStatus != null && objrptDailyWorkEntryDetail.objdbmlStatus.StatusId == 1)
                    {
                        
                        // Clearing first means that if building the filtered list throws, no
                        // report from an earlier request is left in session.
                        Session["rptDailyWorkEntryDetail"] = null;
        // The same break filter is built twice: once as the list returned in JSON, and once as the
        // collection saved in session.
        listrptDailyWorkShift = objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a =>a.PropertyId != HardCodeValues.LunchBreak&&a.PropertyId != HardCodeValues.TeaBreak).ToList();

                       rptDailyWorkEntryDetail= new ObservableCollection<dbmlrptDailyWorkEntryDetail>(objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a =>a.PropertyId != HardCodeValues.LunchBreak&&a.PropertyId != HardCodeValues.TeaBreak).ToList());
                                                                                                                                                 
                    Session["rptDailyWorkEntryDetail"] = rptDailyWorkEntryDetail;
                    // This check counts all rows, breaks included. If only breaks came back, the
                    // sums are zero and TotalTime becomes "00:00". If the service returns no rows
                    // at all, TotalTime stays "" and RowCount stays 0.
                    if (objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Count > 0)
                    {
                        dailyWorkEntryHours = objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && a.PropertyId != HardCodeValues.TeaBreak).Sum(a => a.Hours);
                        dailyWorkEntryMinutes = objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && a.PropertyId != HardCodeValues.TeaBreak).Sum(a => a.Minuts);
                        Count = objrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && a.PropertyId != HardCodeValues.TeaBreak).Count();
                        // Minutes are summed separately and carried into hours. For example,
                        // whole-number Hours summing to 5 and Minuts summing to 135 give
                        // TotalHours 2.25, so hours is 2 and minutes is 15. totalhour is then 7
                        // and TotalTime is "07:15".
                        TimeSpan ts = TimeSpan.FromMinutes(dailyWorkEntryMinutes);
                        int hours = (int)ts.TotalHours;
                        int minutes = ts.Minutes;
                        decimal totalhour = dailyWorkEntryHours + hours;
                        // PadLeft only pads up to two characters, so a total of 100 hours or more
                        // is shown in full.
                        TotalTime = Convert.ToString(totalhour).PadLeft(2, '0') + ":" + Convert.ToString(minutes).PadLeft(2, '0');
                    }
                    flag = 1;
                    }
                    else
                    {
                        dMgs = objrptDailyWorkEntryDetail.objdbmlStatus.Status;
                        ViewData["MSG"] = objrptDailyWorkEntryDetail.objdbmlStatus.Status;
                    }

                }

            }
            catch (Exception ex)
            {
                dMgs = ex.Message;
                ViewData["MSG"] = ex.Message;
            }

            // RowCount counts only non-break rows, matching the rows sent in rptDailyWorkEntry.
            return Json(new { rptDailyWorkEntry = listrptDailyWorkShift, RowCount = Count, TotalTime = TotalTime, Status = dMgs, StatusId = flag }, JsonRequestBehavior.AllowGet);


        }

        #endregion

        #region OfficeTimeEmployee

        /// <summary>
        /// Requires a session, then fills the employee dropdown before rendering, so a
        /// non-administrator sees only their own entry.
        /// </summary>
        public ActionResult OfficeTimeEmployee()
        {
            if (Session["UserId"] == null)
            {
                ViewData["MSG"] = "Session Expired!";
                return RedirectToAction("Login", "Home");
            }
            EmpolyeeGetAll();
            return View();
        }
       
        #endregion

    }
}
