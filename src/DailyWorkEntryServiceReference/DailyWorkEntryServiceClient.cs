namespace MVCRenneRa.DailyWorkEntryServiceReference {
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DailyWorkEntryServiceClient : System.ServiceModel.ClientBase<MVCRenneRa.DailyWorkEntryServiceReference.IDailyWorkEntryService>, MVCRenneRa.DailyWorkEntryServiceReference.IDailyWorkEntryService {

        public DailyWorkEntryServiceClient() {
        }

        public DailyWorkEntryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public DailyWorkEntryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DailyWorkEntryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public DailyWorkEntryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void DoWork() {
            base.Channel.DoWork();
        }

        public System.Threading.Tasks.Task DoWorkAsync() {
            return base.Channel.DoWorkAsync();
        }

        public System.DateTime GetServerDate(SecurityInfo secuinfo) {
            return base.Channel.GetServerDate(secuinfo);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> GetServerDateAsync(SecurityInfo secuinfo) {
            return base.Channel.GetServerDateAsync(secuinfo);
        }
        
        public returndbmlEmployee CheckUserPassword(int intUserId, string strPassword, SecurityInfo SecuInfo) {
            return base.Channel.CheckUserPassword(intUserId, strPassword, SecuInfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> CheckUserPasswordAsync(int intUserId, string strPassword, SecurityInfo SecuInfo) {
            return base.Channel.CheckUserPasswordAsync(intUserId, strPassword, SecuInfo);
        }
        
        public returndbmlEmployee UserEditPassword(int intUserId, string strNewPassword, int intUpdateId, SecurityInfo SecuInfo) {
            return base.Channel.UserEditPassword(intUserId, strNewPassword, intUpdateId, SecuInfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> UserEditPasswordAsync(int intUserId, string strNewPassword, int intUpdateId, SecurityInfo SecuInfo) {
            return base.Channel.UserEditPasswordAsync(intUserId, strNewPassword, intUpdateId, SecuInfo);
        }
        
        public returndbmlEmployeeView EmployeeGetByEmpId(string strEmpId, string strPwd, SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetByEmpId(strEmpId, strPwd, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployeeView> EmployeeGetByEmpIdAsync(string strEmpId, string strPwd, SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetByEmpIdAsync(strEmpId, strPwd, secuinfo);
        }
        
        public returndbmlClient ClientGetAll(SecurityInfo secuinfo) {
            return base.Channel.ClientGetAll(secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlClient> ClientGetAllAsync(SecurityInfo secuinfo) {
            return base.Channel.ClientGetAllAsync(secuinfo);
        }
        
        public returndbmlProject ProjectGetByClientId(int intClientId, SecurityInfo secuinfo) {
            return base.Channel.ProjectGetByClientId(intClientId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlProject> ProjectGetByClientIdAsync(int intClientId, SecurityInfo secuinfo) {
            return base.Channel.ProjectGetByClientIdAsync(intClientId, secuinfo);
        }
        
        public returndbmlProperty PropertyGetByPropertyType(string strPropertyType, SecurityInfo secuinfo) {
            return base.Channel.PropertyGetByPropertyType(strPropertyType, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlProperty> PropertyGetByPropertyTypeAsync(string strPropertyType, SecurityInfo secuinfo) {
            return base.Channel.PropertyGetByPropertyTypeAsync(strPropertyType, secuinfo);
        }
        
        public returndbmlProperty PropertyGetByPropertyTypeId(int PropertyTypeId, SecurityInfo secuinfo) {
            return base.Channel.PropertyGetByPropertyTypeId(PropertyTypeId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlProperty> PropertyGetByPropertyTypeIdAsync(int PropertyTypeId, SecurityInfo secuinfo) {
            return base.Channel.PropertyGetByPropertyTypeIdAsync(PropertyTypeId, secuinfo);
        }
        
        public returndbmlEmployee EmployeeGetAll(SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetAll(secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeGetAllAsync(SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetAllAsync(secuinfo);
        }
        
        public returndbmlEmployee EmployeeSearch(string EmployeeName, string EmployeeCode, int ActiveStatus, SecurityInfo secuinfo) {
            return base.Channel.EmployeeSearch(EmployeeName, EmployeeCode, ActiveStatus, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeSearchAsync(string EmployeeName, string EmployeeCode, int ActiveStatus, SecurityInfo secuinfo) {
            return base.Channel.EmployeeSearchAsync(EmployeeName, EmployeeCode, ActiveStatus, secuinfo);
        }
        
        public returndbmlEmployee EmployeeGetByActiveStatus(bool blnStatus, SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetByActiveStatus(blnStatus, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeGetByActiveStatusAsync(bool blnStatus, SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetByActiveStatusAsync(blnStatus, secuinfo);
        }
        
        public returndbmlEmployee EmployeeInsert(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo) {
            return base.Channel.EmployeeInsert(objdbmlEmployeeView, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeInsertAsync(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo) {
            return base.Channel.EmployeeInsertAsync(objdbmlEmployeeView, secuinfo);
        }
        
        public returndbmlEmployee EmployeeUpdate(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo) {
            return base.Channel.EmployeeUpdate(objdbmlEmployeeView, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeUpdateAsync(dbmlEmployeeView objdbmlEmployeeView, SecurityInfo secuinfo) {
            return base.Channel.EmployeeUpdateAsync(objdbmlEmployeeView, secuinfo);
        }
        
        public returndbmlEmployee EmployeeDelete(int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.EmployeeDelete(EmployeeId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeDeleteAsync(int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.EmployeeDeleteAsync(EmployeeId, secuinfo);
        }
        
        public returndbmlDesignation DesignationGetAll(SecurityInfo secuinfo) {
            return base.Channel.DesignationGetAll(secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDesignation> DesignationGetAllAsync(SecurityInfo secuinfo) {
            return base.Channel.DesignationGetAllAsync(secuinfo);
        }
        
        public returndbmlEmployee EmployeeGetTodayBirthEmployee(SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetTodayBirthEmployee(secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlEmployee> EmployeeGetTodayBirthEmployeeAsync(SecurityInfo secuinfo) {
            return base.Channel.EmployeeGetTodayBirthEmployeeAsync(secuinfo);
        }
        
        public returndbmlDailyWorkEntry DailyWorkEntryInsert(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryInsert(objdbmlDailyWorkEntry, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyWorkEntry> DailyWorkEntryInsertAsync(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryInsertAsync(objdbmlDailyWorkEntry, secuinfo);
        }
        
        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailInsert(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailInsert(objdbmlDailyWorkEntryDetail, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailInsertAsync(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailInsertAsync(objdbmlDailyWorkEntryDetail, secuinfo);
        }
        
        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEdit(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailEdit(objdbmlDailyWorkEntryDetail, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailEditAsync(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailEditAsync(objdbmlDailyWorkEntryDetail, secuinfo);
        }

        public returndbmlEmployeeView DailyWorkEntryGetByCurrentDateEmployeeId(int intEmployeeId, string dtCurrentDate, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryGetByCurrentDateEmployeeId(intEmployeeId, dtCurrentDate, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlEmployeeView> DailyWorkEntryGetByCurrentDateEmployeeIdAsync(int intEmployeeId, string dtCurrentDate, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryGetByCurrentDateEmployeeIdAsync(intEmployeeId, dtCurrentDate, secuinfo);
        }

        public returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEndTimeEdit(int intDailyWorkEntryDetail, Nullable<System.DateTime> EndTime, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailEndTimeEdit(intDailyWorkEntryDetail, EndTime, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailEndTimeEditAsync(int intDailyWorkEntryDetail, Nullable<System.DateTime> EndTime, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailEndTimeEditAsync(intDailyWorkEntryDetail, EndTime, secuinfo);
        }

        public returndbmlDailyWorkEntryDetail DailyWorkEntryDetailGetByDailyWorkEntryDetailId(int intDailyWorkEntryDetailId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailGetByDailyWorkEntryDetailId(intDailyWorkEntryDetailId, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlDailyWorkEntryDetail> DailyWorkEntryDetailGetByDailyWorkEntryDetailIdAsync(int intDailyWorkEntryDetailId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailGetByDailyWorkEntryDetailIdAsync(intDailyWorkEntryDetailId, secuinfo);
        }

        public returndbmlStatus DailyWorkEntryDetailDeleteById(int intDailyWorkEntryDetailId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailDeleteById(intDailyWorkEntryDetailId, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlStatus> DailyWorkEntryDetailDeleteByIdAsync(int intDailyWorkEntryDetailId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDetailDeleteByIdAsync(intDailyWorkEntryDetailId, secuinfo);
        }

        public returndbmlDailyWorkEntry DailyWorkEntryEdit(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryEdit(objdbmlDailyWorkEntry, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlDailyWorkEntry> DailyWorkEntryEditAsync(System.Collections.ObjectModel.ObservableCollection<dbmlDailyWorkEntry> objdbmlDailyWorkEntry, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryEditAsync(objdbmlDailyWorkEntry, secuinfo);
        }

        public returndbmlStatus DailyWorkEntryDelete(int intDailyWorkEntryId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDelete(intDailyWorkEntryId, secuinfo);
        }

        public System.Threading.Tasks.Task<returndbmlStatus> DailyWorkEntryDeleteAsync(int intDailyWorkEntryId, SecurityInfo secuinfo)
        {
            return base.Channel.DailyWorkEntryDeleteAsync(intDailyWorkEntryId, secuinfo);
        }
        
        public returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryGetByEmployeeIdInTime(int EmployeeId, System.DateTime InDateTime, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryGetByEmployeeIdInTime(EmployeeId, InDateTime, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlrptDailyWorkEntryEmployeeWise> DailyWorkEntryGetByEmployeeIdInTimeAsync(int EmployeeId, System.DateTime InDateTime, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryGetByEmployeeIdInTimeAsync(EmployeeId, InDateTime, secuinfo);
        }
        
        public returndbmlrptDailyWorkEntryDetail DailyWorkEntryDetailReport(int EmployeeId, System.DateTime FromDate, System.DateTime ToDate, string WorkType, string ClientId, string ProjectId, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailReport(EmployeeId, FromDate, ToDate, WorkType, ClientId, ProjectId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlrptDailyWorkEntryDetail> DailyWorkEntryDetailReportAsync(int EmployeeId, System.DateTime FromDate, System.DateTime ToDate, string WorkType, string ClientId, string ProjectId, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryDetailReportAsync(EmployeeId, FromDate, ToDate, WorkType, ClientId, ProjectId, secuinfo);
        }
        
        public returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryOfficeTimeEmployeeWiseReport(int EmployeeId, string FromDate, string ToDate, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryOfficeTimeEmployeeWiseReport(EmployeeId, FromDate, ToDate, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlrptDailyWorkEntryEmployeeWise> DailyWorkEntryOfficeTimeEmployeeWiseReportAsync(int EmployeeId, string FromDate, string ToDate, SecurityInfo secuinfo) {
            return base.Channel.DailyWorkEntryOfficeTimeEmployeeWiseReportAsync(EmployeeId, FromDate, ToDate, secuinfo);
        }
        
        public returndbmlDailyThumbEntryCountCheck DailyThumbEntryCountCheckGetByEntryDate(string EntryDate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryCountCheckGetByEntryDate(EntryDate, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryCountCheck> DailyThumbEntryCountCheckGetByEntryDateAsync(string EntryDate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryCountCheckGetByEntryDateAsync(EntryDate, secuinfo);
        }
        
        public returndbmlDailyThumbEntryView DailyThumbEntryImport(string ImportDate, string strGenerate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryImport(ImportDate, strGenerate, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryView> DailyThumbEntryImportAsync(string ImportDate, string strGenerate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryImportAsync(ImportDate, strGenerate, secuinfo);
        }
        
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDate(string EntryDate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByEntryDate(EntryDate, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryView> DailyThumbEntryGetByEntryDateAsync(string EntryDate, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByEntryDateAsync(EntryDate, secuinfo);
        }
        
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDateEmployeeId(string EntryDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByEntryDateEmployeeId(EntryDate, EmployeeId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryView> DailyThumbEntryGetByEntryDateEmployeeIdAsync(string EntryDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByEntryDateEmployeeIdAsync(EntryDate, EmployeeId, secuinfo);
        }
        
        public returndbmlDailyThumbEntryView DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(string FromEntryDate, string ToEntryDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(FromEntryDate, ToEntryDate, EmployeeId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryView> DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeIdAsync(string FromEntryDate, string ToEntryDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeIdAsync(FromEntryDate, ToEntryDate, EmployeeId, secuinfo);
        }
        
        public returndbmlDailyThumbEntryView DailyThumbEntryInTimeOutTimeUpdate(int DailyThumbEntryId, string EntryDate, string InTime, string OutTime, int OutPersonalMinutes, string Remark, int EmployeeId, int AttendanceTypePropId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryInTimeOutTimeUpdate(DailyThumbEntryId, EntryDate, InTime, OutTime, OutPersonalMinutes, Remark, EmployeeId, AttendanceTypePropId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlDailyThumbEntryView> DailyThumbEntryInTimeOutTimeUpdateAsync(int DailyThumbEntryId, string EntryDate, string InTime, string OutTime, int OutPersonalMinutes, string Remark, int EmployeeId, int AttendanceTypePropId, SecurityInfo secuinfo) {
            return base.Channel.DailyThumbEntryInTimeOutTimeUpdateAsync(DailyThumbEntryId, EntryDate, InTime, OutTime, OutPersonalMinutes, Remark, EmployeeId, AttendanceTypePropId, secuinfo);
        }
        
        public returndbmlAttendanceRegisterView AttendanceRegisterGetByMonth(string MonthDate, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGetByMonth(MonthDate, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlAttendanceRegisterView> AttendanceRegisterGetByMonthAsync(string MonthDate, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGetByMonthAsync(MonthDate, secuinfo);
        }
        
        public returndbmlAttendanceRegisterView AttendanceRegisterGetByMonthEmployeeId(string MonthDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGetByMonthEmployeeId(MonthDate, EmployeeId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlAttendanceRegisterView> AttendanceRegisterGetByMonthEmployeeIdAsync(string MonthDate, int EmployeeId, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGetByMonthEmployeeIdAsync(MonthDate, EmployeeId, secuinfo);
        }
        
        public returndbmlAttendanceRegisterView AttendanceRegisterUpdate(dbmlAttendanceRegisterView objdbmlAttendanceRegisterView, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterUpdate(objdbmlAttendanceRegisterView, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlAttendanceRegisterView> AttendanceRegisterUpdateAsync(dbmlAttendanceRegisterView objdbmlAttendanceRegisterView, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterUpdateAsync(objdbmlAttendanceRegisterView, secuinfo);
        }
        
        public returndbmlAttendanceRegisterView AttendanceRegisterGenerateOpeningLeavesByMonth(int Year, int Month, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGenerateOpeningLeavesByMonth(Year, Month, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlAttendanceRegisterView> AttendanceRegisterGenerateOpeningLeavesByMonthAsync(int Year, int Month, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGenerateOpeningLeavesByMonthAsync(Year, Month, secuinfo);
        }
        
        public returndbmlAttendanceRegisterView AttendanceRegisterGenerateBalanceLeavesByMonth(int Year, int Month, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGenerateBalanceLeavesByMonth(Year, Month, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlAttendanceRegisterView> AttendanceRegisterGenerateBalanceLeavesByMonthAsync(int Year, int Month, SecurityInfo secuinfo) {
            return base.Channel.AttendanceRegisterGenerateBalanceLeavesByMonthAsync(Year, Month, secuinfo);
        }
        
        public returndbmlHoliday HolidayGetByYear(int intYear, SecurityInfo secuinfo) {
            return base.Channel.HolidayGetByYear(intYear, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlHoliday> HolidayGetByYearAsync(int intYear, SecurityInfo secuinfo) {
            return base.Channel.HolidayGetByYearAsync(intYear, secuinfo);
        }
        
        public returndbmlHoliday HolidayInsert(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo) {
            return base.Channel.HolidayInsert(objdbmlHolidayView, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlHoliday> HolidayInsertAsync(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo) {
            return base.Channel.HolidayInsertAsync(objdbmlHolidayView, secuinfo);
        }
        
        public returndbmlHoliday HolidayUpdate(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo) {
            return base.Channel.HolidayUpdate(objdbmlHolidayView, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlHoliday> HolidayUpdateAsync(dbmlHolidayView objdbmlHolidayView, SecurityInfo secuinfo) {
            return base.Channel.HolidayUpdateAsync(objdbmlHolidayView, secuinfo);
        }
        
        public returndbmlHoliday HolidayDelete(int HolidayId, SecurityInfo secuinfo) {
            return base.Channel.HolidayDelete(HolidayId, secuinfo);
        }
        
        public System.Threading.Tasks.Task<returndbmlHoliday> HolidayDeleteAsync(int HolidayId, SecurityInfo secuinfo) {
            return base.Channel.HolidayDeleteAsync(HolidayId, secuinfo);
        }
    }
}
