/*
 * Holds one image record as four pass-through properties, each reading and writing its own private
 * field with no checks or conversion. The strings start as null and the numbers as zero until they
 * are set.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkUserImages
    {
        /// <summary>
        /// Hiding the backing fields from the debugger leaves only the public properties in watch
        /// windows, so each value appears once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string externalId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int imageHeight;
        /// <summary>
        /// The id is a long, so an identifier beyond the int range keeps its value, while height
        /// stays an int.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long imageId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string imageUrl;

        /// <summary>
        /// Gets or sets the external_id.
        /// </summary>
        /// <value>The external_id.</value>
        public string external_id
        {
            get => externalId;
            set => externalId = value;
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int height
        {
            get => imageHeight;
            set => imageHeight = value;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long id
        {
            get => imageId;
            set => imageId = value;
        }

        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        /// <value>The url.</value>
        public string url
        {
            get => imageUrl;
            set => imageUrl = value;
        }
    }
}
