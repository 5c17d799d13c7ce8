// Server side of the DailyWorkEntryService stand-in: the synchronous contract the web application's
// generated client (src/DailyWorkEntryServiceReference) talks to, with the same names and parameters.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using MVCRenneRa.DailyWorkEntryServiceReference;
namespace DailyWorkEntryService
{
    [ServiceContract(Name = "IDailyWorkEntryService", Namespace = "http://tempuri.org/")]
    public interface IDailyWorkEntryServiceHost
    {
        [OperationContract] void DoWork();
        [OperationContract] DateTime GetServerDate(SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee CheckUserPassword(int intUserId, string strPassword, SecurityInfo SecuInfo);
        [OperationContract] returndbmlEmployee UserEditPassword(int intUserId, string strNewPassword, int intUpdateId, SecurityInfo SecuInfo);
        [OperationContract] returndbmlEmployeeView EmployeeGetByEmpId(string strEmpId, string strPwd, SecurityInfo secuinfo);
        [OperationContract] returndbmlClient ClientGetAll(SecurityInfo secuinfo);
        [OperationContract] returndbmlProject ProjectGetByClientId(int intClientId, SecurityInfo secuinfo);
        [OperationContract] returndbmlProperty PropertyGetByPropertyType(string strPropertyType, SecurityInfo secuinfo);
        [OperationContract] returndbmlProperty PropertyGetByPropertyTypeId(int PropertyTypeId, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeGetAll(SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeSearch(string EmployeeName, string EmployeeCode, int ActiveStatus, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeGetByActiveStatus(bool blnStatus, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeInsert(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeUpdate(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeDelete(int EmployeeId, SecurityInfo secuinfo);
        [OperationContract] returndbmlDesignation DesignationGetAll(SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployee EmployeeGetTodayBirthEmployee(SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntry DailyWorkEntryInsert(ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailInsert(ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEdit(ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo);
        [OperationContract] returndbmlEmployeeView DailyWorkEntryGetByCurrentDateEmployeeId(int intEmployeeId, string dtCurrentDate, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEndTimeEdit(int intDailyWorkEntryDetail, DateTime? EndTime, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntryDetail DailyWorkEntryDetailGetByDailyWorkEntryDetailId(int intDailyWorkEntryDetailId, SecurityInfo secuinfo);
        [OperationContract] returndbmlStatus DailyWorkEntryDetailDeleteById(int intDailyWorkEntryDetailId, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyWorkEntry DailyWorkEntryEdit(ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo);
        [OperationContract] returndbmlStatus DailyWorkEntryDelete(int intDailyWorkEntryId, SecurityInfo secuinfo);
        [OperationContract] returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryGetByEmployeeIdInTime(int EmployeeId, DateTime InDateTime, SecurityInfo secuinfo);
        [OperationContract] returndbmlrptDailyWorkEntryDetail DailyWorkEntryDetailReport(int EmployeeId, DateTime FromDate, DateTime ToDate, string WorkType, string ClientId, string ProjectId, SecurityInfo secuinfo);
        [OperationContract] returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryOfficeTimeEmployeeWiseReport(int EmployeeId, string FromDate, string ToDate, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryCountCheck DailyThumbEntryCountCheckGetByEntryDate(string EntryDate, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryView DailyThumbEntryImport(string ImportDate, string strGenerate, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDate(string EntryDate, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDateEmployeeId(string EntryDate, int EmployeeId, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryView DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(string FromEntryDate, string ToEntryDate, int EmployeeId, SecurityInfo secuinfo);
        [OperationContract] returndbmlDailyThumbEntryView DailyThumbEntryInTimeOutTimeUpdate(int DailyThumbEntryId, string EntryDate, string InTime, string OutTime, int OutPersonalMinutes, string Remark, int EmployeeId, int AttendanceTypePropId, SecurityInfo secuinfo);
        [OperationContract] returndbmlAttendanceRegisterView AttendanceRegisterGetByMonth(string MonthDate, SecurityInfo secuinfo);
        [OperationContract] returndbmlAttendanceRegisterView AttendanceRegisterGetByMonthEmployeeId(string MonthDate, int EmployeeId, SecurityInfo secuinfo);
        [OperationContract] returndbmlAttendanceRegisterView AttendanceRegisterUpdate(dbmlAttendanceRegisterView objdbmlAttendanceRegisterView, SecurityInfo secuinfo);
        [OperationContract] returndbmlAttendanceRegisterView AttendanceRegisterGenerateOpeningLeavesByMonth(int Year, int Month, SecurityInfo secuinfo);
        [OperationContract] returndbmlAttendanceRegisterView AttendanceRegisterGenerateBalanceLeavesByMonth(int Year, int Month, SecurityInfo secuinfo);
        [OperationContract] returndbmlHoliday HolidayGetByYear(int intYear, SecurityInfo secuinfo);
        [OperationContract] returndbmlHoliday HolidayInsert(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo);
        [OperationContract] returndbmlHoliday HolidayUpdate(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo);
        [OperationContract] returndbmlHoliday HolidayDelete(int HolidayId, SecurityInfo secuinfo);
    }
}
