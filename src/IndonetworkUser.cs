/*
 * Wraps one IndonetworkUserData under the property data, which stays null until assigned because
 * no constructor sets it.
 */
using System.Diagnostics;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class IndonetworkUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkUserData userData;

        public IndonetworkUserData data
        {
            get
            {
                return this.userData;
            }
            set
            {
                this.userData = value;
            }
        }
    }
}
