/*
 * View model for an unlock prompt: the constructor takes a six-digit key from the current time and
 * derives a secret digit string from it. IsPasswordValid compares the typed Password against that
 * secret. Message drives MessageVisibility.
 */
using CALVITOR.CP.Model;
using System;
using System.Windows;

namespace CALVITOR.CP.Windows.Views.Synchronization
{
    public class ManualSynchronizationAuth_VM : BaseModel
    {
        private string _Key;
        private string _Secret;
        private string _Password;
        private string _Message;


        public ManualSynchronizationAuth_VM()
        {
            string key = DateTime.Now.ToString("HH:mm:ss.ffffff");

            // Message is set before anything reads it, so MessageVisibility's Trim never sees
            // null.
            this.Message = "";
            this.Password = "";
            // The format ends in six fractional-second digits, so the last six characters are all
            // numeric.
            this._Key = key.Substring(key.Length - 6);
            this._Secret = BuildSecret();
        }

        /// <summary>
        /// Emits one digit group per key position, from the key's suffix starting there. For key
        /// "123456", the last step parses "6": 6/3-15 = -13, giving 13, then 3.
        /// </summary>
        private string BuildSecret()
        {
            string secret = "";
            for (var i = 0; i < Key.Length; i++)
            {
                var keySuffix = float.Parse(Key.Substring(i, Key.Length - i));
                var result = keySuffix / 3 - 15;
                // The cast truncates toward zero before the sign is dropped.
                int resultInt = (int)result;
                if (resultInt < 0)
                {
                    resultInt *= -1;
                }

                // Keeps only the last digit of values above 10. A result of exactly 10 stays as
                // "10".
                if (resultInt > 10)
                {
                    var decimalValue = resultInt / 10;
                    var decimalMill = decimalValue * 10;
                    resultInt -= decimalMill;
                }

                secret += resultInt.ToString();
            }

            return secret;
        }

        public bool IsPasswordValid()
        {
            // This is an exact, case-sensitive string comparison.
            return (Password == Secret);
        }

        public string Key
        {
            get
            {
                return _Key;
            }
            private set
            {
                return;
            }
        }
        public string Secret
        {
            get
            {
                return _Secret;
            }
            private set
            {
                return;
            }
        }
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                NotifyPropertyChanged("Password");
            }
        }
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
                NotifyPropertyChanged("Message");
                // This also notifies MessageVisibility, because that property is computed from
                // Message.
                NotifyPropertyChanged("MessageVisibility");
            }
        }
        public Visibility MessageVisibility
        {
            get
            {
                if (Message.Trim().Length > 0)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
            set
            {
                return;
            }
        }


    }
}
