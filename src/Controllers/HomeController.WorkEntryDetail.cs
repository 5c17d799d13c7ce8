/*
 * Manages the detail rows of a daily work entry through JSON actions. They load one detail with
 * its client's projects, delete a detail, stamp the server's current time as a detail's end, start
 * a new detail copied from an existing one, and report one day's details for the logged-in user.
 * After a successful service call, the actions patch the list kept in
 * Session["objdbmlDailyWorkEntryDetailViewlist"] instead of reloading it, so that list must
 * already hold the current entry's rows. Starting a new row also needs Session["DailyWorkEntryId"]
 * and Session["InDateTime"]. Every action answers with StatusId 1 on success and 99 otherwise,
 * with the reason in Status.
 */
using MVCRenneRa;
using MVCRenneRa.Common;
using MVCRenneRa.DailyWorkEntryServiceReference;
using MVCRenneRa.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        #region Work Entry Detail

        /// <summary>
        /// Returns one detail row for editing, its from and to times as display strings, its
        /// category id and its client's projects. StatusIdForlunch is 1 when the row's category
        /// equals the lunch or tea break value in HardCodeValues, otherwise 0.
        /// </summary>
        public ActionResult GetDailyWorkEntryDetailId(int DailyWorkEntryDetailId)
        {

            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }

            int propertyId = 0;
            int TobeReturn = 99;
            string mesg = "Invalid";

            dbmlDailyWorkEntryDetail objdbmlDailyWorkEntryDetail = new dbmlDailyWorkEntryDetail();
            List<dbmlClient> objdbmlClientlist = new List<dbmlClient>();
            List<dbmlProject> objdbmlProjectlist = new List<dbmlProject>();
            List<SelectListItem> objlstdbmlClient = new List<SelectListItem>();
            List<SelectListItem> objlstdbmlProject = new List<SelectListItem>();
            string fromTime = "";
            string toTime = "";
            int IsSelected = 0;

            try
            {
                returndbmlDailyWorkEntryDetail objreturndbmlDailyWorkEntry = objServiceClient.DailyWorkEntryDetailGetByDailyWorkEntryDetailId(DailyWorkEntryDetailId, objServiceContract.GetSecurityInfo());
                // Everything below runs only when the service returns a status object with
                // StatusId 1.
                if (objreturndbmlDailyWorkEntry.objdbmlStatus != null && objreturndbmlDailyWorkEntry.objdbmlStatus.StatusId == 1)
                {
                    // Only the first detail returned is used.
                    objdbmlDailyWorkEntryDetail = objreturndbmlDailyWorkEntry.objdbmlDailyWorkEntryDetail.FirstOrDefault();
                    // CategoryPropId is nullable, and .Value requires it to be set on the row.
                    if (objdbmlDailyWorkEntryDetail.CategoryPropId.Value == HardCodeValues.LunchBreak ||
                        objdbmlDailyWorkEntryDetail.CategoryPropId.Value == HardCodeValues.TeaBreak)
                    {
                        IsSelected = 1;
                    }
                    fromTime = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryDetail.FromTime);
                    toTime = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryDetail.ToTime);
                    // Success is recorded before the project lookup, so a failed lookup still
                    // returns StatusId 1 with an empty ProjectList.
                    mesg = "";
                    TobeReturn = 1;
                    propertyId = Convert.ToInt32(objdbmlDailyWorkEntryDetail.CategoryPropId);

                    // ClientId goes through Convert.ToInt32, so a missing client id asks for the
                    // projects of client 0.
                    returndbmlProject objReturndbmlProject = objServiceClient.ProjectGetByClientId(Convert.ToInt32(objdbmlDailyWorkEntryDetail.ClientId), objServiceContract.GetSecurityInfo());
                    if (objReturndbmlProject != null && objReturndbmlProject.objdbmlStatus.StatusId == 1)
                    {
                        foreach (dbmlProject item in objReturndbmlProject.objdbmlProject)
                        {
                            objlstdbmlProject.Add(new SelectListItem { Text = item.ProjectName, Value = item.ProjectId.ToString(), Selected = true });
                        }
                    }
                }
                else
                {//If No Data
                    mesg = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;
                    ViewData["MSG"] = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;
                }
            }
            catch (Exception ex)
            {
                // An exception keeps StatusId at 99 and sends the exception text as Status.
                mesg = ex.Message;
            }
            // AllowGet lets this JSON be fetched with GET, unlike the POST-only JSON of the punch
            // screen.
            return Json(new
            {
                DailyWorkSheetDetails = objdbmlDailyWorkEntryDetail,
                ProjectList = objlstdbmlProject,
                CategoryPropId = propertyId,
                FromTime = fromTime,
                ToTime = toTime,
                Status = mesg,
                StatusIdForlunch = IsSelected,
                StatusId = TobeReturn,
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Deletes one detail through the service, removes it from the session list and returns the
        /// remaining rows ordered by id. An id of 0 does nothing and returns StatusId 99 with
        /// Invalid.
        /// </summary>
        [HttpPost]
        public ActionResult DailyWorkEntryDetailDeleteById(int intDailyWorkEntryDetailId)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            int TobeReturn = 99;
            string mesg = "Invalid";
            List<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewlist = new List<dbmlDailyWorkEntryDetailView>();

            try
            {
                if (intDailyWorkEntryDetailId != 0)
                {
                    //Delete Detail and Send Event Dto To Control
                    ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntryList =
                        Session["objdbmlDailyWorkEntryList"] as ObservableCollection<dbmlDailyWorkEntry>;

                    ObservableCollection<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewlist1 =
                        Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;

                    // The filtered copy is built before the service call but stored in session
                    // only after a successful delete. A null session list is treated as empty.
                    ObservableCollection<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewNewlist = new ObservableCollection<dbmlDailyWorkEntryDetailView>((objdbmlDailyWorkEntryDetailViewlist1 ?? new ObservableCollection<dbmlDailyWorkEntryDetailView>()).
                            Where(itm => itm.DailyWorkEntryDetailId != intDailyWorkEntryDetailId));


                    string outdate = "";
                    // Guards the last row: when the session list holds exactly one detail and the
                    // first work entry in Session["objdbmlDailyWorkEntryList"] has an out date,
                    // deletion is refused.
                    if (objdbmlDailyWorkEntryDetailViewlist1 != null && objdbmlDailyWorkEntryDetailViewlist1.Count == 1)
                    {
                        if (objdbmlDailyWorkEntryList != null)
                        {
                            // Without a work entry list, outdate stays unset and the guard lets
                            // the delete through.
                            outdate = objClassUserFunctions.getDate_DDMMYYYY(
                            objdbmlDailyWorkEntryList.FirstOrDefault().OutTime);
                        }

                        // A returned date string means an out time is recorded for the entry.
                        if (outdate != null && outdate != string.Empty)
                        {
                            mesg = "Last Record cannot be deleted because Out time save.";
                            return Json(new
                            {
                                DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                                Status = mesg,
                                StatusId = TobeReturn
                            }, JsonRequestBehavior.AllowGet);
                        }
                    }


                    // The service deletes the row first; the session list is touched only after
                    // that call succeeds.
                    returndbmlStatus objreturndbmlStatus = objServiceClient.DailyWorkEntryDetailDeleteById(intDailyWorkEntryDetailId, objServiceContract.GetSecurityInfo());
                    if (objreturndbmlStatus.objdbmlStatus != null && objreturndbmlStatus.objdbmlStatus.StatusId == 1)
                    {
                        /////Update Session New List
                        Session["objdbmlDailyWorkEntryDetailViewlist"] = objdbmlDailyWorkEntryDetailViewNewlist;
                        // The rows sent back are sorted by DailyWorkEntryDetailId, while the
                        // session copy keeps its original order.
                        objdbmlDailyWorkEntryDetailViewlist = objdbmlDailyWorkEntryDetailViewNewlist.
                            OrderBy(a => a.DailyWorkEntryDetailId).ToList();
                        mesg = "Data Deleted Successfully";
                        TobeReturn = 1;
                        ViewData["MSG"] = "Data Deleted Successfully";
                    }
                    else
                    {//If No Data
                        mesg = objreturndbmlStatus.objdbmlStatus.Status;
                        ViewData["MSG"] = objreturndbmlStatus.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the session list unchanged and returns an empty detail list.
                mesg = ex.Message;
                ViewData["MSG"] = ex.Message;
            }
            return Json(new
            {
                DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                Status = mesg,
                StatusId = TobeReturn
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Sets a detail's end to the server's current time of day, placed on the date of the
        /// latest detail in the session list. The updated row is then swapped into that list.
        /// </summary>
        [HttpPost]
        public ActionResult SaveEndGetByDailyWorkEntryDetailById(int intDailyWorkEntryDetailId)
        {
            if (Session["UserId"] == null)
            {
                ViewData["MSG"] = "Session Expired!";
                return RedirectToAction("Login", "Home");
            }
            int TobeReturn = 99;
            string mesg = "Invalid";
            string toTime = "";
            string fromTdate = "";
            List<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewlist = new List<dbmlDailyWorkEntryDetailView>();
            dbmlDailyWorkEntry objdbmlDailyWorkEntry = new dbmlDailyWorkEntry();

            try
            {
                if (intDailyWorkEntryDetailId != 0)
                {
                    ObservableCollection<dbmlDailyWorkEntryDetailView> objlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;

                    string fromdate = "";
                    if (objlist != null && objlist.Count > 0)
                    {
                        // The latest detail is the one with the highest DailyWorkEntryDetailId,
                        // which need not be the one being ended.
                        int intDailyworkEntrymaxId = objlist.Max(a => a.DailyWorkEntryDetailId);
                        DateTime dtFromDateTime = Convert.ToDateTime(objlist.Where(a => a.DailyWorkEntryDetailId == intDailyworkEntrymaxId).FirstOrDefault().FromDateTime);

                        fromdate = objlist.Where(a => a.DailyWorkEntryDetailId == intDailyworkEntrymaxId).FirstOrDefault().FromDate;

                        DateTime dtServerNow = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());
                        // Only times of day are compared and dates are ignored. For example, a
                        // latest row starting at 14:00 is refused when the server clock reads
                        // 13:30.
                        if (dtFromDateTime.TimeOfDay > dtServerNow.TimeOfDay)
                        {
                            mesg = "End Time must be greater than From Time.";
                            return Json(new
                            {
                                Status = mesg,
                                StatusId = TobeReturn
                            }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    //Now Time
                    DateTime serverNow = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());
                    // The server clock is read a second time, so the saved end can be slightly
                    // later than the time checked above.
                    string currenttimes = objClassUserFunctions.getTimeHHMMTT(serverNow);
                    // The end is the latest row's FromDate joined with the current server time, so
                    // work that runs past midnight is stored on its start date.
                    DateTime dtdate = objClassUserFunctions.ToDateTime(fromdate).Value;
                    //Now Current Date From Date Get Joined
                    DateTime? inDatetimes = objClassUserFunctions.ToDateTimeDate(dtdate, currenttimes);

                    //Call Wcf
                    returndbmlDailyWorkEntryDetailView objReturndbmlDailyWorkEntryDetailView =
                        objServiceClient.DailyWorkEntryDetailEndTimeEdit(intDailyWorkEntryDetailId, inDatetimes,
                        objServiceContract.GetSecurityInfo());

                    if (objReturndbmlDailyWorkEntryDetailView.objdbmlStatus != null && objReturndbmlDailyWorkEntryDetailView.objdbmlStatus.StatusId == 1)
                    {
                        // The old row is removed and the service's returned row is appended at the
                        // end of the collection. This action returns the list in that order
                        // without sorting.
                        dbmlDailyWorkEntryDetailView tobeRemoveobjdbmlDailyWorkEntryDetailView = objlist.FirstOrDefault(itm => itm.DailyWorkEntryDetailId == intDailyWorkEntryDetailId);
                        //Remove Id 
                        objlist.Remove(tobeRemoveobjdbmlDailyWorkEntryDetailView);
                        //Add Id
                        dbmlDailyWorkEntryDetailView tobeReturnobjdbmlDailyWorkEntryDetailView = objReturndbmlDailyWorkEntryDetailView.objdbmlDailyWorkEntryDetailView.FirstOrDefault();
                        objlist.Add(tobeReturnobjdbmlDailyWorkEntryDetailView);

                        // objlist is the collection read from session and was already changed in
                        // place; the assignment stores it again.
                        Session["objdbmlDailyWorkEntryDetailViewlist"] = objlist;
                        objdbmlDailyWorkEntryDetailViewlist = objlist.ToList();
                        //Set Values
                        mesg = "End Time  Saved Successfully";
                        TobeReturn = 1;
                        ViewData["MSG"] = "End Time Saved Successfully";
                    }
                    else
                    {//If No Data
                        mesg = objReturndbmlDailyWorkEntryDetailView.objdbmlStatus.Status;
                        ViewData["MSG"] = objReturndbmlDailyWorkEntryDetailView.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the session list may already be partly changed, since the remove
                // and add are not undone.
                mesg = ex.Message;
                ViewData["MSG"] = ex.Message;
            }
            return Json(new
            {
                DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                DailyWorkEntry = objdbmlDailyWorkEntry,
                InTime = fromTdate,
                OutTime = toTime,
                Status = mesg,
                StatusId = TobeReturn
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Starts a new open detail that copies client, project, category, menu, tab and
        /// description from an existing detail, then appends the inserted row to the session list.
        /// Without the user, work entry id and in-time session values, it redirects to Login.
        /// </summary>
        [HttpPost]
        public ActionResult SaveNewDailyWorkSheetDetailGetByDetailId(int intDailyWorkEntryDetailId, string strCurrentDate)
        {
            if (Session["UserId"] == null || Session["DailyWorkEntryId"] == null || Session["InDateTime"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            int TobeReturn = 99;
            string mesg = "Invalid";
            List<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewlist = new List<dbmlDailyWorkEntryDetailView>();
            dbmlDailyWorkEntryDetail objDailyWorkEntryDetailViewOldRow = new dbmlDailyWorkEntryDetail();

            try
            {
                if (intDailyWorkEntryDetailId != 0)
                {
                    returndbmlDailyWorkEntryDetail objreturndbmlDailyWorkEntryDetail = objServiceClient.DailyWorkEntryDetailGetByDailyWorkEntryDetailId(intDailyWorkEntryDetailId, objServiceContract.GetSecurityInfo());
                    if (objreturndbmlDailyWorkEntryDetail.objdbmlStatus != null && objreturndbmlDailyWorkEntryDetail.objdbmlStatus.StatusId == 1)
                    {

                        ObservableCollection<dbmlDailyWorkEntryDetailView> objlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;

                        objDailyWorkEntryDetailViewOldRow = objreturndbmlDailyWorkEntryDetail.objdbmlDailyWorkEntryDetail.FirstOrDefault();
                        dbmlDailyWorkEntryDetail objNewRow = new dbmlDailyWorkEntryDetail();
                        ObservableCollection<dbmlDailyWorkEntryDetail> objlistfirst = new ObservableCollection<dbmlDailyWorkEntryDetail>();

                        // With no details in session yet, the new row starts on strCurrentDate at
                        // the time of day taken from Session["InDateTime"].
                        if ((objlist == null || objlist.Count == 0))
                        {
                            DateTime dtDate = objClassUserFunctions.ToDateTime(strCurrentDate).Value;
                            string InDatetimes = objClassUserFunctions.getTimeHHMMTT(Convert.ToDateTime(Session["InDateTime"]));
                            //Now Current Date From Date Get Joined
                            objNewRow.FromTime = objClassUserFunctions.ToDateTimeDate(dtDate, InDatetimes);
                        }
                        else
                        {
                            string fromdate = "";

                            if (objlist != null && objlist.Count > 0)
                            {
                                int intDailyworkEntrymaxId = objlist.Max(a => a.DailyWorkEntryDetailId);
                                // Otherwise the start date is the ToTdate of the detail with the
                                // highest id.
                                fromdate = objlist.Where(a => a.DailyWorkEntryDetailId == intDailyworkEntrymaxId).DefaultIfEmpty().FirstOrDefault().ToTdate;
                            }

                            // An empty SetStartTime result is treated as a missing end time, and
                            // the request is refused with a message asking to save the end time
                            // first.
                            string endTimestr = SetStartTime();
                            if (string.IsNullOrEmpty(endTimestr))
                            {
                                mesg = "Please Save End Time, before resume for this new  row.";
                                return Json(new
                                {
                                    DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                                    Status = mesg,
                                    StatusId = TobeReturn
                                }, JsonRequestBehavior.AllowGet);

                            }

                            DateTime dtDate = objClassUserFunctions.ToDateTime(fromdate).Value;
                            //Now Current Date From Date Get Joined
                            objNewRow.FromTime = objClassUserFunctions.ToDateTimeDate(dtDate, endTimestr);

                            // A second refusal covers the case where joining the date and time
                            // yields no usable date.
                            if (commonStatic.IsDateNull(objNewRow.FromTime))
                            {
                                mesg = "Please Save End Time, before resume for this new  row.";
                                return Json(new
                                {
                                    DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                                    Status = mesg,
                                    StatusId = TobeReturn
                                }, JsonRequestBehavior.AllowGet);
                            }
                        }

                        // Id 0 lets the service assign a new id. RefDailyWorkEntryDetail links the
                        // new row to the row it copies.
                        objNewRow.DailyWorkEntryDetailId = 0;
                        objNewRow.DailyWorkEntryId = Convert.ToInt32(Session["DailyWorkEntryId"]);
                        objNewRow.RefDailyWorkEntryDetail = objDailyWorkEntryDetailViewOldRow.DailyWorkEntryDetailId;
                        objNewRow.CreateId = Convert.ToInt32(Session["UserId"]);
                        // Create and update stamps use the web server's local date without a time.
                        // Start and end times come from the service's clock or the session.
                        objNewRow.CreateDate = System.DateTime.Now.Date;
                        objNewRow.UpdateId = Convert.ToInt32(Session["UserId"]);
                        objNewRow.UpdateDate = System.DateTime.Now.Date;
                        objNewRow.ClientId = objDailyWorkEntryDetailViewOldRow.ClientId;
                        objNewRow.ProjectId = objDailyWorkEntryDetailViewOldRow.ProjectId;
                        objNewRow.CategoryPropId = objDailyWorkEntryDetailViewOldRow.CategoryPropId;
                        // ToTime is left null, so the new row stays open until its end time is
                        // saved.
                        objNewRow.ToTime = null;
                        objNewRow.MenuName = objDailyWorkEntryDetailViewOldRow.MenuName;
                        objNewRow.TabName = objDailyWorkEntryDetailViewOldRow.TabName;
                        objNewRow.Description = objDailyWorkEntryDetailViewOldRow.Description;
                        objlistfirst.Add(objNewRow);
                        // The service takes a collection, here holding only the new row.
                        returndbmlDailyWorkEntryDetailView objdbmlDWEDVReturn = objServiceClient.DailyWorkEntryDetailInsert(objlistfirst, objServiceContract.GetSecurityInfo());

                        if (objdbmlDWEDVReturn.objdbmlStatus != null && objdbmlDWEDVReturn.objdbmlStatus.StatusId == 1)
                        {
                            dbmlDailyWorkEntryDetailView objReturndbmlDailyWorkEntryDetailView =
                                objdbmlDWEDVReturn.objdbmlDailyWorkEntryDetailView.FirstOrDefault();

                            // The session list is null before the first row, so a new collection
                            // is created.
                            if (objlist == null)
                            {
                                objlist = new ObservableCollection<dbmlDailyWorkEntryDetailView>();
                            }
                            objlist.Add(objReturndbmlDailyWorkEntryDetailView);
                            Session["objdbmlDailyWorkEntryDetailViewlist"] = objlist;
                            objdbmlDailyWorkEntryDetailViewlist = objlist.OrderBy(a => a.DailyWorkEntryDetailId).ToList();

                            // The service's own status text is passed back as the success message.
                            mesg = objdbmlDWEDVReturn.objdbmlStatus.Status;
                            TobeReturn = 1;
                        }
                        else
                        {//If No Data
                            mesg = objdbmlDWEDVReturn.objdbmlStatus.Status;
                            ViewData["MSG"] = objdbmlDWEDVReturn.objdbmlStatus.Status;
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                mesg = ex.Message;
                ViewData["MSG"] = ex.Message;
            }

            return Json(new
            {
                DailyWorkSheetDetails = objdbmlDailyWorkEntryDetailViewlist,
                Status = mesg,
                StatusId = TobeReturn
            }, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Reports the logged-in user's details for the single day model.FromDate, leaving out
        /// lunch and tea break rows. The session user id is sent as the employee id.
        /// </summary>
        public ActionResult DailyWorkEntryGetByFromDateEmployeeId(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            int TobeReturn = 99;
            string mesg = "Invalid";
            int EmployeeId = 0;
            string FromDate = "";
            string ToDate = "";
            string idCategory = "";
            List<dbmlrptDailyWorkEntryDetail> objdbmlrptDailyWorkEntryDetail = new List<dbmlrptDailyWorkEntryDetail>();


            try
            {
                if (model != null)
                {
                    EmployeeId = Convert.ToInt32(Session["UserId"]);
                    // ToDate is overwritten with FromDate, so the range always covers one day.
                    model.ToDate = model.FromDate;
                    DateTime dtFromDate;
                    DateTime dtToDate;

                    // A missing date falls back to today's date on the web server.
                    if (model.FromDate != null)
                    {
                        dtFromDate = objClassUserFunctions.ToDateTime(model.FromDate).Value;
                    }
                    else
                    {
                        dtFromDate = objClassUserFunctions.ToDateTimeDate(System.DateTime.Now.Date).Value;
                    }

                    if (model.ToDate != null)
                    {
                        dtToDate = objClassUserFunctions.ToDateTime(model.ToDate).Value;
                    }
                    else
                    {
                        dtToDate = objClassUserFunctions.ToDateTimeDate(System.DateTime.Now.Date).Value;
                    }

                    // The string date and category arguments are the locals declared above and are
                    // never set here; the range reaches the service only through dtFromDate and
                    // dtToDate.
                    returndbmlrptDailyWorkEntryDetail objreturndbmlrptDailyWorkEntryDetail =
                    objServiceClient.DailyWorkEntryDetailReport(EmployeeId, dtFromDate, dtToDate, ToDate,
                        FromDate, idCategory, objServiceContract.GetSecurityInfo());

                    if (objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus != null && objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.StatusId == 1)
                    {
                        // Break rows are removed by comparing PropertyId with the lunch and tea
                        // break values in HardCodeValues.
                        objdbmlrptDailyWorkEntryDetail = objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && a.PropertyId != HardCodeValues.TeaBreak).ToList();
                        // mesg stays Invalid on success, so callers have to read StatusId.
                        TobeReturn = 1;
                    }
                    else
                    {//If No Data
                        mesg = objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.Status;
                        ViewData["MSG"] = objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception returns an empty report with the exception text as Status.
                mesg = ex.Message;
                ViewData["MSG"] = ex.Message;
            }
            return Json(new
            {
                rptDailyWorkEntry = objdbmlrptDailyWorkEntryDetail,
                Status = mesg,
                StatusId = TobeReturn
            }, JsonRequestBehavior.AllowGet);

        }

        #endregion 
    }
}
