// Stand-in for the maker's communication security modes (as a WCF binding has them) and the readable
// name of each.
using Dratara.Domain.Communication.Enumerations;

namespace Dratara.Domain.Communication.Enumerations
{
    public enum SecurityMode
    {
        None = 0,
        Transport = 1,
        Message = 2,
        TransportWithMessageCredential = 3
    }
}

namespace Dratara.Domain.Common
{
    public static class SecurityModeExtensions
    {
        public static string GetName(this SecurityMode securityMode)
        {
            switch (securityMode)
            {
                case SecurityMode.None: return "None";
                case SecurityMode.Transport: return "Transport";
                case SecurityMode.Message: return "Message";
                case SecurityMode.TransportWithMessageCredential: return "Transport with message credential";
                default: return securityMode.ToString();
            }
        }
    }
}
