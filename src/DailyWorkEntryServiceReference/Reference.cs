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
}
