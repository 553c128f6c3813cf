/*
 * Carries one product's licence content, together with its state, description, type and hardware
 * key value, as settable properties for a view.
 */
namespace NorlaLix.Presentation.Views.Modules.LicenceService
{
    using Dratara.Infrastructure.Licensing;

    public class LicenseDataView
    {
        /// <summary>
        /// The other four properties keep their default values until a caller assigns them.
        /// </summary>
        public LicenseDataView(string product, string content)
        {
            this.Product = product;
            this.Content = content;
        }

        public string Product { get; set; }

        public string Content { get; set; }

        public LicenseStates State { get; set; }

        public string StateDescription { get; set; }

        public string LicenseType { get; set; }

        public int HardwareKeyState { get; set; }
    }
}
