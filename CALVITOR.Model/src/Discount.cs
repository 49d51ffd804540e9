/*
 * Discount holder with a key and six decimal amounts: limit, suggestion, beacon, value, minimum
 * limit and maximum limit. Every setter raises a change notification that names its property.
 * Order carries six of these and OrderItem carries two. This type performs no checks, so nothing
 * here relates Value to LimitMin, LimitMax or Limit.
 */
using System;
using CALVITOR.CP.Model;

namespace CALVITOR.Model
{
    public class Discount : BaseModel
    {
        private String _Key;
        public String Key
        {
            get { return _Key; }
            set
            {
                _Key = value;
                // Each notification string must equal its property name exactly; if a property is
                // renamed and its string is not, bound views stop updating for it.
                NotifyPropertyChanged("Key");
            }
        }

        private Decimal _Limit;
        public Decimal Limit
        {
            get { return _Limit; }
            set
            {
                _Limit = value;
                NotifyPropertyChanged("Limit");
            }
        }

        private Decimal _Suggestion;
        public Decimal Suggestion
        {
            get { return _Suggestion; }
            set
            {
                _Suggestion = value;
                NotifyPropertyChanged("Suggestion");
            }
        }

        private Decimal _Beacon;
        public Decimal Beacon
        {
            get { return _Beacon; }
            set
            {
                _Beacon = value;
                NotifyPropertyChanged("Beacon");
            }
        }

        private Decimal _Value;
        public Decimal Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                NotifyPropertyChanged("Value");
            }
        }

        private Decimal _LimitMin;
        public Decimal LimitMin
        {
            get { return _LimitMin; }
            set
            {
                _LimitMin = value;
                NotifyPropertyChanged("LimitMin");
            }
        }

        private Decimal _LimitMax;
        public Decimal LimitMax
        {
            get { return _LimitMax; }
            set
            {
                _LimitMax = value;
                NotifyPropertyChanged("LimitMax");
            }
        }
    }

}
