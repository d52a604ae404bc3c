using System.Diagnostics;
using System.Runtime.Versioning;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class AppSettings
    {
        public AppSettings()
        {
            PhoneFormat = Module1.SERT("︶︑\ufe1b︖\ufe1e﹟﹗﹔﹆﹎﹖", 826474111);
            FilterPhoneInitial = Module1.SERT("", 1658640407);
            Username = "";
            Password = "";
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = Module1.SERT("︬︯︠﹣︣︿﹠︩︬︹︬﹣︨︣︹︱︮︿︤︹︨︢﹣︮︢︠︱︩︢︸︨︯︡︮︡︤︮︦﹣︨︣︹︱︫︬︨︮︯︢︢︦﹣︨︣︹︱︫︪︮﹠︬︽︤﹣︨︵︽︨︬︢︣﹣︮︢︠︱︪︪︨︢︢︡﹠︬︬︣︡︴︹︤︮︾﹣︮︢︠︱︪︪︨︬︩︢︢︡︾︨︿︻︨︤︮︾﹣︮︢︠︱︪︪︨︢︢︡︾︴︩︬︣︤︮︹︤︢︣﹣︮︢︠︱︪︪︨︢︢︡︸︾︨︿︮︢︣︹︨︣︹﹣︮︢︠︱︪︾︹︬︹︤︮﹣︮︢︠︱︪︩︠︤﹣︮︢︠︱︹︤︦︹︢︦﹣︮︢︠︱︹︿︬︪︮︦︤︣﹣\ufe04︩︨︣︢︣︹︺︢︿︦﹠︾︹﹣︮︢︠︱︺︷︿︦︹﹣︮︢︠", 521338445);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_11;

        public string PhoneFormat
        {
            get
            {
                return this.privateValue_0;
            }
            set
            {
                this.privateValue_0 = value;
            }
        }

        public string FilterPhoneInitial
        {
            get
            {
                return this.privateValue_1;
            }
            set
            {
                this.privateValue_1 = value;
            }
        }

        public string Username
        {
            get
            {
                return this.privateValue_2;
            }
            set
            {
                this.privateValue_2 = value;
            }
        }

        public string Password
        {
            get
            {
                return this.privateValue_3;
            }
            set
            {
                this.privateValue_3 = value;
            }
        }

        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return this.privateValue_4;
            }
            set
            {
                this.privateValue_4 = value;
            }
        }

        public int IntervalListMin
        {
            get
            {
                return this.privateValue_5;
            }
            set
            {
                this.privateValue_5 = value;
            }
        }

        public int IntervalListMax
        {
            get
            {
                return this.privateValue_6;
            }
            set
            {
                this.privateValue_6 = value;
            }
        }

        public int IntervalNextPageMin
        {
            get
            {
                return this.privateValue_7;
            }
            set
            {
                this.privateValue_7 = value;
            }
        }

        public int IntervalNextPageMax
        {
            get
            {
                return this.privateValue_8;
            }
            set
            {
                this.privateValue_8 = value;
            }
        }

        public int IntervalDetailMin
        {
            get
            {
                return this.privateValue_9;
            }
            set
            {
                this.privateValue_9 = value;
            }
        }

        public int IntervalDetailMax
        {
            get
            {
                return this.privateValue_10;
            }
            set
            {
                this.privateValue_10 = value;
            }
        }

        public string FilterUrls
        {
            get
            {
                return this.privateValue_11;
            }
            set
            {
                this.privateValue_11 = value;
            }
        }
    }
}
