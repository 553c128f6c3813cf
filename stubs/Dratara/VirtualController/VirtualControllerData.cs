// Stand-in for the maker's virtual controller web service contract: the data of one controller as the
// service hands it out, and the error raised when the service cannot be reached.
using System;

namespace Dratara.Infrastructure.VirtualController.WebService
{
    public class VirtualControllerData
    {
        public int Type { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }

    public class VirtualControllerServiceUnavailableException : Exception
    {
        public VirtualControllerServiceUnavailableException()
        {
        }

        public VirtualControllerServiceUnavailableException(string message)
            : base(message)
        {
        }
    }
}
