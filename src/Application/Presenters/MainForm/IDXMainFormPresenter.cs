/*
 * Lets the main form's presenter receive its view after construction.
 */
using NorlaLix.Application.Views.MainForm;

namespace NorlaLix.Application.Presenters.MainForm
{
    public interface IDXMainFormPresenter
    {
        IDXMainFormView View { get; set; }
    }
}
