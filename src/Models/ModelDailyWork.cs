/*
 * Holds daily work entry values, their detail rows and report filters in one flat property bag
 * without logic or validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MVCRenneRa.Models
{
    public class ModelDailyWork
    {
        public int DailyWorkEntryId { get; set; }
        public int EmployeeId { get; set; }
        public string InTime { get; set; }
        public string OutTime { get; set; }

        public int DailyWorkEntryDetailId { get; set; }
        /// <summary>
        /// The service's detail report takes client and project ids as strings, so these nullable
        /// ints must be turned into strings for that call.
        /// </summary>
        public Nullable<int> ClientId { get; set; }
        public Nullable<int> ProjectId { get; set; }

        public string MenuName { get; set; }
        public string FromTime { get; set; }
        public string ToTime { get; set; }
        public string TabName { get; set; }
        public string Description { get; set; }

        public Nullable<int> PropertyId { get; set; }

        public string FromTimeOther { get; set; }
        public string ToTimeOther { get; set; }
        public string DescriptionOther { get; set; }

        /// <summary>
        /// Kept as strings, matching the string FromDate and ToDate taken by the service client's
        /// office-time report.
        /// </summary>
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public int StatusIdForlunch { get; set; }
        public string TotalTime { get; set; }

        /// <summary>
        /// A string, like the date the service client takes when looking up entries by current date
        /// and employee.
        /// </summary>
        public string CurrentDate { get; set; }

        public string ReportType { get; set; }
    }
}
