/*
 * Handles the daily work entry screen, where an employee records office in and out times for a day
 * and then adds timed detail rows against it. The session holds the day's header list, its detail
 * rows, the header id and the in and out times as text, and every action here reads or refreshes
 * that state. AddDailyWorkDetail proposes the start time for the next detail row. SetOfficeOutTime
 * and SaveDailyWorkEntry choose between a service insert and an edit by comparing the selected
 * date with the server date and with the cached header, then write the result back into the
 * session. The private helpers all read the same cached detail list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data;
using System.Web.Configuration;
using System.Collections.ObjectModel;

using System.Net.Mail;

using MVCRenneRa.Models;
using MVCRenneRa.DailyWorkEntryServiceReference;
using MVCRenneRa.Common;


namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        #region Daily WorkDetails

        /// <summary>
        /// Returns JSON with the proposed FromTime for a new detail row, a StatusIdForlunch flag (0
        /// for lunch or tea break, 1 otherwise) and a StatusId. It only reads the session and
        /// writes nothing back. On the normal path StatusId becomes 1 while Status keeps its
        /// "Invalid" default, so the client has to rely on StatusId.
        /// </summary>
        public ActionResult AddDailyWorkDetail(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // These defaults are what the client receives when the model is null: StatusId 99, an
            // empty FromTime and "Invalid".
            string dbTimes = ""; int intStatusId = 99; int IsProperty = 0; string Msg = "Invalid";

            
            List<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailView = new List<dbmlDailyWorkEntryDetailView>();

            dbmlDailyWorkEntryDetailView objdbmlDailyWorkEntryDetailView1 = new dbmlDailyWorkEntryDetailView();

            try
            {
                if (model != null)
                {
                    var objdbmlDailyWorkEntryDetailViewlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;

                    if (objdbmlDailyWorkEntryDetailViewlist != null && objdbmlDailyWorkEntryDetailViewlist.Count > 0)
                    {

                        // The row with the highest DailyWorkEntryDetailId is treated as the latest
                        // one, and its ToTime becomes the next row's start. For example, with
                        // detail ids 3, 5 and 8, row 8's ToTime is used.
                        int intDailyworkEntrymaxId = objdbmlDailyWorkEntryDetailViewlist.Max(a => a.DailyWorkEntryDetailId);
                        DateTime lastToTime = Convert.ToDateTime(objdbmlDailyWorkEntryDetailViewlist.
                                                            Where(a => a.DailyWorkEntryDetailId == intDailyworkEntrymaxId).
                                                            FirstOrDefault().ToTime);

                        // A latest row that has no usable end time stops the request with StatusId
                        // 99, so the user must close that row before opening another.
                        if (commonStatic.IsDateNull(lastToTime))
                        {
                            intStatusId = 99;
                            Msg = "Please Save end time for Daily work entry.";
                            return Json(new { FromTime = dbTimes, StatusIdForlunch = IsProperty, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
                        }
                        intStatusId = 1;
                        dbTimes = objClassUserFunctions.getTimeHHMMTT(lastToTime);
                    }
                    else
                    {
                        // With no detail rows yet, the first row of the day starts at the header's
                        // in time. SetOfficeOutTime or DailyWorkEntryHeaderSession store that
                        // value in the session as HH:MM TT text.
                        dbTimes = ((string)Session["InTime"]);
                        intStatusId = 1;
                    }

                    // Lunch and tea breaks are flagged with 0 so the client can treat them
                    // differently from ordinary work rows.
                    if (model.PropertyId == HardCodeValues.LunchBreak || model.PropertyId == HardCodeValues.TeaBreak)
                    {
                        IsProperty = 0;
                    }
                    else
                    {
                        IsProperty = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // StatusId keeps whatever value it had before the exception, so a failure after
                // the start time was found can still report 1.
                Msg = ex.Message;              
                ViewData["MSG"] = ex.Message;
            }
            return Json(new { FromTime = dbTimes, StatusIdForlunch = IsProperty, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
        }
        #endregion Daily WorkDetails

        #region LogOut
        /// <summary>
        /// Only redirects to the login action and does not change any session values.
        /// </summary>
        public ActionResult LogOut()
        {
            return RedirectToAction("Login", "Home");
        }
        #endregion

        #region SetOfficeOutTime

        [HttpPost]
        public ActionResult SetOfficeOutTime(ModelDailyWork model)
        {
            // Unlike the other actions, this one also requires LoginId to be present in the
            // session.
            if (Session["UserId"] == null || Session["LoginId"]==null)
            {
                ViewData["MSG"] = "Session Expired!";
                return RedirectToAction("Login", "Home");
            }
            int intStatusId = 99; string Msg = "Invalid"; string OutTime = ""; string InTime = ""; dbmlDailyWorkEntry objdbmlDailyWorkEntry = new dbmlDailyWorkEntry();
            try
            {
                if (model != null && model.InTime != null)
                {
                    bool NewEntry = false;
                    DateTime InTime1=default(DateTime);

                    ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntrylist = new ObservableCollection<dbmlDailyWorkEntry>();
                    dbmlDailyWorkEntry objDailyEntry = new dbmlDailyWorkEntry();
                    var objdbmlDailyWorkEntryDetailViewlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
                    var objdbmlDailyWorkEntryList = Session["objdbmlDailyWorkEntryList"] as ObservableCollection<dbmlDailyWorkEntry>;

                    returndbmlDailyWorkEntry objreturndbmlDailyWorkEntry = new returndbmlDailyWorkEntry();
                    string prevDate = "";
                    // The server date is formatted as DD/MM/YYYY text and compared as a string
                    // with model.CurrentDate, so the posted date must use exactly the same format.
                    var serverDate = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());
                    var strServerDate = objClassUserFunctions.getDate_DDMMYYYY(serverDate);

                    if (objdbmlDailyWorkEntryList != null)
                    {
                        // prevDate stays "" when no header is cached, which makes the third test
                        // below true for any non-empty CurrentDate.
                        prevDate = objClassUserFunctions.getDate_DDMMYYYY(objdbmlDailyWorkEntryList.FirstOrDefault().InTime);
                    }

                    // An insert with id 0 is chosen only for a date other than the server's today
                    // when no header is cached. For example, with the server on day 10, selecting
                    // day 9 with an empty session inserts. Selecting today with no cached header
                    // falls through to the edit path.
                    if (model.CurrentDate != strServerDate && objdbmlDailyWorkEntryList == null && prevDate != model.CurrentDate)
                    {
                        NewEntry = true;
                        objDailyEntry.DailyWorkEntryId = 0;
                    }

                    // With a cached header, the update targets the id held in the session. If that
                    // session value is missing or not positive, the id is left unset.
                    if (objdbmlDailyWorkEntryList != null && objdbmlDailyWorkEntryList.Count > 0)
                    {
                        NewEntry = false;

                        if (Session["DailyWorkEntryId"] != null && Convert.ToInt32(Session["DailyWorkEntryId"]) > 0)
                        {
                            objDailyEntry.DailyWorkEntryId = Convert.ToInt32(Session["DailyWorkEntryId"]);
                        }
                    }

                    // Once detail rows exist, the posted out time is replaced by the latest row's
                    // end time. If that end time is blank, the request stops with StatusId 1 and a
                    // prompt to set it.
                    if (objdbmlDailyWorkEntryDetailViewlist != null && objdbmlDailyWorkEntryDetailViewlist.Count > 0)
                    {
                        string endTime = SetStartTime();

                        if (endTime == null || endTime == "")
                        {
                            intStatusId = 1;
                            Msg = "Please set End Time.";
                            return Json(new { OutTime = OutTime, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
                        }

                        model.OutTime = endTime;
                    }

                    // InTime1 keeps the combined in time for the order check below. It stays
                    // default(DateTime) when InTime is blank.
                    if (model.InTime != null && model.InTime != "")
                    {
                        DateTime currentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        objDailyEntry.InTime = objClassUserFunctions.ToDateTimeDate(currentDate, model.InTime);
                        InTime1 = Convert.ToDateTime(objClassUserFunctions.ToDateTimeDate(currentDate, model.InTime));
                    }

                    if (model.OutTime != null && model.OutTime != "")
                    {
                        DateTime currentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        objDailyEntry.OutTime = objClassUserFunctions.ToDateTimeDate(currentDate,model.OutTime);
                    }

                    // For a new past-date entry, the stored out time becomes the current server
                    // time of day on the selected date. This overrides the value set just above.
                    if (NewEntry)
                    {
                        var serverTime = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());
                        string serverFromTime = objClassUserFunctions.getTimeHHMMTT(serverTime);
                        DateTime currentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        objDailyEntry.OutTime = objClassUserFunctions.ToDateTimeDate(currentDate, serverFromTime);
                    }

                    // This check reads model.OutTime, not the server-time out value assigned for
                    // new entries.
                    if (model.OutTime != null && model.OutTime != "")
                    {
                        DateTime currentDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        DateTime OutTime1 = Convert.ToDateTime(objClassUserFunctions.ToDateTimeDate(currentDate, model.OutTime));

                        // Only the time of day is compared, so the date part plays no role. For
                        // example, 09:00 AM in and 08:30 AM out is rejected with StatusId 1.
                        if (InTime1.TimeOfDay > OutTime1.TimeOfDay)
                        {
                            intStatusId = 1;
                            Msg = "Out Time must be greater than In Time.";
                            return Json(new { OutTime = OutTime, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
                        }
                    }

                    objDailyEntry.EmployeeId = Convert.ToInt32(Session["UserId"]);
                    objdbmlDailyWorkEntrylist.Add(objDailyEntry);

                    // NewEntry decides whether the single-item list goes to DailyWorkEntryInsert
                    // or DailyWorkEntryEdit. Both receive the same entry shape.
                    if (NewEntry)
                    {
                        objreturndbmlDailyWorkEntry = objServiceClient.DailyWorkEntryInsert(objdbmlDailyWorkEntrylist, objServiceContract.GetSecurityInfo());
                    }
                    else
                    {
                        objreturndbmlDailyWorkEntry = objServiceClient.DailyWorkEntryEdit(objdbmlDailyWorkEntrylist, objServiceContract.GetSecurityInfo());
                    }

                    // After a successful save, the whole day is reloaded from the service by
                    // employee and date, and that reload becomes the session state.
                    if (objreturndbmlDailyWorkEntry.objdbmlStatus != null && objreturndbmlDailyWorkEntry.objdbmlStatus.StatusId == 1)
                    {
                        int EmpId = Convert.ToInt32(Session["UserId"]);

                        // CurrentDate arrives as DD/MM/YYYY text and is reformatted to the
                        // month-first form that the lookup is given.
                        string CurDay = objClassUserFunctions.getDate_MMDDYYYY(model.CurrentDate);

                        returndbmlEmployeeView objdbmlDailyWorkEntrylistView = objServiceClient.DailyWorkEntryGetByCurrentDateEmployeeId(EmpId, CurDay, objServiceContract.GetSecurityInfo());

                        if (objdbmlDailyWorkEntrylistView.objdbmlStatus != null && objdbmlDailyWorkEntrylistView.objdbmlStatus.StatusId == 1)
                        {
                            if (objdbmlDailyWorkEntrylistView.objdbmlDailyWorkEntry != null && objdbmlDailyWorkEntrylistView.objdbmlDailyWorkEntry.Count > 0)
                            {
                                ObservableCollection<dbmlDailyWorkEntry> objDailyEntryList1 = objdbmlDailyWorkEntrylistView.objdbmlDailyWorkEntry;
                                ObservableCollection<dbmlDailyWorkEntryDetailView> objDDEDetailList = objdbmlDailyWorkEntrylistView.objdbmlDailyWorkEntryDetailView;

                                // The detail list, header list, id and times are replaced together
                                // from one reload, so later calls see a consistent set.
                                Session["objdbmlDailyWorkEntryDetailViewlist"] = null;
                                Session["objdbmlDailyWorkEntryList"] = null;
                                Session["DailyWorkEntryId"] = null;
                                Session["InTime"] = null;
                                Session["OutTime"] = null;

                                Session["objdbmlDailyWorkEntryDetailViewlist"] = objDDEDetailList;
                                Session["objdbmlDailyWorkEntryList"] = objDailyEntryList1;

                                Session["DailyWorkEntryId"] = objDailyEntryList1.FirstOrDefault().DailyWorkEntryId;
                                Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(objDailyEntryList1.FirstOrDefault().InTime);
                                // InDateTime keeps the full DateTime, while InTime holds only the
                                // HH:MM TT text.
                                Session["InDateTime"] = objDailyEntryList1.FirstOrDefault().InTime;
                                InTime = objClassUserFunctions.getTimeHHMMTT(objDailyEntryList1.FirstOrDefault().InTime);

                                // A missing out time is stored as "" rather than null, so readers
                                // can test the session value for empty text.
                                if (objDailyEntryList1.FirstOrDefault().OutTime.HasValue)
                                {
                                    OutTime = objClassUserFunctions.getTimeHHMMTT(objDailyEntryList1.FirstOrDefault().OutTime);
                                    Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(objDailyEntryList1.FirstOrDefault().OutTime);
                                }
                                else
                                {
                                    Session["OutTime"] = "";
                                }

                                // The success message and StatusId 1 are set only when the reload
                                // returns at least one header. A saved entry whose reload comes
                                // back empty still reports StatusId 99 and "Invalid".
                                Msg = "Data Saved Successfully";
                                intStatusId = 1;
                            }
                        }
                    }
                    else
                    {
                        // The service's own status text is passed to the client, and StatusId
                        // stays at 99.
                        Msg = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;                       
                        ViewData["MSG"] = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg = ex.Message;                
                ViewData["MSG"] = ex.Message;
            }

            return Json(new { DailyWorkEntry = objdbmlDailyWorkEntry, InTime = InTime, OutTime = OutTime, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
        }
        #endregion SetOfficeOutTime

        #region Save DailyWorkEntry

        /// <summary>
        /// Saves the posted in and out times for the selected day, then returns the stored entry's
        /// times as HH:MM TT text. StatusId is 1 only when the service reports success.
        /// </summary>
        [HttpPost]
        public ActionResult SaveDailyWorkEntry(ModelDailyWork model)
        {
            if (Session["UserId"] == null)
            {
                ViewData["MSG"] = "Session Expired!";
                return RedirectToAction("Login", "Home");
            }
            int intStatusId = 99; string Msg = "Invalid"; dbmlDailyWorkEntry objdbmlDailyWorkEntry = new dbmlDailyWorkEntry(); string OutTime = ""; string InTime = "";
            try
            {
                if (model != null && model.CurrentDate != null)
                {
                    string prevDate = "";
                    bool NewEntry = false;
                    
                    dbmlDailyWorkEntry objDailyEntry = new dbmlDailyWorkEntry();
                    returndbmlDailyWorkEntry objreturndbmlDailyWorkEntry = new returndbmlDailyWorkEntry();

                    ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntrylist = new ObservableCollection<dbmlDailyWorkEntry>();
                    var objdbmlDailyWorkEntryDetailViewlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
                    var objdbmlDailyWorkEntryList = Session["objdbmlDailyWorkEntryList"] as ObservableCollection<dbmlDailyWorkEntry>;

                    var serverDate = objServiceClient.GetServerDate(objServiceContract.GetSecurityInfo());
                    var strServerDate = objClassUserFunctions.getDate_DDMMYYYY(serverDate);

                    if (objdbmlDailyWorkEntryList != null)
                    {
                        prevDate = objClassUserFunctions.getDate_DDMMYYYY(objdbmlDailyWorkEntryList.FirstOrDefault().InTime);
                    }
                    // The first two branches insert a new header. The first covers a past date
                    // with no cached header. The second covers a past date whose cached header
                    // belongs to another day, found by comparing with prevDate.
                    if (model.CurrentDate != strServerDate && objdbmlDailyWorkEntryList == null)
                    {
                        NewEntry = true;
                        objDailyEntry.DailyWorkEntryId = 0;
                    }
                    else if (model.CurrentDate != strServerDate && prevDate != model.CurrentDate)
                    {
                        NewEntry = true;
                        objDailyEntry.DailyWorkEntryId = 0;
                    }
                    else if (objdbmlDailyWorkEntryList != null)
                    {
                        NewEntry = false;
                        if (objdbmlDailyWorkEntryDetailViewlist != null && objdbmlDailyWorkEntryDetailViewlist.Count > 0)
                        {
                            // The id is taken from the first detail row when rows exist, and
                            // otherwise from the session.
                            objDailyEntry.DailyWorkEntryId = objdbmlDailyWorkEntryDetailViewlist.FirstOrDefault().DailyWorkEntryId;
                        }
                        else if (Session["DailyWorkEntryId"] != null)
                        {
                            objDailyEntry.DailyWorkEntryId = Convert.ToInt32(Session["DailyWorkEntryId"]);
                        }

                        // Even when the id came from a detail row, a missing session id is treated
                        // as an expired session and redirects to login.
                        if (Session["DailyWorkEntryId"] == null)
                        {
                            ViewData["MSG"] = "Session Expired!";
                            return RedirectToAction("Login", "Home");
                        }
                    }

                    objDailyEntry.EmployeeId = Convert.ToInt32(Session["UserId"]);
                    if (model.InTime != null && model.InTime != "")
                    {
                        DateTime dtServerDate = objClassUserFunctions.ToDateTimeDate(serverDate).Value;
                        DateTime dtSelectedDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        // This branch runs only when the two dates compare equal, so both branches
                        // combine the posted time with the same date value.
                        if (dtServerDate == dtSelectedDate)
                        {
                            objDailyEntry.InTime = objClassUserFunctions.ToDateTimeDate(dtServerDate, model.InTime);
                        }
                        else
                        {
                            objDailyEntry.InTime = objClassUserFunctions.ToDateTimeDate(dtSelectedDate, model.InTime);

                        }
                    }
                    else
                    {
                        // A blank in time is sent as null, so the edit clears the stored value.
                        objDailyEntry.InTime = null;
                    }

                    if (model.OutTime != null && model.OutTime != "")
                    {
                        DateTime dtServerDate = objClassUserFunctions.ToDateTimeDate(serverDate).Value;
                        DateTime dtSelectedDate = objClassUserFunctions.ToDateTime(model.CurrentDate).Value;
                        objDailyEntry.OutTime = objClassUserFunctions.ToDateTimeDate(dtSelectedDate, model.OutTime);
                        if (dtServerDate == dtSelectedDate)
                        {
                            objDailyEntry.OutTime = objClassUserFunctions.ToDateTimeDate(dtServerDate, model.OutTime);
                        }
                        else
                        {
                            objDailyEntry.OutTime = objClassUserFunctions.ToDateTimeDate(dtSelectedDate, model.OutTime);
                        }
                    }
                    else
                    {
                        // A blank out time is likewise sent as null.
                        objDailyEntry.OutTime = null;
                    }
                    objdbmlDailyWorkEntrylist.Add(objDailyEntry);
                    if (NewEntry)
                    {
                        objreturndbmlDailyWorkEntry = objServiceClient.DailyWorkEntryInsert(objdbmlDailyWorkEntrylist, objServiceContract.GetSecurityInfo());
                    }
                    else
                    {
                        objreturndbmlDailyWorkEntry = objServiceClient.DailyWorkEntryEdit(objdbmlDailyWorkEntrylist, objServiceContract.GetSecurityInfo());
                    }
                    if (objreturndbmlDailyWorkEntry.objdbmlStatus != null && objreturndbmlDailyWorkEntry.objdbmlStatus.StatusId == 1)
                    {
                        // Only the header list and the OutTime text are refreshed here. Session
                        // InTime, DailyWorkEntryId and the detail list keep their earlier values.
                        Session["objdbmlDailyWorkEntryList"] = objreturndbmlDailyWorkEntry.objdbmlDailyWorkEntry;
                        objdbmlDailyWorkEntry = objreturndbmlDailyWorkEntry.objdbmlDailyWorkEntry.FirstOrDefault();


                        OutTime = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntry.OutTime);
                        Session["OutTime"] = OutTime;

                        InTime = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntry.InTime);
                        intStatusId = 1;
                    }
                    else
                    {
                        Msg = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;                        
                        ViewData["MSG"] = objreturndbmlDailyWorkEntry.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg = ex.Message;                
                ViewData["MSG"] = ex.Message;
            }
            return Json(new { DailyWorkEntry = objdbmlDailyWorkEntry, InTime = InTime, OutTime = OutTime, Status = Msg, StatusId = intStatusId }, JsonRequestBehavior.AllowGet);
        }
        #endregion Save DailyWorkEntry

        #region PrivateMethods

        /// <summary>
        /// Builds dropdown items from the service's properties of the given type, with the property
        /// name as text and its id as value, and none selected. An unsuccessful status gives an
        /// empty list.
        /// </summary>
        private List<SelectListItem> PropertyGetByPropertyType(string strPropertyType)
        {
            List<SelectListItem> objSelectListItemList = new List<SelectListItem>();
            returndbmlProperty objreturndbmlPropertyList = objServiceClient.PropertyGetByPropertyType(strPropertyType, objServiceContract.GetSecurityInfo());
            if (objreturndbmlPropertyList != null && objreturndbmlPropertyList.objdbmlStatus.StatusId == 1)
            {
                foreach (dbmlProperty objdbmlProperty in objreturndbmlPropertyList.objdbmlProperty)
                {
                    SelectListItem objSelectListItem = new SelectListItem() { Text = objdbmlProperty.Property, Value = objdbmlProperty.PropertyId.ToString(), Selected = false };
                    objSelectListItemList.Add(objSelectListItem);
                }
            }
            return objSelectListItemList;
        }

        /// <summary>
        /// Returns only the time part of the latest detail row's ToTime, where latest means the
        /// highest DailyWorkEntryDetailId. A value of the form "&lt;date&gt; 06:30 PM" splits into
        /// three parts and becomes "06:30 PM". A value that does not split into three parts is
        /// returned as is.
        /// </summary>
        public string SetStartTime()
        {
            string Time = ""; string TimeVal = "";
            // Returns "" when there are no cached rows and null when the latest ToTime is null.
            // SetOfficeOutTime checks for both results.
            var objdbmlDailyWorkEntryDetailViewlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
            if (objdbmlDailyWorkEntryDetailViewlist != null && objdbmlDailyWorkEntryDetailViewlist.Count > 0)
            {
                int intDailyworkEntrymaxId = objdbmlDailyWorkEntryDetailViewlist.Max(a => a.DailyWorkEntryDetailId);
                TimeVal = objdbmlDailyWorkEntryDetailViewlist.
                                                Where(a => a.DailyWorkEntryDetailId == intDailyworkEntrymaxId).FirstOrDefault().ToTime;
                if (TimeVal != null && TimeVal != "")
                {
                    string[] tt2 = TimeVal.Split(' ');
                    if (tt2.Length == 3)
                    {
                        Time = tt2[1] + " " + tt2[2];
                    }
                    else
                    {
                        Time = TimeVal;
                    }
                }
                else
                {
                    Time = TimeVal;
                }
            }
            return Time;
        }

        /// <summary>
        /// Each loop pass overwrites dt, so only the last row in list order decides the result. If
        /// the collection is empty or missing, the result is DateTime.Now.
        /// </summary>
        public DateTime GetToTime()
        {
            DateTime dt = new DateTime();

            ObservableCollection<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewlist = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
            if (objdbmlDailyWorkEntryDetailViewlist != null && objdbmlDailyWorkEntryDetailViewlist.Count > 0)
            {
                foreach (var item in objdbmlDailyWorkEntryDetailViewlist)
                {
                    if (item.ToTime == null)
                    {
                        // The Where clause selects a row whose ToTime is null, so this conversion
                        // is given a null string. For that input Convert.ToDateTime returns
                        // DateTime.MinValue.
                        dt = Convert.ToDateTime(objdbmlDailyWorkEntryDetailViewlist.Where(a => a.ToTime == null).FirstOrDefault().ToTime);
                    }
                    else
                    {
                        dt = DateTime.Now;
                    }
                }
            }
            else
            {
                dt = DateTime.Now;
            }
            return dt;
        }
        public string TotalTime()
        {
            string Time = ""; string FromTime; string ToTime;

            ObservableCollection<dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewList1 = Session["objdbmlDailyWorkEntryDetailViewlist"] as ObservableCollection<dbmlDailyWorkEntryDetailView>;
            if (objdbmlDailyWorkEntryDetailViewList1 != null && objdbmlDailyWorkEntryDetailViewList1.Count > 0)
            {
                foreach (var item in objdbmlDailyWorkEntryDetailViewList1)
                {
                    if (item.FromTime != null && item.ToTime != null)
                    {
                        FromTime = item.FromTime;
                        ToTime = item.ToTime;
                        TimeSpan diff = DateTime.Parse(ToTime).Subtract(DateTime.Parse(FromTime));
                    }
                }
            }
            return Time;
        }

        /// <summary>
        /// Copies the first cached header's in and out times into the session as HH:MM TT text,
        /// with "" when there is no out time. The cached header list must hold at least one entry,
        /// because the first item is dereferenced without a null check.
        /// </summary>
        private void DailyWorkEntryHeaderSession()
        {
            var objdbmlDailyWorkEntryList = Session["objdbmlDailyWorkEntryList"] as ObservableCollection<dbmlDailyWorkEntry>;

            Session["InTime"] = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryList.FirstOrDefault().InTime);
            if (objdbmlDailyWorkEntryList.FirstOrDefault().OutTime.HasValue)
            {
                Session["OutTime"] = objClassUserFunctions.getTimeHHMMTT(objdbmlDailyWorkEntryList.FirstOrDefault().OutTime);
            }
            else
            {
                Session["OutTime"] = "";
            }
        }
        #endregion Private Methods
    }
}
