using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Configuration.Core;

namespace NorlaLix.Presentation.Views.CommonModules.LanguageControlFlyout
{
    /// <summary>
    /// The choice of the program's language, shown in the language change flyout.
    /// </summary>
    public partial class LanguageCtrl : XtraUserControl
    {
        #region Nested types

        /// <summary>
        /// A language the program ships, shown by its own name.
        /// </summary>
        private class Language
        {
            public Language(string code, string name)
            {
                Code = code;
                Name = name;
            }

            public string Code { get; }

            public string Name { get; }

            public override string ToString()
            {
                return Name;
            }
        }

        #endregion

        #region Private fields

        private static readonly Language[] _languages = { new Language("en", "English"), new Language("pl", "Polski") };

        #endregion

        #region Constructor

        public LanguageCtrl()
        {
            InitializeComponent();
            cmbLanguage.Properties.Items.AddRange(_languages.Cast<object>().ToArray());
            SetEditValueOfComboBoxToCurrentLanguageFromConfig();
        }

        #endregion

        #region Public members

        /// <summary>
        /// The code of the chosen language.
        /// </summary>
        public string LanguageCode
        {
            get { return (cmbLanguage.EditValue as Language)?.Code; }
        }

        /// <summary>
        /// Puts back the language the configuration holds.
        /// </summary>
        public void SetEditValueOfComboBoxToCurrentLanguageFromConfig()
        {
            var cultureName = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper()).GetCultureName();
            cmbLanguage.EditValue = _languages.FirstOrDefault(l => cultureName.StartsWith(l.Code)) ?? _languages[0];
        }

        #endregion
    }
}
