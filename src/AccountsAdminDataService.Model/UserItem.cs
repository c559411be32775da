/*
 * Describes a logged-in user session and renders how long it has been online as a two-unit English
 * phrase. TimeOnline subtracts LoginTime from the current local time and passes the span to
 * GetReadableTimespan. That method picks a format by size and hands it to string.Format with the
 * nested HMSFormatter. HMSFormatter acts as both the format provider and the custom formatter,
 * mapping D, H, M and S to unit words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Druid.Core;

namespace AccountsAdminDataService.Model
{
    public class UserItem : ModelItemBase
    {
        private string _userName;
        private string _companyName;
        private string _client;
        private string _dataVersion;
        private DateTime _lastLoggedIn;
        public string UserName { get { return _userName; } set { _userName = value; } }
        public string CompanyName { get { return _companyName; } set { _companyName = value; } }
        public string Client { get { return _client; } set { _client = value; } }
        public string DataVersion { get { return _dataVersion; } set { _dataVersion = value; } }
        public DateTime LoginTime { get { return _lastLoggedIn; } set { _lastLoggedIn = value; } }
        /// <summary>
        /// This is recomputed from DateTime.Now on each read, so it is never stored and raises no
        /// change notification.
        /// </summary>
        public string TimeOnline
        {
            get
            {
                TimeSpan diff = DateTime.Now.Subtract(LoginTime);
                return GetReadableTimespan(diff);
            }
        }

        public string GetReadableTimespan(TimeSpan ts)
        {
            // The keys are upper bounds in seconds, and placeholders 0 to 3 map to days, hours,
            // minutes and seconds.
            SortedList<long, string> thresholds = new SortedList<long, string>();
            thresholds.Add(60, "{3:S}");
            thresholds.Add(60 * 60, "{2:M}, {3:S}");
            thresholds.Add(24 * 60 * 60, "{1:H}, {2:M}");
            thresholds.Add(long.MaxValue, "{0:D}, {1:H}");
            var found = thresholds.Keys.ToList().BinarySearch((long)ts.TotalSeconds);
            // A miss returns the complement of the insertion point, so Abs(found)-1 gives the
            // first larger key, and an exact hit moves up one bracket. For example, 90 seconds
            // misses with -2, which gives index 1 and "1 Minute, 30 Seconds".
            var index = found < 0 ? Math.Abs(found) - 1 : found + 1;
            return string.Format(new HMSFormatter(), thresholds[thresholds.Keys[index]], ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
        }

        public class HMSFormatter : ICustomFormatter, IFormatProvider
        {
            /// <summary>
            /// The public constructor leaves both unit strings null and is used as the outer
            /// dispatcher. The private constructor builds inner instances that carry the unit
            /// words.
            /// </summary>
            public HMSFormatter() { }
            private string _plural;
            private string _singular;
            private HMSFormatter(string plural, string singular)
            {
                _plural = plural;
                _singular = singular;
            }

            public object GetFormat(Type formatType)
            {
                if (formatType == typeof(ICustomFormatter))
                    return this;
                return null;
            }

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                if (arg != null)
                {
                    switch (format)
                    {
                        case "S":
                            // The inner call has no format specifier, so it lands in the default
                            // case of a formatter that holds the unit words.
                            return string.Format(new HMSFormatter("{0} Seconds", "{0} Second"), "{0}", arg);
                        case "M":
                            return string.Format(new HMSFormatter("{0} Minutes", "{0} Minute"), "{0}", arg);
                        case "H":
                            return string.Format(new HMSFormatter("{0} Hours", "{0} Hour"), "{0}", arg);
                        case "D":
                            return string.Format(new HMSFormatter("{0} Days", "{0} Day"), "{0}", arg);
                        default:
                            // The argument is a boxed int from the TimeSpan parts, and values of 1
                            // or less take the singular word.
                            return string.Format((((int)arg) <= 1 ? _singular : _plural), arg);
                    }
                }
                return string.Format(format, arg);
            }
        }
    }
}
