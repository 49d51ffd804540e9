using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Globalization;

namespace CALVITOR.CP.Controls
{
	/// <summary>
	/// Follow steps 1a or 1b and then 2 to use this custom control in a XAML file.
	///
	/// Step 1a) Using this custom control in a XAML file that exists in the current project.
	/// Add this XmlNamespace attribute to the root element of the markup file where it is 
	/// to be used:
	///
	///     xmlns:MyNamespace="clr-namespace:CALVITOR.CP.Controls"
	///
	///
	/// Step 1b) Using this custom control in a XAML file that exists in a different project.
	/// Add this XmlNamespace attribute to the root element of the markup file where it is 
	/// to be used:
	///
	///     xmlns:MyNamespace="clr-namespace:CALVITOR.CP.Controls;assembly=CALVITOR.CP.Controls"
	///
	/// You will also need to add a project reference from the project where the XAML file lives
	/// to this project and Rebuild to avoid compilation errors:
	///
	///     Right click on the target project in the Solution Explorer and
	///     "Add Reference"->"Projects"->[Browse to and select this project]
	///
	///
	/// Step 2)
	/// Go ahead and use your control in the XAML file.
	///
	///     <MyNamespace:CALVITORCalendar/>
	///
	/// </summary>
	public partial class CALVITORCalendar : Control
	{
        public ObservableCollection<Day> Days { get; set; }
        public ObservableCollection<string> DayNames { get; set; }
        public event EventHandler<DayChangedEventArgs> DayChanged,
            DayClicked,
            DayDoubleClicked;
        
        public static readonly DependencyProperty CurrentDateProperty =
            DependencyProperty.Register(
                "CurrentDate",
                typeof(DateTime),
                typeof(CALVITORCalendar));
        public DateTime CurrentDate
        {
            get => (DateTime)GetValue(CurrentDateProperty);
            set => SetValue(CurrentDateProperty, value);
        }
        
        public static readonly DependencyProperty OnlyNumberViewProperty =
            DependencyProperty.Register(
                "OnlyNumberView",
                typeof(bool),
                typeof(CALVITORCalendar));
        public bool OnlyNumberView
        {
            get => (bool)GetValue(OnlyNumberViewProperty);
            set => SetValue(OnlyNumberViewProperty, value);
        }

        public static readonly DependencyProperty DayNameStringFormatProperty =
            DependencyProperty.Register(
                "DayNameStringFormat",
                typeof(string),
                typeof(CALVITORCalendar));
        /// <summary>
        /// Sets the day name format to be used with date.ToString method.
        /// Use https://docs.microsoft.com/en-us/dotnet/standard/base-types/custom-date-and-time-format-strings
        /// </summary>
        public string DayNameStringFormat
        {
            get
            {
                var result = (string)GetValue(DayNameStringFormatProperty);
                return !string.IsNullOrEmpty(result) ? result : "dddd";
            }
            set => SetValue(DayNameStringFormatProperty, value);
        }

        static CALVITORCalendar()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CALVITORCalendar), new FrameworkPropertyMetadata(typeof(CALVITORCalendar)));
		}

        public CALVITORCalendar()
        {
            this.InitializeComponent();
            this.DataContext = this;

            CurrentDate = DateTime.Today;
            DayNames = new ObservableCollection<string>();
            Days = new ObservableCollection<Day>();
            BuildCalendar(DateTime.Today, new List<Day>());
        }

        /// <summary>
        /// Fills the six-week day grid and the day names for the month of the given date.
        /// </summary>
        /// <param name="targetDate">Any date within the month to show.</param>
        /// <param name="days">Days whose notes are added to the matching days of the grid.</param>
        public void BuildCalendar(DateTime targetDate, List<Day> days)
        {
            Days.Clear();
            DayNames.Clear();

            DateTime first = new DateTime(targetDate.Year, targetDate.Month, 1);

            DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            int calendarWeek = ConvertDayOfWeekToInt(first.DayOfWeek) -
                               ConvertDayOfWeekToInt(firstDayOfWeek);
            if (calendarWeek < 0)
            {
                calendarWeek += 7;
            }
            first = first.AddDays(-calendarWeek);

            for (int i = 1; i <= 42; i++)
            {
                var thisLoopedDay = new Day
                {
                    Date = first,
                    Enabled = true,
                    IsTargetMonth = targetDate.Month == first.Month
                };
                thisLoopedDay.PropertyChanged += Day_Changed;
                thisLoopedDay.IsToday = (first == DateTime.Today);
                thisLoopedDay.Notes = "";
                foreach (Day day in days.FindAll(x => x.Date.Date == thisLoopedDay.Date.Date))
                {
                    thisLoopedDay.Notes += day.Notes + "\n";
                }

                if (i <= 7)
                {
                    DayNames.Add(thisLoopedDay.Date.ToString(DayNameStringFormat).ToUpper());
                }
                Days.Add(thisLoopedDay);

                first = first.AddDays(1);
            }
        }
        /// <summary>
        /// Converts the numerical day of the week to an integer.
        /// </summary>
        /// <param name="dayOfweek">The day of the week as enumerated in the DayOfWeek enum.</param>
        public int ConvertDayOfWeekToInt(DayOfWeek dayOfweek)
        {
            return Convert.ToInt32(dayOfweek.ToString("D"));
        }
        private void OnMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!IsMouseOver) return;
        }

        private void Day_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Day.Notes) || DayChanged == null) return;
            DayChanged(this, new DayChangedEventArgs(sender as Day));
        }
        private void Day_Click(object sender, RoutedEventArgs e)
        {
            Day day = ((sender as Button).DataContext as Day);
            if (DayClicked == null) return;
            DayClicked(sender, new DayChangedEventArgs(day));
        }
        private void Day_DoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Day day = ((sender as Button).DataContext as Day);
            if (DayDoubleClicked == null) return;
            DayDoubleClicked(sender, new DayChangedEventArgs(day));
        }
    }

    public class Day : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged implementtion
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        private bool isSelected,
                     isToday,
                     isTargetMonth,
                     enabled;
        public bool IsSelected
        {
            get{ return isSelected; }
            set
            {
                isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }
        public bool IsToday
        {
            get { return isToday; }
            set
            {
                isToday = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsToday)));
            }
        }
        public bool IsTargetMonth
        {
            get { return isTargetMonth; }
            set
            {
                isTargetMonth = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsTargetMonth)));
            }
        }
        public bool Enabled {
            get { return enabled; }
            set
            {
                enabled = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Enabled)));
            }
        }

        private string notes;
        public string Notes
        {
            get { return notes; }
            set
            {
                notes = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Notes)));
            }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Date)));
            }
        }

        private DependencyObject infoDetails;
        public DependencyObject UC_Details
        {
            get => infoDetails;
            set
            {
                infoDetails = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UC_Details)));
            }
        }
    }

    public class DayChangedEventArgs : EventArgs
    {
        public Day Day { get; private set; }

        public DayChangedEventArgs(Day day)
        {
            Day = day;
        }
    }
}
