using System.Diagnostics;
using Z.ExtensionMethods;

namespace Obsalin
{
    public class IndonetworkUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IndonetworkUserData privateValue_0;

        public IndonetworkUserData data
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
    }
}
