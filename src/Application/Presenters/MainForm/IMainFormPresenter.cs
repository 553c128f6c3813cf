using NorlaLix.Application.Views.MainForm;
namespace NorlaLix.Application.Presenters.MainForm
{
    /// <summary>
    /// Represents main form presentation.
    /// </summary>
    public interface IMainFormPresenter
    {
        /// <summary>
        /// Gets or sets a main form view.
        /// </summary>
        IMainFormView View { get; set; }
    }
}
