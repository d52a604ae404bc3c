/*
 * Carries one user record: id, name, about text, phone, language, images, locations, showroom
 * address, verification status and several flags. Each public property is a bare pass-through to a
 * differently named private field. The lower-case, underscore-separated property names are what
 * any name-based binder, such as a JSON serializer, matches. With no constructor, strings, arrays
 * and object references start null, flags start false and id starts at zero until something
 * assigns them.
 */
using System.Diagnostics;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class IndonetworkUserData
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspecting an instance shows the
        /// snake_case properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string aboutText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isAnonymous;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasPhone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkUserImages[] userImages;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isBanned;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isBusiness;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isPhoneVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string language;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object userLocations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isNameProvided;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string phoneNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkShowroomAddress showroomAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string verificationStatus;

        public string about
        {
            get
            {
                return this.aboutText;
            }
            set
            {
                this.aboutText = value;
            }
        }

        public bool anonymous
        {
            get
            {
                return this.isAnonymous;
            }
            set
            {
                this.isAnonymous = value;
            }
        }

        /// <summary>
        /// has_phone, is_phone_visible and phone are stored independently and nothing here keeps
        /// them consistent. A record can have has_phone true while phone is still null.
        /// </summary>
        public bool has_phone
        {
            get
            {
                return this.hasPhone;
            }
            set
            {
                this.hasPhone = value;
            }
        }

        /// <summary>
        /// id is an int defaulting to 0, so this value alone can't tell a record whose id was never
        /// set from one whose id really is 0.
        /// </summary>
        public int id
        {
            get
            {
                return this.userId;
            }
            set
            {
                this.userId = value;
            }
        }

        /// <summary>
        /// The setter stores the array reference it is given. The property may be null, or an empty
        /// array, depending on what was assigned.
        /// </summary>
        public IndonetworkUserImages[] images
        {
            get
            {
                return this.userImages;
            }
            set
            {
                this.userImages = value;
            }
        }

        public bool is_banned
        {
            get
            {
                return this.isBanned;
            }
            set
            {
                this.isBanned = value;
            }
        }

        public bool is_business
        {
            get
            {
                return this.isBusiness;
            }
            set
            {
                this.isBusiness = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return this.isPhoneVisible;
            }
            set
            {
                this.isPhoneVisible = value;
            }
        }

        public string lang
        {
            get
            {
                return this.language;
            }
            set
            {
                this.language = value;
            }
        }

        /// <summary>
        /// Typed as object, so locations accepts any shape assigned to it; callers must test its
        /// runtime type before using its contents.
        /// </summary>
        public object locations
        {
            get
            {
                return this.userLocations;
            }
            set
            {
                this.userLocations = value;
            }
        }

        /// <summary>
        /// name and name_provided are separate values; name_provided defaults to false whatever
        /// name holds.
        /// </summary>
        public string name
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }

        public bool name_provided
        {
            get
            {
                return this.isNameProvided;
            }
            set
            {
                this.isNameProvided = value;
            }
        }

        /// <summary>
        /// The phone is kept as a string, so leading zeros, spaces or a plus sign survive exactly
        /// as assigned.
        /// </summary>
        public string phone
        {
            get
            {
                return this.phoneNumber;
            }
            set
            {
                this.phoneNumber = value;
            }
        }

        /// <summary>
        /// The nested showroom address is null until assigned, so callers must check it before
        /// reading its members.
        /// </summary>
        public IndonetworkShowroomAddress showroom_address
        {
            get
            {
                return this.showroomAddress;
            }
            set
            {
                this.showroomAddress = value;
            }
        }

        /// <summary>
        /// verification_status is a free string; no set of allowed values is enforced here.
        /// </summary>
        public string verification_status
        {
            get
            {
                return this.verificationStatus;
            }
            set
            {
                this.verificationStatus = value;
            }
        }
    }
}
