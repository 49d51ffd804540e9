/*
 * Groups per-run values: User_Login and Partner_Id; Device, Device_Register and Environment
 * strings; a nullable Date_Test; Mobile_Id; two auxiliary strings; and an Int64 Surrogatekey. Each
 * setter writes the private field and only then calls the inherited NotifyPropertyChanged with the
 * property's own name, so anything run by that call sees the new value. The class holds no
 * reference to its step records beyond the shared id value.
 */
using System;
namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Header of a performance run; its steps are CALVITORPerformanceItemTest records sharing
    /// Performance_Test_Id.
    /// </summary>
    [Serializable]
    public class CALVITORPerformanceTest : BaseModel
    {
        #region Constructor
        /// <summary>
        /// Creates a header with all strings null, Date_Test null and Surrogatekey 0; no
        /// notification is sent during construction.
        /// </summary>
        public CALVITORPerformanceTest()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Changing this id does not update the value already stored in any
        /// CALVITORPerformanceItemTest, since each step holds its own Performance_Test_Id.
        /// </summary>
        private string _Performance_Test_Id;
        public string Performance_Test_Id
        {
            get { return _Performance_Test_Id; }
            set { _Performance_Test_Id = value; NotifyPropertyChanged("Performance_Test_Id"); }
        }
        private string _User_Login;
        public string User_Login
        {
            get { return _User_Login; }
            set { _User_Login = value; NotifyPropertyChanged("User_Login"); }
        }
        private string _Partner_Id;
        public string Partner_Id
        {
            get { return _Partner_Id; }
            set { _Partner_Id = value; NotifyPropertyChanged("Partner_Id"); }
        }
        private string _Device;
        public string Device
        {
            get { return _Device; }
            set { _Device = value; NotifyPropertyChanged("Device"); }
        }
        private string _Device_Register;
        public string Device_Register
        {
            get { return _Device_Register; }
            set { _Device_Register = value; NotifyPropertyChanged("Device_Register"); }
        }
        private string _Environment;
        public string Environment
        {
            get { return _Environment; }
            set { _Environment = value; NotifyPropertyChanged("Environment"); }
        }
        /// <summary>
        /// Null means no test date was assigned; the class does not stamp the current time.
        /// </summary>
        private Nullable<DateTime> _Date_Test;
        public Nullable<DateTime> Date_Test
        {
            get { return _Date_Test; }
            set { _Date_Test = value; NotifyPropertyChanged("Date_Test"); }
        }
        private string _Mobile_Id;
        public string Mobile_Id
        {
            get { return _Mobile_Id; }
            set { _Mobile_Id = value; NotifyPropertyChanged("Mobile_Id"); }
        }
        private string _Field_Aux_1;
        public string Field_Aux_1
        {
            get { return _Field_Aux_1; }
            set { _Field_Aux_1 = value; NotifyPropertyChanged("Field_Aux_1"); }
        }
        private string _Field_Aux_2;
        public string Field_Aux_2
        {
            get { return _Field_Aux_2; }
            set { _Field_Aux_2 = value; NotifyPropertyChanged("Field_Aux_2"); }
        }
        private Int64 _Surrogatekey;
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set { _Surrogatekey = value; NotifyPropertyChanged("Surrogatekey"); }
        }
        #endregion
    }
}
