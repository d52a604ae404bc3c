/*
 * Holds one showroom address as eight string properties, each a direct read and write of its own
 * private field with no validation, trimming or conversion. Every value is null until assigned,
 * and null or empty text that is assigned is stored unchanged.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// Each backing field is hidden from debugger views, so the object shows its data only
        /// once, through the matching property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pincode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string line1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string line2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string localityName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cityName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stateName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string latitudeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string longitudeValue;

        /// <summary>
        /// Gets or sets the pincode.
        /// </summary>
        /// <value>The pincode.</value>
        public string Pincode
        {
            get => pincode;
            set => pincode = value;
        }

        /// <summary>
        /// Gets or sets the first address line.
        /// </summary>
        /// <value>The first address line.</value>
        public string addressLine1
        {
            get => line1;
            set => line1 = value;
        }

        /// <summary>
        /// Gets or sets the second address line.
        /// </summary>
        /// <value>The second address line.</value>
        public string addressLine2
        {
            get => line2;
            set => line2 = value;
        }

        /// <summary>
        /// Gets or sets the locality.
        /// </summary>
        /// <value>The locality.</value>
        public string locality
        {
            get => localityName;
            set => localityName = value;
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        public string city
        {
            get => cityName;
            set => cityName = value;
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public string state
        {
            get => stateName;
            set => stateName = value;
        }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public string latitude
        {
            get => latitudeValue;
            set => latitudeValue = value;
        }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public string longitude
        {
            get => longitudeValue;
            set => longitudeValue = value;
        }
    }
}
