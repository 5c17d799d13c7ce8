/*
 * Carries one day's thumb-entry attendance row as a plain property bag with no logic or
 * validation. Its id, entry date, times, personal minutes, remark, employee and attendance-type
 * fields line up with the service client's in-time/out-time update parameters, and strGenerate
 * with its import call.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MVCRenneRa.Models
{
    public class ModelDailyAttandanceImport
    {
        public int DailyThumbEntryKey { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        public Nullable<System.DateTime> EntryDate { get; set; }
        public string FromDate { get; set; }
        public string FromDateEmpDetail { get; set; } 

        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        /// <summary>
        /// Kept as strings, matching the string InTime and OutTime parameters of the service's
        /// update call.
        /// </summary>
        public string InTime { get; set; }
        public string OutTime { get; set; }
        public string StrEntryDate { get; set; }
        public string TotalTime { get; set; }
        public string Day { get; set; }

        public int OutPersonalMinutes { get; set; }
        public string Remark { get; set; }
        public string ZZAttendanceType { get; set; }
        public int AttendanceTypePropId { get; set; }
        public string strGenerate { get; set; }
    }
}
