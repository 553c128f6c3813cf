namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration.Localization {
    using System;
    
    
    /// <summary>
    ///   Třída zdrojů se silnými typy pro vyhledávání lokalizovaných textů apod..
    /// </summary>
    // Tato třída byla automaticky generována třídou StronglyTypedResourceBuilder
    // pomocí programu ResGen nebo sady Visual Studia.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a poté znovu spusťte ResGen
    // s parametrem /str nebo znovu sestavte projekt sady Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DatasourceConfigurationLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DatasourceConfigurationLocalization() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci ResourceManager použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Application.Presenters.Modules.DatasourceConfiguration.Loc" +
                            "alization.DatasourceConfigurationLocalization", typeof(DatasourceConfigurationLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy silného typu zdroje.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Configure connection.
        /// </summary>
        internal static string ButtonConfigureConnectionText {
            get {
                return ResourceManager.GetString("ButtonConfigureConnectionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text of connection.
        /// </summary>
        internal static string ConnectionText {
            get {
                return ResourceManager.GetString("ConnectionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Connection is successfull.
        /// </summary>
        internal static string InformationConnectionSuccessfullText {
            get {
                return ResourceManager.GetString("InformationConnectionSuccessfullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Connection to Database has been lost.
        /// </summary>
        internal static string InformationConnectionUnsuccessfullText {
            get {
                return ResourceManager.GetString("InformationConnectionUnsuccessfullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Data source:.
        /// </summary>
        internal static string LabelDataSourceCaption {
            get {
                return ResourceManager.GetString("LabelDataSourceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Provider:.
        /// </summary>
        internal static string LabelDataSourceTypeCaption {
            get {
                return ResourceManager.GetString("LabelDataSourceTypeCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný App Version:.
        /// </summary>
        internal static string LabelDataSourceVersionCaption {
            get {
                return ResourceManager.GetString("LabelDataSourceVersionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Configured services were failed to restart..
        /// </summary>
        internal static string RestartingServicesErrorMessage {
            get {
                return ResourceManager.GetString("RestartingServicesErrorMessage", resourceCulture);
            }
        }
    }
}
