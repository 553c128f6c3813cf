using System.Windows.Forms;

namespace NorlaLix.Application.BaseViews
{
    /// <summary>
    /// Represents base view.
    /// </summary>
    public interface IBaseView
    {
        /// <summary>
        /// Gets parent form.
        /// </summary>
        /// <returns>Returns a parent form.</returns>
        Form ParentForm { get; }
    }
}
