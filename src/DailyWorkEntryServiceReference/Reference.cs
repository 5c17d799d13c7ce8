namespace MVCRenneRa.DailyWorkEntryServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlAttendanceRegisterView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlAttendanceRegisterView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdjustHoursToLeaveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdjustPlusMinusLeaveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AttendanceRegisterKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceLeavesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CreditLeavesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExtraHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExtraWorkingDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LackHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LeaveTakenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpeningLeavesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RegisterMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SaturdayOffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZEmployeeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZEmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZExtraHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZLackHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZTotalLeavesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AdjustHoursToLeave {
            get {
                return this.AdjustHoursToLeaveField;
            }
            set {
                if ((this.AdjustHoursToLeaveField.Equals(value) != true)) {
                    this.AdjustHoursToLeaveField = value;
                    this.RaisePropertyChanged("AdjustHoursToLeave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AdjustPlusMinusLeave {
            get {
                return this.AdjustPlusMinusLeaveField;
            }
            set {
                if ((this.AdjustPlusMinusLeaveField.Equals(value) != true)) {
                    this.AdjustPlusMinusLeaveField = value;
                    this.RaisePropertyChanged("AdjustPlusMinusLeave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AttendanceRegisterKey {
            get {
                return this.AttendanceRegisterKeyField;
            }
            set {
                if ((this.AttendanceRegisterKeyField.Equals(value) != true)) {
                    this.AttendanceRegisterKeyField = value;
                    this.RaisePropertyChanged("AttendanceRegisterKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BalanceHours {
            get {
                return this.BalanceHoursField;
            }
            set {
                if ((this.BalanceHoursField.Equals(value) != true)) {
                    this.BalanceHoursField = value;
                    this.RaisePropertyChanged("BalanceHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BalanceLeaves {
            get {
                return this.BalanceLeavesField;
            }
            set {
                if ((this.BalanceLeavesField.Equals(value) != true)) {
                    this.BalanceLeavesField = value;
                    this.RaisePropertyChanged("BalanceLeaves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CreditLeaves {
            get {
                return this.CreditLeavesField;
            }
            set {
                if ((this.CreditLeavesField.Equals(value) != true)) {
                    this.CreditLeavesField = value;
                    this.RaisePropertyChanged("CreditLeaves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExtraHours {
            get {
                return this.ExtraHoursField;
            }
            set {
                if ((this.ExtraHoursField.Equals(value) != true)) {
                    this.ExtraHoursField = value;
                    this.RaisePropertyChanged("ExtraHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExtraWorkingDays {
            get {
                return this.ExtraWorkingDaysField;
            }
            set {
                if ((this.ExtraWorkingDaysField.Equals(value) != true)) {
                    this.ExtraWorkingDaysField = value;
                    this.RaisePropertyChanged("ExtraWorkingDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LackHours {
            get {
                return this.LackHoursField;
            }
            set {
                if ((this.LackHoursField.Equals(value) != true)) {
                    this.LackHoursField = value;
                    this.RaisePropertyChanged("LackHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LeaveTaken {
            get {
                return this.LeaveTakenField;
            }
            set {
                if ((this.LeaveTakenField.Equals(value) != true)) {
                    this.LeaveTakenField = value;
                    this.RaisePropertyChanged("LeaveTaken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OpeningLeaves {
            get {
                return this.OpeningLeavesField;
            }
            set {
                if ((this.OpeningLeavesField.Equals(value) != true)) {
                    this.OpeningLeavesField = value;
                    this.RaisePropertyChanged("OpeningLeaves");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RegisterMonth {
            get {
                return this.RegisterMonthField;
            }
            set {
                if ((this.RegisterMonthField.Equals(value) != true)) {
                    this.RegisterMonthField = value;
                    this.RaisePropertyChanged("RegisterMonth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SaturdayOff {
            get {
                return this.SaturdayOffField;
            }
            set {
                if ((this.SaturdayOffField.Equals(value) != true)) {
                    this.SaturdayOffField = value;
                    this.RaisePropertyChanged("SaturdayOff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                if ((this.UpdateDateField.Equals(value) != true)) {
                    this.UpdateDateField = value;
                    this.RaisePropertyChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateId {
            get {
                return this.UpdateIdField;
            }
            set {
                if ((this.UpdateIdField.Equals(value) != true)) {
                    this.UpdateIdField = value;
                    this.RaisePropertyChanged("UpdateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZEmployeeCode {
            get {
                return this.ZZEmployeeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZEmployeeCodeField, value) != true)) {
                    this.ZZEmployeeCodeField = value;
                    this.RaisePropertyChanged("ZZEmployeeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZEmployeeName {
            get {
                return this.ZZEmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZEmployeeNameField, value) != true)) {
                    this.ZZEmployeeNameField = value;
                    this.RaisePropertyChanged("ZZEmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZExtraHours {
            get {
                return this.ZZExtraHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZExtraHoursField, value) != true)) {
                    this.ZZExtraHoursField = value;
                    this.RaisePropertyChanged("ZZExtraHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZLackHours {
            get {
                return this.ZZLackHoursField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZLackHoursField, value) != true)) {
                    this.ZZLackHoursField = value;
                    this.RaisePropertyChanged("ZZLackHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZTotalLeaves {
            get {
                return this.ZZTotalLeavesField;
            }
            set {
                if ((this.ZZTotalLeavesField.Equals(value) != true)) {
                    this.ZZTotalLeavesField = value;
                    this.RaisePropertyChanged("ZZTotalLeaves");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlHoliday", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlHoliday : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView> objdbmlHolidayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView> objdbmlHoliday {
            get {
                return this.objdbmlHolidayField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlHolidayField, value) != true)) {
                    this.objdbmlHolidayField = value;
                    this.RaisePropertyChanged("objdbmlHoliday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlHolidayView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlHolidayView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HolidayDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HolidayKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HolidayTypePropIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZHolidayDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZHolidayTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HolidayDate {
            get {
                return this.HolidayDateField;
            }
            set {
                if ((this.HolidayDateField.Equals(value) != true)) {
                    this.HolidayDateField = value;
                    this.RaisePropertyChanged("HolidayDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HolidayKey {
            get {
                return this.HolidayKeyField;
            }
            set {
                if ((this.HolidayKeyField.Equals(value) != true)) {
                    this.HolidayKeyField = value;
                    this.RaisePropertyChanged("HolidayKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HolidayTypePropId {
            get {
                return this.HolidayTypePropIdField;
            }
            set {
                if ((this.HolidayTypePropIdField.Equals(value) != true)) {
                    this.HolidayTypePropIdField = value;
                    this.RaisePropertyChanged("HolidayTypePropId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZDay {
            get {
                return this.ZZDayField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZDayField, value) != true)) {
                    this.ZZDayField = value;
                    this.RaisePropertyChanged("ZZDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZHolidayDate {
            get {
                return this.ZZHolidayDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZHolidayDateField, value) != true)) {
                    this.ZZHolidayDateField = value;
                    this.RaisePropertyChanged("ZZHolidayDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZHolidayType {
            get {
                return this.ZZHolidayTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZHolidayTypeField, value) != true)) {
                    this.ZZHolidayTypeField = value;
                    this.RaisePropertyChanged("ZZHolidayType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlClient", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlClient : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                if ((this.ClientIdField.Equals(value) != true)) {
                    this.ClientIdField = value;
                    this.RaisePropertyChanged("ClientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get {
                return this.ClientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNameField, value) != true)) {
                    this.ClientNameField = value;
                    this.RaisePropertyChanged("ClientName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlDailyThumbEntryView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlDailyThumbEntryView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AttendanceTypePropIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyThumbEntryKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MinutsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OutPersonalMinutesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZAttendanceTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AttendanceTypePropId {
            get {
                return this.AttendanceTypePropIdField;
            }
            set {
                if ((this.AttendanceTypePropIdField.Equals(value) != true)) {
                    this.AttendanceTypePropIdField = value;
                    this.RaisePropertyChanged("AttendanceTypePropId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyThumbEntryKey {
            get {
                return this.DailyThumbEntryKeyField;
            }
            set {
                if ((this.DailyThumbEntryKeyField.Equals(value) != true)) {
                    this.DailyThumbEntryKeyField = value;
                    this.RaisePropertyChanged("DailyThumbEntryKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day {
            get {
                return this.DayField;
            }
            set {
                if ((object.ReferenceEquals(this.DayField, value) != true)) {
                    this.DayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeCode {
            get {
                return this.EmployeeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeCodeField, value) != true)) {
                    this.EmployeeCodeField = value;
                    this.RaisePropertyChanged("EmployeeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hours {
            get {
                return this.HoursField;
            }
            set {
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InStartTime {
            get {
                return this.InStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.InStartTimeField, value) != true)) {
                    this.InStartTimeField = value;
                    this.RaisePropertyChanged("InStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InTime {
            get {
                return this.InTimeField;
            }
            set {
                if ((this.InTimeField.Equals(value) != true)) {
                    this.InTimeField = value;
                    this.RaisePropertyChanged("InTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Minuts {
            get {
                return this.MinutsField;
            }
            set {
                if ((this.MinutsField.Equals(value) != true)) {
                    this.MinutsField = value;
                    this.RaisePropertyChanged("Minuts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutEndTime {
            get {
                return this.OutEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.OutEndTimeField, value) != true)) {
                    this.OutEndTimeField = value;
                    this.RaisePropertyChanged("OutEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OutPersonalMinutes {
            get {
                return this.OutPersonalMinutesField;
            }
            set {
                if ((this.OutPersonalMinutesField.Equals(value) != true)) {
                    this.OutPersonalMinutesField = value;
                    this.RaisePropertyChanged("OutPersonalMinutes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutTime {
            get {
                return this.OutTimeField;
            }
            set {
                if ((this.OutTimeField.Equals(value) != true)) {
                    this.OutTimeField = value;
                    this.RaisePropertyChanged("OutTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZAttendanceType {
            get {
                return this.ZZAttendanceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZAttendanceTypeField, value) != true)) {
                    this.ZZAttendanceTypeField = value;
                    this.RaisePropertyChanged("ZZAttendanceType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlDailyWorkEntry", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlDailyWorkEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryId {
            get {
                return this.DailyWorkEntryIdField;
            }
            set {
                if ((this.DailyWorkEntryIdField.Equals(value) != true)) {
                    this.DailyWorkEntryIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InTime {
            get {
                return this.InTimeField;
            }
            set {
                if ((this.InTimeField.Equals(value) != true)) {
                    this.InTimeField = value;
                    this.RaisePropertyChanged("InTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutTime {
            get {
                return this.OutTimeField;
            }
            set {
                if ((this.OutTimeField.Equals(value) != true)) {
                    this.OutTimeField = value;
                    this.RaisePropertyChanged("OutTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlDailyWorkEntryDetail", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlDailyWorkEntryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CategoryPropIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenuNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RefDailyWorkEntryDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TabNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdateIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CategoryPropId {
            get {
                return this.CategoryPropIdField;
            }
            set {
                if ((this.CategoryPropIdField.Equals(value) != true)) {
                    this.CategoryPropIdField = value;
                    this.RaisePropertyChanged("CategoryPropId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClientId {
            get {
                return this.ClientIdField;
            }
            set {
                if ((this.ClientIdField.Equals(value) != true)) {
                    this.ClientIdField = value;
                    this.RaisePropertyChanged("ClientId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateId {
            get {
                return this.CreateIdField;
            }
            set {
                if ((this.CreateIdField.Equals(value) != true)) {
                    this.CreateIdField = value;
                    this.RaisePropertyChanged("CreateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryDetailId {
            get {
                return this.DailyWorkEntryDetailIdField;
            }
            set {
                if ((this.DailyWorkEntryDetailIdField.Equals(value) != true)) {
                    this.DailyWorkEntryDetailIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryId {
            get {
                return this.DailyWorkEntryIdField;
            }
            set {
                if ((this.DailyWorkEntryIdField.Equals(value) != true)) {
                    this.DailyWorkEntryIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FromTime {
            get {
                return this.FromTimeField;
            }
            set {
                if ((this.FromTimeField.Equals(value) != true)) {
                    this.FromTimeField = value;
                    this.RaisePropertyChanged("FromTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenuName {
            get {
                return this.MenuNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MenuNameField, value) != true)) {
                    this.MenuNameField = value;
                    this.RaisePropertyChanged("MenuName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProjectId {
            get {
                return this.ProjectIdField;
            }
            set {
                if ((this.ProjectIdField.Equals(value) != true)) {
                    this.ProjectIdField = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefDailyWorkEntryDetail {
            get {
                return this.RefDailyWorkEntryDetailField;
            }
            set {
                if ((this.RefDailyWorkEntryDetailField.Equals(value) != true)) {
                    this.RefDailyWorkEntryDetailField = value;
                    this.RaisePropertyChanged("RefDailyWorkEntryDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TabName {
            get {
                return this.TabNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TabNameField, value) != true)) {
                    this.TabNameField = value;
                    this.RaisePropertyChanged("TabName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ToTime {
            get {
                return this.ToTimeField;
            }
            set {
                if ((this.ToTimeField.Equals(value) != true)) {
                    this.ToTimeField = value;
                    this.RaisePropertyChanged("ToTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                if ((this.UpdateDateField.Equals(value) != true)) {
                    this.UpdateDateField = value;
                    this.RaisePropertyChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateId {
            get {
                return this.UpdateIdField;
            }
            set {
                if ((this.UpdateIdField.Equals(value) != true)) {
                    this.UpdateIdField = value;
                    this.RaisePropertyChanged("UpdateId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlDailyWorkEntryDetailView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlDailyWorkEntryDetailView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenuNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TabNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToTdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WorkTypeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get {
                return this.ClientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNameField, value) != true)) {
                    this.ClientNameField = value;
                    this.RaisePropertyChanged("ClientName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryDetailId {
            get {
                return this.DailyWorkEntryDetailIdField;
            }
            set {
                if ((this.DailyWorkEntryDetailIdField.Equals(value) != true)) {
                    this.DailyWorkEntryDetailIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryId {
            get {
                return this.DailyWorkEntryIdField;
            }
            set {
                if ((this.DailyWorkEntryIdField.Equals(value) != true)) {
                    this.DailyWorkEntryIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromDate {
            get {
                return this.FromDateField;
            }
            set {
                if ((object.ReferenceEquals(this.FromDateField, value) != true)) {
                    this.FromDateField = value;
                    this.RaisePropertyChanged("FromDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FromDateTime {
            get {
                return this.FromDateTimeField;
            }
            set {
                if ((this.FromDateTimeField.Equals(value) != true)) {
                    this.FromDateTimeField = value;
                    this.RaisePropertyChanged("FromDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromTime {
            get {
                return this.FromTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.FromTimeField, value) != true)) {
                    this.FromTimeField = value;
                    this.RaisePropertyChanged("FromTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenuName {
            get {
                return this.MenuNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MenuNameField, value) != true)) {
                    this.MenuNameField = value;
                    this.RaisePropertyChanged("MenuName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TabName {
            get {
                return this.TabNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TabNameField, value) != true)) {
                    this.TabNameField = value;
                    this.RaisePropertyChanged("TabName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToTdate {
            get {
                return this.ToTdateField;
            }
            set {
                if ((object.ReferenceEquals(this.ToTdateField, value) != true)) {
                    this.ToTdateField = value;
                    this.RaisePropertyChanged("ToTdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToTime {
            get {
                return this.ToTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ToTimeField, value) != true)) {
                    this.ToTimeField = value;
                    this.RaisePropertyChanged("ToTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkType {
            get {
                return this.WorkTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkTypeField, value) != true)) {
                    this.WorkTypeField = value;
                    this.RaisePropertyChanged("WorkType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkTypeId {
            get {
                return this.WorkTypeIdField;
            }
            set {
                if ((this.WorkTypeIdField.Equals(value) != true)) {
                    this.WorkTypeIdField = value;
                    this.RaisePropertyChanged("WorkTypeId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlDesignation", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlDesignation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Designation {
            get {
                return this.DesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignationField, value) != true)) {
                    this.DesignationField = value;
                    this.RaisePropertyChanged("Designation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlEmployeeLoginView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlEmployeeLoginView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlEmployeeView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlEmployeeView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DesignationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZDesignationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZDOBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZDOJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZEndDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DesignationId {
            get {
                return this.DesignationIdField;
            }
            set {
                if ((this.DesignationIdField.Equals(value) != true)) {
                    this.DesignationIdField = value;
                    this.RaisePropertyChanged("DesignationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeCode {
            get {
                return this.EmployeeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeCodeField, value) != true)) {
                    this.EmployeeCodeField = value;
                    this.RaisePropertyChanged("EmployeeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                if ((this.UpdateDateField.Equals(value) != true)) {
                    this.UpdateDateField = value;
                    this.RaisePropertyChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZDesignation {
            get {
                return this.ZZDesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZDesignationField, value) != true)) {
                    this.ZZDesignationField = value;
                    this.RaisePropertyChanged("ZZDesignation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZDOB {
            get {
                return this.ZZDOBField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZDOBField, value) != true)) {
                    this.ZZDOBField = value;
                    this.RaisePropertyChanged("ZZDOB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZDOJ {
            get {
                return this.ZZDOJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZDOJField, value) != true)) {
                    this.ZZDOJField = value;
                    this.RaisePropertyChanged("ZZDOJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZZEndDate {
            get {
                return this.ZZEndDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZEndDateField, value) != true)) {
                    this.ZZEndDateField = value;
                    this.RaisePropertyChanged("ZZEndDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlProject", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlProject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectId {
            get {
                return this.ProjectIdField;
            }
            set {
                if ((this.ProjectIdField.Equals(value) != true)) {
                    this.ProjectIdField = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlProperty", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PropertyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PropertyIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Property {
            get {
                return this.PropertyField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyField, value) != true)) {
                    this.PropertyField = value;
                    this.RaisePropertyChanged("Property");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PropertyId {
            get {
                return this.PropertyIdField;
            }
            set {
                if ((this.PropertyIdField.Equals(value) != true)) {
                    this.PropertyIdField = value;
                    this.RaisePropertyChanged("PropertyId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlrptDailyWorkEntryDetail", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlrptDailyWorkEntryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MenuNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinutsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PropertyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TabNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get {
                return this.ClientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNameField, value) != true)) {
                    this.ClientNameField = value;
                    this.RaisePropertyChanged("ClientName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromTime {
            get {
                return this.FromTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.FromTimeField, value) != true)) {
                    this.FromTimeField = value;
                    this.RaisePropertyChanged("FromTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Hours {
            get {
                return this.HoursField;
            }
            set {
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenuName {
            get {
                return this.MenuNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MenuNameField, value) != true)) {
                    this.MenuNameField = value;
                    this.RaisePropertyChanged("MenuName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Minuts {
            get {
                return this.MinutsField;
            }
            set {
                if ((this.MinutsField.Equals(value) != true)) {
                    this.MinutsField = value;
                    this.RaisePropertyChanged("Minuts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PropertyId {
            get {
                return this.PropertyIdField;
            }
            set {
                if ((this.PropertyIdField.Equals(value) != true)) {
                    this.PropertyIdField = value;
                    this.RaisePropertyChanged("PropertyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TabName {
            get {
                return this.TabNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TabNameField, value) != true)) {
                    this.TabNameField = value;
                    this.RaisePropertyChanged("TabName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalTime {
            get {
                return this.TotalTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalTimeField, value) != true)) {
                    this.TotalTimeField = value;
                    this.RaisePropertyChanged("TotalTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToTime {
            get {
                return this.ToTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ToTimeField, value) != true)) {
                    this.ToTimeField = value;
                    this.RaisePropertyChanged("ToTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkType {
            get {
                return this.WorkTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkTypeField, value) != true)) {
                    this.WorkTypeField = value;
                    this.RaisePropertyChanged("WorkType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlrptDailyWorkEntryEmployeeWise", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlrptDailyWorkEntryEmployeeWise : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DailyWorkEntryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinutsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DailyWorkEntryId {
            get {
                return this.DailyWorkEntryIdField;
            }
            set {
                if ((this.DailyWorkEntryIdField.Equals(value) != true)) {
                    this.DailyWorkEntryIdField = value;
                    this.RaisePropertyChanged("DailyWorkEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Day {
            get {
                return this.DayField;
            }
            set {
                if ((object.ReferenceEquals(this.DayField, value) != true)) {
                    this.DayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Hours {
            get {
                return this.HoursField;
            }
            set {
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InStartTime {
            get {
                return this.InStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.InStartTimeField, value) != true)) {
                    this.InStartTimeField = value;
                    this.RaisePropertyChanged("InStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Minuts {
            get {
                return this.MinutsField;
            }
            set {
                if ((this.MinutsField.Equals(value) != true)) {
                    this.MinutsField = value;
                    this.RaisePropertyChanged("Minuts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutEndTime {
            get {
                return this.OutEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.OutEndTimeField, value) != true)) {
                    this.OutEndTimeField = value;
                    this.RaisePropertyChanged("OutEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalTime {
            get {
                return this.TotalTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalTimeField, value) != true)) {
                    this.TotalTimeField = value;
                    this.RaisePropertyChanged("TotalTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="dbmlStatus", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class dbmlStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                if ((this.StatusIdField.Equals(value) != true)) {
                    this.StatusIdField = value;
                    this.RaisePropertyChanged("StatusId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlAttendanceRegisterView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlAttendanceRegisterView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlAttendanceRegisterView> objdbmlAttendanceRegisterViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlAttendanceRegisterView> objdbmlAttendanceRegisterView {
            get {
                return this.objdbmlAttendanceRegisterViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlAttendanceRegisterViewField, value) != true)) {
                    this.objdbmlAttendanceRegisterViewField = value;
                    this.RaisePropertyChanged("objdbmlAttendanceRegisterView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlClient", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlClient : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlClient> objdbmlClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlClient> objdbmlClient {
            get {
                return this.objdbmlClientField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlClientField, value) != true)) {
                    this.objdbmlClientField = value;
                    this.RaisePropertyChanged("objdbmlClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDailyThumbEntryCountCheck", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDailyThumbEntryCountCheck : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CountCheckField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountCheck {
            get {
                return this.CountCheckField;
            }
            set {
                if ((this.CountCheckField.Equals(value) != true)) {
                    this.CountCheckField = value;
                    this.RaisePropertyChanged("CountCheck");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDailyThumbEntryView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDailyThumbEntryView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyThumbEntryView> objdbmlDailyThumbEntryViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyThumbEntryView> objdbmlDailyThumbEntryView {
            get {
                return this.objdbmlDailyThumbEntryViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyThumbEntryViewField, value) != true)) {
                    this.objdbmlDailyThumbEntryViewField = value;
                    this.RaisePropertyChanged("objdbmlDailyThumbEntryView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDailyWorkEntry", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDailyWorkEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry {
            get {
                return this.objdbmlDailyWorkEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyWorkEntryField, value) != true)) {
                    this.objdbmlDailyWorkEntryField = value;
                    this.RaisePropertyChanged("objdbmlDailyWorkEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDailyWorkEntryDetail", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDailyWorkEntryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail {
            get {
                return this.objdbmlDailyWorkEntryDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyWorkEntryDetailField, value) != true)) {
                    this.objdbmlDailyWorkEntryDetailField = value;
                    this.RaisePropertyChanged("objdbmlDailyWorkEntryDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDailyWorkEntryDetailView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDailyWorkEntryDetailView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailView {
            get {
                return this.objdbmlDailyWorkEntryDetailViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyWorkEntryDetailViewField, value) != true)) {
                    this.objdbmlDailyWorkEntryDetailViewField = value;
                    this.RaisePropertyChanged("objdbmlDailyWorkEntryDetailView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlDesignation", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlDesignation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDesignation> objdbmlDesignationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDesignation> objdbmlDesignation {
            get {
                return this.objdbmlDesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDesignationField, value) != true)) {
                    this.objdbmlDesignationField = value;
                    this.RaisePropertyChanged("objdbmlDesignation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlEmployee", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlEmployee : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView> objdbmlEmployeeViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView> objdbmlEmployeeView {
            get {
                return this.objdbmlEmployeeViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlEmployeeViewField, value) != true)) {
                    this.objdbmlEmployeeViewField = value;
                    this.RaisePropertyChanged("objdbmlEmployeeView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlEmployeeView", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlEmployeeView : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeLoginView> objdbmlEmployeeLoginViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry {
            get {
                return this.objdbmlDailyWorkEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyWorkEntryField, value) != true)) {
                    this.objdbmlDailyWorkEntryField = value;
                    this.RaisePropertyChanged("objdbmlDailyWorkEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetailView> objdbmlDailyWorkEntryDetailView {
            get {
                return this.objdbmlDailyWorkEntryDetailViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlDailyWorkEntryDetailViewField, value) != true)) {
                    this.objdbmlDailyWorkEntryDetailViewField = value;
                    this.RaisePropertyChanged("objdbmlDailyWorkEntryDetailView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeLoginView> objdbmlEmployeeLoginView {
            get {
                return this.objdbmlEmployeeLoginViewField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlEmployeeLoginViewField, value) != true)) {
                    this.objdbmlEmployeeLoginViewField = value;
                    this.RaisePropertyChanged("objdbmlEmployeeLoginView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlProject", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlProject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlProject> objdbmlProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlProject> objdbmlProject {
            get {
                return this.objdbmlProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlProjectField, value) != true)) {
                    this.objdbmlProjectField = value;
                    this.RaisePropertyChanged("objdbmlProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlProperty", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlProperty> objdbmlPropertyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlProperty> objdbmlProperty {
            get {
                return this.objdbmlPropertyField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlPropertyField, value) != true)) {
                    this.objdbmlPropertyField = value;
                    this.RaisePropertyChanged("objdbmlProperty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlrptDailyWorkEntryDetail", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlrptDailyWorkEntryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlrptDailyWorkEntryDetail> objdbmlrptDailyWorkEntryDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlrptDailyWorkEntryDetail> objdbmlrptDailyWorkEntryDetail {
            get {
                return this.objdbmlrptDailyWorkEntryDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlrptDailyWorkEntryDetailField, value) != true)) {
                    this.objdbmlrptDailyWorkEntryDetailField = value;
                    this.RaisePropertyChanged("objdbmlrptDailyWorkEntryDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlrptDailyWorkEntryEmployeeWise", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlrptDailyWorkEntryEmployeeWise : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlrptDailyWorkEntryEmployeeWise> objdbmlrptDailyWorkEntryEmployeeWiseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlrptDailyWorkEntryEmployeeWise> objdbmlrptDailyWorkEntryEmployeeWise {
            get {
                return this.objdbmlrptDailyWorkEntryEmployeeWiseField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlrptDailyWorkEntryEmployeeWiseField, value) != true)) {
                    this.objdbmlrptDailyWorkEntryEmployeeWiseField = value;
                    this.RaisePropertyChanged("objdbmlrptDailyWorkEntryEmployeeWise");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="returndbmlStatus", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class returndbmlStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MVCRenneRa.DailyWorkEntryServiceReference.dbmlStatus objdbmlStatus {
            get {
                return this.objdbmlStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.objdbmlStatusField, value) != true)) {
                    this.objdbmlStatusField = value;
                    this.RaisePropertyChanged("objdbmlStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityInfo", Namespace="http://schemas.datacontract.org/2004/07/WcfDailyWorkEntry")]
    [System.SerializableAttribute()]
    public class SecurityInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DBPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserDBNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebserverField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseName {
            get {
                return this.DatabaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseNameField, value) != true)) {
                    this.DatabaseNameField = value;
                    this.RaisePropertyChanged("DatabaseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseServer {
            get {
                return this.DatabaseServerField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseServerField, value) != true)) {
                    this.DatabaseServerField = value;
                    this.RaisePropertyChanged("DatabaseServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DBPassword {
            get {
                return this.DBPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.DBPasswordField, value) != true)) {
                    this.DBPasswordField = value;
                    this.RaisePropertyChanged("DBPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDBName {
            get {
                return this.UserDBNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserDBNameField, value) != true)) {
                    this.UserDBNameField = value;
                    this.RaisePropertyChanged("UserDBName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Webserver {
            get {
                return this.WebserverField;
            }
            set {
                if ((object.ReferenceEquals(this.WebserverField, value) != true)) {
                    this.WebserverField = value;
                    this.RaisePropertyChanged("Webserver");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DailyWorkEntryServiceReference.IDailyWorkEntryService")]
    public interface IDailyWorkEntryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DoWork", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DoWork", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DoWorkResponse")]
        System.Threading.Tasks.Task DoWorkAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/GetServerDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/GetServerDateResponse")]
        System.DateTime GetServerDate(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/GetServerDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/GetServerDateResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetServerDateAsync(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/CheckUserPassword", ReplyAction="http://tempuri.org/IDailyWorkEntryService/CheckUserPasswordResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee CheckUserPassword(int intUserId, string strPassword, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo SecuInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/CheckUserPassword", ReplyAction="http://tempuri.org/IDailyWorkEntryService/CheckUserPasswordResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> CheckUserPasswordAsync(int intUserId, string strPassword, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo SecuInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/UserEditPassword", ReplyAction="http://tempuri.org/IDailyWorkEntryService/UserEditPasswordResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee UserEditPassword(int intUserId, string strNewPassword, int intUpdateId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo SecuInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/UserEditPassword", ReplyAction="http://tempuri.org/IDailyWorkEntryService/UserEditPasswordResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> UserEditPasswordAsync(int intUserId, string strNewPassword, int intUpdateId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo SecuInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByEmpId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByEmpIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployeeView EmployeeGetByEmpId(string strEmpId, string strPwd, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByEmpId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByEmpIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployeeView> EmployeeGetByEmpIdAsync(string strEmpId, string strPwd, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/ClientGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/ClientGetAllResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlClient ClientGetAll(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/ClientGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/ClientGetAllResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlClient> ClientGetAllAsync(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/ProjectGetByClientId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/ProjectGetByClientIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProject ProjectGetByClientId(int intClientId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/ProjectGetByClientId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/ProjectGetByClientIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProject> ProjectGetByClientIdAsync(int intClientId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyType", ReplyAction="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProperty PropertyGetByPropertyType(string strPropertyType, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyType", ReplyAction="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProperty> PropertyGetByPropertyTypeAsync(string strPropertyType, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProperty PropertyGetByPropertyTypeId(int PropertyTypeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/PropertyGetByPropertyTypeIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlProperty> PropertyGetByPropertyTypeIdAsync(int PropertyTypeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetAllResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeGetAll(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetAllResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeGetAllAsync(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeSearch", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeSearchResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeSearch(string EmployeeName, string EmployeeCode, int ActiveStatus, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeSearch", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeSearchResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeSearchAsync(string EmployeeName, string EmployeeCode, int ActiveStatus, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByActiveStatus", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByActiveStatusResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeGetByActiveStatus(bool blnStatus, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByActiveStatus", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetByActiveStatusResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeGetByActiveStatusAsync(bool blnStatus, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeInsertResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeInsert(MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView objdbmlEmployeeView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeInsertResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeInsertAsync(MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView objdbmlEmployeeView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeUpdateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeUpdate(MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView objdbmlEmployeeView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeUpdateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeUpdateAsync(MVCRenneRa.DailyWorkEntryServiceReference.dbmlEmployeeView objdbmlEmployeeView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeDeleteResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeDelete(int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeDeleteResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeDeleteAsync(int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DesignationGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DesignationGetAllResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDesignation DesignationGetAll(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DesignationGetAll", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DesignationGetAllResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDesignation> DesignationGetAllAsync(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetTodayBirthEmployee", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetTodayBirthEmployeeResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee EmployeeGetTodayBirthEmployee(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/EmployeeGetTodayBirthEmployee", ReplyAction="http://tempuri.org/IDailyWorkEntryService/EmployeeGetTodayBirthEmployeeResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployee> EmployeeGetTodayBirthEmployeeAsync(MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryInsertResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntry DailyWorkEntryInsert(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryInsertResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntry> DailyWorkEntryInsertAsync(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailInsertResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailInsert(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailInsertResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailInsertAsync(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEditResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEdit(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEditResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailEditAsync(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntryDetail> objdbmlDailyWorkEntryDetail, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByCurrentDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByCurrentDateEmployeeIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployeeView DailyWorkEntryGetByCurrentDateEmployeeId(int intEmployeeId, string dtCurrentDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByCurrentDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByCurrentDateEmployeeIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlEmployeeView> DailyWorkEntryGetByCurrentDateEmployeeIdAsync(int intEmployeeId, string dtCurrentDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEndTimeEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEndTimeEditResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView DailyWorkEntryDetailEndTimeEdit(int intDailyWorkEntryDetail, System.Nullable<System.DateTime> EndTime, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEndTimeEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailEndTimeEditResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetailView> DailyWorkEntryDetailEndTimeEditAsync(int intDailyWorkEntryDetail, System.Nullable<System.DateTime> EndTime, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailGetByDailyWorkEntryDetailId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailGetByDailyWorkEntryDetailIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetail DailyWorkEntryDetailGetByDailyWorkEntryDetailId(int intDailyWorkEntryDetailId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailGetByDailyWorkEntryDetailId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailGetByDailyWorkEntryDetailIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntryDetail> DailyWorkEntryDetailGetByDailyWorkEntryDetailIdAsync(int intDailyWorkEntryDetailId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailDeleteById", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailDeleteByIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlStatus DailyWorkEntryDetailDeleteById(int intDailyWorkEntryDetailId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailDeleteById", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailDeleteByIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlStatus> DailyWorkEntryDetailDeleteByIdAsync(int intDailyWorkEntryDetailId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryEditResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntry DailyWorkEntryEdit(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryEdit", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryEditResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyWorkEntry> DailyWorkEntryEditAsync(System.Collections.ObjectModel.ObservableCollection<MVCRenneRa.DailyWorkEntryServiceReference.dbmlDailyWorkEntry> objdbmlDailyWorkEntry, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDeleteResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlStatus DailyWorkEntryDelete(int intDailyWorkEntryId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDeleteResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlStatus> DailyWorkEntryDeleteAsync(int intDailyWorkEntryId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByEmployeeIdInTime", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByEmployeeIdInTimeResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryGetByEmployeeIdInTime(int EmployeeId, System.DateTime InDateTime, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByEmployeeIdInTime", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryGetByEmployeeIdInTimeResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryEmployeeWise> DailyWorkEntryGetByEmployeeIdInTimeAsync(int EmployeeId, System.DateTime InDateTime, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailReport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailReportResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryDetail DailyWorkEntryDetailReport(int EmployeeId, System.DateTime FromDate, System.DateTime ToDate, string WorkType, string ClientId, string ProjectId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailReport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryDetailReportResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryDetail> DailyWorkEntryDetailReportAsync(int EmployeeId, System.DateTime FromDate, System.DateTime ToDate, string WorkType, string ClientId, string ProjectId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryOfficeTimeEmployeeWiseReport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryOfficeTimeEmployeeWiseReportResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryEmployeeWise DailyWorkEntryOfficeTimeEmployeeWiseReport(int EmployeeId, string FromDate, string ToDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryOfficeTimeEmployeeWiseReport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyWorkEntryOfficeTimeEmployeeWiseReportResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlrptDailyWorkEntryEmployeeWise> DailyWorkEntryOfficeTimeEmployeeWiseReportAsync(int EmployeeId, string FromDate, string ToDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryCountCheckGetByEntryDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryCountCheckGetByEntryDateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryCountCheck DailyThumbEntryCountCheckGetByEntryDate(string EntryDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryCountCheckGetByEntryDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryCountCheckGetByEntryDateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryCountCheck> DailyThumbEntryCountCheckGetByEntryDateAsync(string EntryDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryImport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryImportResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView DailyThumbEntryImport(string ImportDate, string strGenerate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryImport", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryImportResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView> DailyThumbEntryImportAsync(string ImportDate, string strGenerate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDate(string EntryDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView> DailyThumbEntryGetByEntryDateAsync(string EntryDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateEmployeeIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView DailyThumbEntryGetByEntryDateEmployeeId(string EntryDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByEntryDateEmployeeIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView> DailyThumbEntryGetByEntryDateEmployeeIdAsync(string EntryDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId(string FromEntryDate, string ToEntryDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView> DailyThumbEntryGetByFromEntryDateToEntryDateEmployeeIdAsync(string FromEntryDate, string ToEntryDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryInTimeOutTimeUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryInTimeOutTimeUpdateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView DailyThumbEntryInTimeOutTimeUpdate(int DailyThumbEntryId, string EntryDate, string InTime, string OutTime, int OutPersonalMinutes, string Remark, int EmployeeId, int AttendanceTypePropId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryInTimeOutTimeUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/DailyThumbEntryInTimeOutTimeUpdateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlDailyThumbEntryView> DailyThumbEntryInTimeOutTimeUpdateAsync(int DailyThumbEntryId, string EntryDate, string InTime, string OutTime, int OutPersonalMinutes, string Remark, int EmployeeId, int AttendanceTypePropId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView AttendanceRegisterGetByMonth(string MonthDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView> AttendanceRegisterGetByMonthAsync(string MonthDate, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthEmployeeIdResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView AttendanceRegisterGetByMonthEmployeeId(string MonthDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthEmployeeId", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGetByMonthEmployeeIdResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView> AttendanceRegisterGetByMonthEmployeeIdAsync(string MonthDate, int EmployeeId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterUpdateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView AttendanceRegisterUpdate(MVCRenneRa.DailyWorkEntryServiceReference.dbmlAttendanceRegisterView objdbmlAttendanceRegisterView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterUpdateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView> AttendanceRegisterUpdateAsync(MVCRenneRa.DailyWorkEntryServiceReference.dbmlAttendanceRegisterView objdbmlAttendanceRegisterView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateOpeningLeavesByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateOpeningLeavesByMonthResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView AttendanceRegisterGenerateOpeningLeavesByMonth(int Year, int Month, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateOpeningLeavesByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateOpeningLeavesByMonthResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView> AttendanceRegisterGenerateOpeningLeavesByMonthAsync(int Year, int Month, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateBalanceLeavesByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateBalanceLeavesByMonthResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView AttendanceRegisterGenerateBalanceLeavesByMonth(int Year, int Month, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateBalanceLeavesByMonth", ReplyAction="http://tempuri.org/IDailyWorkEntryService/AttendanceRegisterGenerateBalanceLeavesByMonthResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlAttendanceRegisterView> AttendanceRegisterGenerateBalanceLeavesByMonthAsync(int Year, int Month, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayGetByYear", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayGetByYearResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday HolidayGetByYear(int intYear, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayGetByYear", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayGetByYearResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday> HolidayGetByYearAsync(int intYear, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayInsertResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday HolidayInsert(MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView objdbmlHolidayView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayInsert", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayInsertResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday> HolidayInsertAsync(MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView objdbmlHolidayView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayUpdateResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday HolidayUpdate(MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView objdbmlHolidayView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayUpdate", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayUpdateResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday> HolidayUpdateAsync(MVCRenneRa.DailyWorkEntryServiceReference.dbmlHolidayView objdbmlHolidayView, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayDeleteResponse")]
        MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday HolidayDelete(int HolidayId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDailyWorkEntryService/HolidayDelete", ReplyAction="http://tempuri.org/IDailyWorkEntryService/HolidayDeleteResponse")]
        System.Threading.Tasks.Task<MVCRenneRa.DailyWorkEntryServiceReference.returndbmlHoliday> HolidayDeleteAsync(int HolidayId, MVCRenneRa.DailyWorkEntryServiceReference.SecurityInfo secuinfo);
            }
}
