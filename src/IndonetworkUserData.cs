using System.Diagnostics;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class IndonetworkUserData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int privateValue_3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkUserImages[] privateValue_4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object privateValue_9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool privateValue_11;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkShowroomAddress privateValue_13;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string privateValue_14;

        public string about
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

        public bool anonymous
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

        public bool has_phone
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

        public int id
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

        public IndonetworkUserImages[] images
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

        public bool is_banned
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

        public bool is_business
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

        public bool is_phone_visible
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

        public string lang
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

        public object locations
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

        public string name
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

        public bool name_provided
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

        public string phone
        {
            get
            {
                return this.privateValue_12;
            }
            set
            {
                this.privateValue_12 = value;
            }
        }

        public IndonetworkShowroomAddress showroom_address
        {
            get
            {
                return this.privateValue_13;
            }
            set
            {
                this.privateValue_13 = value;
            }
        }

        public string verification_status
        {
            get
            {
                return this.privateValue_14;
            }
            set
            {
                this.privateValue_14 = value;
            }
        }
    }
}
