/*
 * Builds the daily work reports. Two JSON actions send a date range and filters to the daily work
 * entry service, total the hours and minutes of the returned rows and send back the rows with
 * formatted totals. Three view actions render the pages that use them. Every action first checks
 * Session["UserId"] and redirects to the login action when it is missing. Dates arrive as
 * dd/MM/yyyy and are rewritten month-first, defaulting to today. The fetched rows are also stored
 * in session under a per-report key, and any exception comes back as Status text with StatusId 99
 * rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using System.Data;
using System.ServiceModel;

using System.Collections.ObjectModel;



using MVCRenneRa.Models;
using MVCRenneRa.Common;
using MVCRenneRa.DailyWorkEntryServiceReference;


namespace MVCRenneRa.Controllers
{
    public partial class HomeController : Controller
    {
        //
        // GET: /Home/rptDailyWorkEntryOfficeTimeEmpolyeGetData

        public ActionResult rptDailyWorkEntryOfficeTimeEmpolyeGetData(ModelDailyWork model)
        {
            // A missing user id returns a redirect to login instead of the JSON result the page
            // expects.
            if (Session["UserId"] == null)
            { ViewData["MSG"] = "Session Expired!"; return RedirectToAction("Login", "Home"); }

            // These defaults survive unless the service reports success, so a null model yields
            // StatusId 99 with "Invalid".
            int retStatus = 99; string retMess = "Invalid";
            // Stays 0 when the model carries no employee filter, and 0 is then passed to the
            // service as the employee id.
            int EmpolyeId = 0;

            string FromDate = "", ToDate = "", tallyWorkHoursFormatWise = "", displayNegativeHoursFormatWise="";
            decimal decTotalHours = 0;
            int intTallyMinutes = 0, sumTotalPerEmployeeMinutes=0;

            decimal TotalRequiredHoursFormatWise = 0;
            string TotalRequiredHours = "";
            int totalWorkingDaysPerEmployee=0;
            int tallyWorkingDaysCountMoreThen9Hours = 0, tallyWorkingDaysCountLessThen9Hours = 0, tallyWorkingDaysLessCount = 0;

            string differenceTime = "";

            // Cleared before the call so that a failed or throwing request leaves no rows from an
            // earlier report in session.
            Session["rptDailyWorkEntryEmployeeWise"] = null;

            List<dbmlrptDailyWorkEntryEmployeeWise> objrptDailyWorkEntryEmployeeWise = new List<dbmlrptDailyWorkEntryEmployeeWise>();

            try
            {
                if (model != null)
                {

                    //Please Specify Value
                    if (model.FromDate != null)
                    { FromDate = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture); }
                    else
                    { FromDate = DateTime.Now.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture); }

                    // Input that does not match dd/MM/yyyy makes ParseExact throw a
                    // FormatException, which the catch below turns into the Status message.
                    if (model.ToDate != null)
                    { ToDate = DateTime.ParseExact(model.ToDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture); }
                    else
                    { ToDate = DateTime.Now.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture); }

                    #region Filter
                    if (model.EmployeeId != 0)
                    { EmpolyeId = model.EmployeeId; }
                    #endregion


                    // The dates go to the service as month-first invariant strings, along with the
                    // security info from objServiceContract.
                    returndbmlrptDailyWorkEntryEmployeeWise objreturndbmlrptDailyWorkEntryEmployeeWise = objServiceClient.DailyWorkEntryOfficeTimeEmployeeWiseReport(EmpolyeId, FromDate, ToDate, objServiceContract.GetSecurityInfo());

                    // Only StatusId 1 counts as success; any other status sends the service's own
                    // Status text back to the caller.
                    if (objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus != null && objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.StatusId == 1)
                    {
                        objrptDailyWorkEntryEmployeeWise = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.ToList();
                        #region rptDailyWorkEntry
                        Session["rptDailyWorkEntryEmployeeWise"] = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise;
                        
                        // Each returned row is counted as one working day, and that count drives
                        // the required hours below at 9 hours per day.
                        totalWorkingDaysPerEmployee = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Count();
                        if (objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Count > 0)
                        {
                            // Convert.ToInt32 rounds any fractional sum, so only whole hours reach
                            // decTotalHours.
                            decTotalHours = Convert.ToInt32(objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Sum(a => a.Hours));
                            // Minutes are summed separately and can exceed 59; the overflow is
                            // carried into hours by DivRem below.
                            sumTotalPerEmployeeMinutes = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Sum(a => a.Minuts);

                            #region Calc Hours
                            // Rows with at least 9 hours count as full days; this value is
                            // returned as FullTimeCount.
                            tallyWorkingDaysCountMoreThen9Hours = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Where(a => a.Hours >= 9).Count();
                            tallyWorkingDaysCountLessThen9Hours = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlrptDailyWorkEntryEmployeeWise.Where(a => a.Hours < 9).Count();
                            // Derived as total rows minus full days, so it equals the count on the
                            // line above; it is returned as LessTimeCount.
                            tallyWorkingDaysLessCount = totalWorkingDaysPerEmployee - tallyWorkingDaysCountMoreThen9Hours;

                            //total office working hours 
                            int m;
                            // Splits the summed minutes into whole hours and leftover minutes,
                            // e.g. 135 minutes gives h = 2 and m = 15.
                            int h = System.Math.DivRem(sumTotalPerEmployeeMinutes, 60, out m);

                            #endregion

                            // total working Hours office and home
                            decimal TotalWorkedHours = decimal.Add(decTotalHours, h);

                            // Worked time as H:MM, e.g. 40 summed hours plus the 2 carried hours
                            // with 15 minutes gives "42:15"; PadLeft only pads single-digit
                            // values.
                            tallyWorkHoursFormatWise = Convert.ToString(TotalWorkedHours).PadLeft(2, '0') + ":" + Convert.ToString(m).PadLeft(2, '0');
                            // Required time is 9 hours for every row, e.g. 5 rows give 45.
                            TotalRequiredHoursFormatWise = totalWorkingDaysPerEmployee * 9;
                            // Holds whole hours only, with no minutes part, and is returned as
                            // CountTime.
                            TotalRequiredHours = Convert.ToString(TotalRequiredHoursFormatWise).PadLeft(2, '0');


                            //calc differenceTime
                            decimal totalWorkHoursother = TotalWorkedHours * 60;
                            // Worked time in minutes, e.g. 42 × 60 + 15 = 2535.
                            decimal totalWorkedMinutesOther = totalWorkHoursother + m;

                            // Required time in minutes, e.g. 45 × 60 = 2700.
                            decimal totalRequiredHoursOtherFormatWise = TotalRequiredHoursFormatWise * 60;
                            // Negative when fewer minutes were worked than required, e.g. 2535 −
                            // 2700 = −165.
                            decimal differenceMinutesOther = totalWorkedMinutesOther - totalRequiredHoursOtherFormatWise;

                            // DivRem truncates toward zero, so −165 gives HoursOther = −2 and
                            // intTallyMinutes = −45, with both parts carrying the sign.
                            int HoursOther = System.Math.DivRem(System.Convert.ToInt32(differenceMinutesOther), 60, out intTallyMinutes);

                            // Builds an intermediate text such as "-2:-45" and splits it back into
                            // numbers for the sign test below.
                            displayNegativeHoursFormatWise = Convert.ToString(HoursOther) + ":" + intTallyMinutes;
                            string[] displayNegativeHoursSeparate = displayNegativeHoursFormatWise.Split(':');

                            if (displayNegativeHoursSeparate.Length == 2)
                            {
                                var getHours = Convert.ToInt32(displayNegativeHoursSeparate[0]); var getMinutes = Convert.ToInt32(displayNegativeHoursSeparate[1]);

                                // A shortfall under one hour (e.g. −30 gives 0 and −30) or with
                                // both parts negative is shown as " - HH:MM", e.g. " - 02:45".
                                if (getHours <= 0 && getMinutes < 0)
                                {
                                    displayNegativeHoursFormatWise = " - " + Convert.ToString(Math.Abs(getHours)).PadLeft(2, '0') + ":" + Convert.ToString(Math.Abs(getMinutes)).PadLeft(2, '0');
                                }
                                else
                                {
                                    // Covers surpluses such as 75 minutes, shown as "01:15". An
                                    // exact whole-hour shortfall such as −120 also lands here as
                                    // "-2:00", which still contains the minus sign tested next.
                                    displayNegativeHoursFormatWise = Convert.ToString(HoursOther).PadLeft(2, '0') + ":" + Convert.ToString(intTallyMinutes).PadLeft(2, '0');
                                }
                            }

                            // to check negative and display
                            if (displayNegativeHoursFormatWise.Contains("-"))
                            {
                                // A shortfall moves to LackHours and the surplus field is reset,
                                // so only one of TotailTime and LackHours is ever non-zero.
                                differenceTime = displayNegativeHoursFormatWise;
                                displayNegativeHoursFormatWise = "00:00";
                            }
                            else
                            {
                                // With no shortfall, TotailTime keeps the surplus and LackHours
                                // reports zero.
                                differenceTime = "00:00";
                            }
                        }

                        // Success is reported even when no rows came back; the totals then stay at
                        // their zero values and empty strings.
                        retStatus = 1;
                        #endregion
                    }
                    else
                    {
                        // The status text from the service becomes the returned Status, while
                        // StatusId stays 99.
                        retMess = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.Status;
                        ViewData["MSG"] = objreturndbmlrptDailyWorkEntryEmployeeWise.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including date parsing and service faults, is returned as Status
                // text with StatusId 99.
                retMess = ex.Message; ViewData["MSG"] = ex.Message;
            }

            // Keys: CountTime is required hours, TotalTime is worked time, TotailTime is surplus
            // and LackHours is shortfall. AllowGet lets GET requests read the result.
            return Json(new
            {
                rptDailyWorkEntryOfficeTimeEmployee = objrptDailyWorkEntryEmployeeWise,
                FullTimeCount = tallyWorkingDaysCountMoreThen9Hours,
                LessTimeCount = tallyWorkingDaysLessCount,
                CountTime = TotalRequiredHours,
                TotailTime = displayNegativeHoursFormatWise,
                RowCount = totalWorkingDaysPerEmployee,
                TotalTime = tallyWorkHoursFormatWise,
                LackHours = differenceTime,
                Status = retMess,
                StatusId = retStatus
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Redirect to work entry detail
        /// </summary>
        /// <returns></returns>
        public ActionResult WorkEntryDetail() 
        {
            // Unlike the report actions, this returns no message when the session has expired,
            // only the redirect.
            if (Session["UserId"] == null)
            { return RedirectToAction("Login", "Home"); }

            // ClientGetAll and EmpolyeeGetAll are called before the view is returned.
            ClientGetAll(); EmpolyeeGetAll();

            //Project Date
            List<SelectListItem> PropertyName = new List<SelectListItem>();
            // The project list starts empty.
            ViewBag.Project = PropertyName;

            //Work Category
            List<SelectListItem> PropertyCategory = PropertyGetByPropertyType("WorkType");
            // Work categories come from the properties of type "WorkType".
            ViewBag.CategoryWorkType = PropertyCategory;

            return View();
        }

        /// <summary>
        /// Prepares the same ViewBag data as WorkEntryDetail but returns its own view.
        /// </summary>
        public ActionResult EmployeeHistory()
        {
            if (Session["UserId"] == null)
            { return RedirectToAction("Login", "Home"); }

            ClientGetAll(); EmpolyeeGetAll();

            //Project Date
            List<SelectListItem> PropertyName = new List<SelectListItem>();
            ViewBag.Project = PropertyName;

            //Work Category
            List<SelectListItem> PropertyCategory = PropertyGetByPropertyType("WorkType");
            ViewBag.CategoryWorkType = PropertyCategory;

            return View();
        }



        //
        // GET: /Home/rptDailyWorkEntryEmployeeGetData

        public ActionResult rptDailyWorkEntryEmployeeGetData(ModelDailyWork model)
        {
            // A missing user id returns a redirect to login instead of JSON.
            if (Session["UserId"] == null)
            { return RedirectToAction("Login", "Home"); }

            // These defaults remain when the model is null or the service does not return StatusId
            // 1.
            int retStatus = 99; string retMess = "Invalid";

            string FromDate = "", ToDate = "", PropertyId = "", ClientId = "", ProjectId = "",
                        displayOutput = "";
            decimal sumTotalHours=0;
            int sumTotalMinutes = 0 ,rowCount = 0;
            
            List<dbmlrptDailyWorkEntryDetail> objrptDailyWorkEntryDetail = new List<dbmlrptDailyWorkEntryDetail>();

            ObservableCollection<dbmlrptDailyWorkEntryDetail> objrptDailyWorkEntryCollection = new ObservableCollection<dbmlrptDailyWorkEntryDetail>();

            try
            {
                if (model != null)
                {
                    // The report is always scoped to the logged-in user from session, never to an
                    // employee chosen in the model.
                    int userId = Convert.ToInt32(Session["UserId"]);
                    //Please Specify Value
                    if (model.FromDate != null)
                    {
                        FromDate = DateTime.ParseExact(model.FromDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        FromDate = DateTime.Now.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }

                    if (model.ToDate != null)
                    {
                        ToDate = DateTime.ParseExact(model.ToDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        ToDate = DateTime.Now.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }

                    #region Filter
                    // A null or zero filter stays an empty string, and that empty string is what
                    // the service receives for an unset filter.
                    if (model.PropertyId != null && model.PropertyId != 0)
                    { PropertyId = Convert.ToString(model.PropertyId); }

                    if (model.ClientId != null && model.ClientId != 0)
                    { ClientId = Convert.ToString(model.ClientId); }

                    if (model.ProjectId != null && model.ProjectId != 0)
                    { ProjectId = Convert.ToString(model.ProjectId); }

                    #endregion


                    // The month-first strings are parsed back into DateTime values with the
                    // invariant culture, so day and month keep their places.
                    returndbmlrptDailyWorkEntryDetail objreturndbmlrptDailyWorkEntryDetail = objServiceClient.DailyWorkEntryDetailReport(userId, Convert.ToDateTime(FromDate, System.Globalization.CultureInfo.InvariantCulture), Convert.ToDateTime(ToDate, System.Globalization.CultureInfo.InvariantCulture), PropertyId, ClientId, ProjectId, objServiceContract.GetSecurityInfo());

                    if (objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus != null && objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.StatusId == 1)
                    {
                        #region rptDailyWorkEntry

                        // Cleared before new rows are stored.
                        Session["rptDailyWorkEntryDetail"] = null;
                        // Lunch-break and tea-break rows are dropped from both the returned rows
                        // and the totals.
                        objrptDailyWorkEntryDetail = objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a=> a.PropertyId != HardCodeValues.LunchBreak && !(a.PropertyId == HardCodeValues.TeaBreak)).ToList();

                        objrptDailyWorkEntryCollection = new ObservableCollection<dbmlrptDailyWorkEntryDetail>(objrptDailyWorkEntryDetail);
                        // Session holds an ObservableCollection copy of the filtered rows, not the
                        // service's raw list.
                        Session["rptDailyWorkEntryDetail"] = objrptDailyWorkEntryCollection;
                        // The emptiness test uses the unfiltered list, so if every row is a break
                        // the filtered sums are 0 and the total reads "00:00".
                        if (objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Count > 0)
                        {
                            // The same break filter is applied again for each aggregate, so hours,
                            // minutes and row count all describe the same rows.
                            sumTotalHours = objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && !(a.PropertyId == HardCodeValues.TeaBreak)).Sum(a => a.Hours);
                            sumTotalMinutes = objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && !(a.PropertyId == HardCodeValues.TeaBreak)).Sum(a => a.Minuts);

                            rowCount = objreturndbmlrptDailyWorkEntryDetail.objdbmlrptDailyWorkEntryDetail.Where(a => a.PropertyId != HardCodeValues.LunchBreak && !(a.PropertyId == HardCodeValues.TeaBreak)).Count();
                            
                            // Carries overflowing minutes into hours: 135 minutes gives TotalHours
                            // 2.25, which is cast to h = 2, and Minutes gives m = 15.
                            TimeSpan spominutes = TimeSpan.FromMinutes(sumTotalMinutes);
                            int h = (int)spominutes.TotalHours;
                            int m = spominutes.Minutes;

                            // E.g. 7 summed hours plus the 2 carried hours with 15 minutes display
                            // as "09:15".
                            decimal TotalHours = decimal.Add(sumTotalHours, h);
                            displayOutput = Convert.ToString(TotalHours).PadLeft(2, '0') + ":" + Convert.ToString(m).PadLeft(2, '0');                            
                        }

                        // Set whenever the service succeeds, even with no rows.
                        retStatus = 1;
                        #endregion
                    }
                    else
                    {
                        // The service's status text is passed back as the message, and StatusId
                        // stays 99.
                        retMess = objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.Status;
                        ViewData["MSG"] = objreturndbmlrptDailyWorkEntryDetail.objdbmlStatus.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from date parsing, session conversion or the service all end here
                // with StatusId 99.
                retMess = ex.Message; ViewData["MSG"] = ex.Message;
            }

            // RowCount and TotalTime describe only the rows without breaks.
            return Json(new
            {
                rptDailyWorkEntry = objrptDailyWorkEntryDetail,
                TotalTime = displayOutput,
                RowCount = rowCount,
                Status = retMess,
                StatusId = retStatus
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Office time details
        /// </summary>
        /// <returns></returns>
        public ActionResult OfficeTimeEmployeeWise()
        {
            // Sets a message and then redirects to login when the session holds no user id.
            if (Session["UserId"] == null)
            { ViewData["MSG"] = "Session Expired!"; return RedirectToAction("Login", "Home"); }

            // Returns the page whose data comes from rptDailyWorkEntryOfficeTimeEmpolyeGetData.
            return View();
        }


    }
}
