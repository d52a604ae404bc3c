/*
 * Holds one mutable set of options: a phone format, a phone filter, a URL filter, login
 * credentials, a save-only-with-phone flag and three min/max interval pairs, each a plain property
 * over a private field. The constructor assigns every field, so a new instance starts from these
 * defaults. Three of the string defaults are the return values of Module1.SERT calls, each given a
 * literal and an integer. Properties do no validation and raise no events, so readers get exactly
 * what was last assigned.
 */
using System.Diagnostics;
using System.Runtime.Versioning;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Defaults live here rather than in field initializers, and no other code in this class
        /// sets them, so editing these lines changes what every new instance starts with.
        /// </summary>
        public AppSettings()
        {
            // The stored format is whatever Module1.SERT returns for this literal and integer; the
            // class keeps only that result, so the literal and number must stay paired.
            PhoneFormat = Module1.SERT("︶︑\ufe1b︖\ufe1e﹟﹗﹔﹆﹎﹖", 826474111);
            // Even the empty literal goes through Module1.SERT, so the stored filter is that
            // call's return value, not necessarily an empty string.
            FilterPhoneInitial = Module1.SERT("", 1658640407);
            // Credentials start as empty strings rather than null, so string operations on them
            // work before anything is assigned.
            Username = "";
            Password = "";
            IsSaveOnlyHasPhone = false;
            // Each of the three pairs defaults to 1 and 5. Nothing here requires Min to stay at or
            // below Max, so a pair set to 6 and 2 is stored unchanged, and any check must happen
            // where the pair is read.
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            // All URL filters are held in one string, not a list; its default is Module1.SERT's
            // result for this long literal and its own integer.
            FilterUrls = Module1.SERT("︬︯︠﹣︣︿﹠︩︬︹︬﹣︨︣︹︱︮︿︤︹︨︢﹣︮︢︠︱︩︢︸︨︯︡︮︡︤︮︦﹣︨︣︹︱︫︬︨︮︯︢︢︦﹣︨︣︹︱︫︪︮﹠︬︽︤﹣︨︵︽︨︬︢︣﹣︮︢︠︱︪︪︨︢︢︡﹠︬︬︣︡︴︹︤︮︾﹣︮︢︠︱︪︪︨︬︩︢︢︡︾︨︿︻︨︤︮︾﹣︮︢︠︱︪︪︨︢︢︡︾︴︩︬︣︤︮︹︤︢︣﹣︮︢︠︱︪︪︨︢︢︡︸︾︨︿︮︢︣︹︨︣︹﹣︮︢︠︱︪︾︹︬︹︤︮﹣︮︢︠︱︪︩︠︤﹣︮︢︠︱︹︤︦︹︢︦﹣︮︢︠︱︹︿︬︪︮︦︤︣﹣\ufe04︩︨︣︢︣︹︺︢︿︦﹠︾︹﹣︮︢︠︱︺︷︿︦︹﹣︮︢︠", 521338445);
        }

        /// <summary>
        /// Every backing field is marked DebuggerBrowsable(Never), the password field included, so
        /// debugger windows list only the public properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string phoneFormat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterPhoneInitial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string username;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string password;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSaveOnlyHasPhone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalListMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalNextPageMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int intervalDetailMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterUrls;

        /// <summary>
        /// Each property only reads or writes its field, with no trimming or checks, so null or
        /// out-of-range values from callers are kept as given.
        /// </summary>
        public string PhoneFormat
        {
            get
            {
                return this.phoneFormat;
            }
            set
            {
                this.phoneFormat = value;
            }
        }

        public string FilterPhoneInitial
        {
            get
            {
                return this.filterPhoneInitial;
            }
            set
            {
                this.filterPhoneInitial = value;
            }
        }

        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }

        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }

        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return this.isSaveOnlyHasPhone;
            }
            set
            {
                this.isSaveOnlyHasPhone = value;
            }
        }

        public int IntervalListMin
        {
            get
            {
                return this.intervalListMin;
            }
            set
            {
                this.intervalListMin = value;
            }
        }

        public int IntervalListMax
        {
            get
            {
                return this.intervalListMax;
            }
            set
            {
                this.intervalListMax = value;
            }
        }

        public int IntervalNextPageMin
        {
            get
            {
                return this.intervalNextPageMin;
            }
            set
            {
                this.intervalNextPageMin = value;
            }
        }

        public int IntervalNextPageMax
        {
            get
            {
                return this.intervalNextPageMax;
            }
            set
            {
                this.intervalNextPageMax = value;
            }
        }

        public int IntervalDetailMin
        {
            get
            {
                return this.intervalDetailMin;
            }
            set
            {
                this.intervalDetailMin = value;
            }
        }

        public int IntervalDetailMax
        {
            get
            {
                return this.intervalDetailMax;
            }
            set
            {
                this.intervalDetailMax = value;
            }
        }

        public string FilterUrls
        {
            get
            {
                return this.filterUrls;
            }
            set
            {
                this.filterUrls = value;
            }
        }
    }
}
