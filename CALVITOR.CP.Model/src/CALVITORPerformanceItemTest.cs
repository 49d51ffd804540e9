/*
 * Records one timed step. Performance_Test_Id links it to a CALVITORPerformanceTest, and the step
 * carries its own id, an Operation string, a nullable quantity, nullable start and end times, a
 * nullable time difference, a result flag, an error message and two auxiliary strings. Each setter
 * stores its value and then calls NotifyPropertyChanged with the property's name, so values arrive
 * only through assignments made elsewhere.
 */
using System;
namespace CALVITOR.CP.Model
{
    [Serializable]
    public class CALVITORPerformanceItemTest : BaseModel
    {
        #region Constructor
        public CALVITORPerformanceItemTest()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Holds the header's Performance_Test_Id by value; this class does not check that such a
        /// header exists.
        /// </summary>
        private string _Performance_Test_Id;
        public string Performance_Test_Id
        {
            get { return _Performance_Test_Id; }
            set { _Performance_Test_Id = value; NotifyPropertyChanged("Performance_Test_Id"); }
        }
        private string _Performance_Item_Test_Id;
        public string Performance_Item_Test_Id
        {
            get { return _Performance_Item_Test_Id; }
            set { _Performance_Item_Test_Id = value; NotifyPropertyChanged("Performance_Item_Test_Id"); }
        }
        private string _Operation;
        public string Operation
        {
            get { return _Operation; }
            set { _Operation = value; NotifyPropertyChanged("Operation"); }
        }
        /// <summary>
        /// Quantity is nullable, so null can mark a quantity that was never recorded while 0
        /// remains a real value.
        /// </summary>
        private Nullable<decimal> _Quantity;
        public Nullable<decimal> Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; NotifyPropertyChanged("Quantity"); }
        }
        private Nullable<DateTime> _Time_Start;
        public Nullable<DateTime> Time_Start
        {
            get { return _Time_Start; }
            set { _Time_Start = value; NotifyPropertyChanged("Time_Start"); }
        }
        private Nullable<DateTime> _Time_End;
        public Nullable<DateTime> Time_End
        {
            get { return _Time_End; }
            set { _Time_End = value; NotifyPropertyChanged("Time_End"); }
        }
        /// <summary>
        /// Time_Difference is not computed from Time_Start and Time_End here. All three are
        /// assigned independently, so a caller that changes one of the times must also set this
        /// value if they are to agree. This class does not fix a unit for it.
        /// </summary>
        private Nullable<decimal> _Time_Difference;
        public Nullable<decimal> Time_Difference
        {
            get { return _Time_Difference; }
            set { _Time_Difference = value; NotifyPropertyChanged("Time_Difference"); }
        }
        /// <summary>
        /// Result_Flag and Message_Error are free strings; no value of one forces or clears the
        /// other.
        /// </summary>
        private string _Result_Flag;
        public string Result_Flag
        {
            get { return _Result_Flag; }
            set { _Result_Flag = value; NotifyPropertyChanged("Result_Flag"); }
        }
        private string _Message_Error;
        public string Message_Error
        {
            get { return _Message_Error; }
            set { _Message_Error = value; NotifyPropertyChanged("Message_Error"); }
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
