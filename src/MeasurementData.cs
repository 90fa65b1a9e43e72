/*
 * Holds one measurement record as six text values and raises a property-change notification
 * whenever any of them is set, even to an unchanged value, so bound views can refresh. Each setter
 * stores the value before notifying.
 */
using System;
using System.Runtime.CompilerServices;

namespace EldaZa.Nobiokun
{
    /// <summary>
    /// 測定データの管理を行うクラス
    /// </summary>
    class MeasurementData : System.ComponentModel.INotifyPropertyChanged
    {
        private string _no;
        private string _userItem1;
        private string _userItem2;
        private string _userItem3;
        private string _height;
        private string _weight;

        /// <summary>
        /// Starts every value as an empty string; chaining to the full constructor runs the
        /// setters, but no handler can be subscribed yet.
        /// </summary>
        public MeasurementData() : this("", "", "", "", "", "")
        {
        }

        /// <summary>
        /// Values are stored unparsed and unchecked, so height and weight may hold any text,
        /// including null.
        /// </summary>
        public MeasurementData(string no, string userItem1, string userItem2, string userItem3, string height, string weight)
        {
            No = no;
            UserItem1 = userItem1;
            UserItem2 = userItem2;
            UserItem3 = userItem3;
            Height = height;
            Weight = weight;
        }
        public string No
        {
            get { return _no; }
            set { _no = value; NotifyPropertyChanged("No"); }
        }
        public string UserItem1
        {
            get { return _userItem1; }
            set { _userItem1 = value; NotifyPropertyChanged("UserItem1"); }
        }
        public string UserItem2
        {
            get { return _userItem2; }
            set { _userItem2 = value; NotifyPropertyChanged("UserItem2"); }
        }

        public string UserItem3
        {
            get { return _userItem3; }
            set { _userItem3 = value; NotifyPropertyChanged("UserItem3"); }
        }
        public string Height
        {
            get { return _height; }
            set { _height = value; NotifyPropertyChanged("Height"); }
        }
        public string Weight
        {
            get { return _weight; }
            set { _weight = value; NotifyPropertyChanged("Weight"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter passes its name explicitly, so the caller-name default is not relied on;
        /// with no subscribers nothing is raised.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String PropertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
        }
    }
}
