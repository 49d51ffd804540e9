/*
 * Holds one entry of the multi-select list, a title plus a selection flag. Each setter stores the
 * value and then raises PropertyChanged with that property's name, so bindings on the node pick up
 * the change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace CALVITOR.CP.Controls.UserControls
{
    public class ComboBoxNode : INotifyPropertyChanged
    {
        private string _title;
        private bool _isSelected;

        public ComboBoxNode(string title)
        {
            this.Title = title;
        }

        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
                NotifyPropertyChanged("Title");
            }
        }

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                this._isSelected = value;
                NotifyPropertyChanged("IsSelected");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event even when the new value equals the old one. With no subscribers nothing
        /// happens.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
