namespace NorlaLix.Application.Presenters.CommonModules.LogViewer.Localization {
    /// <summary>
    ///   Třída zdrojů se silným typem pro vyhledávání lokalizovaných řetězců atp.
    /// </summary>
    // Třída byla automaticky generována třídou StronglyTypedResourceBuilder
    // pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spuštěte nástroj ResGen
    // s možností /str nebo znovu vytvořte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LogViewerLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LogViewerLocalization() {
        }
        
        /// <summary>
        ///   Vrací SZTZ Resourcemanager používaný touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Application.Presenters.CommonModules.LogViewer.Localizati" +
                            "on.LogViewerLocalization", typeof(LogViewerLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy zdrojů se silným typem.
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
        ///   Vyhledá lokalizovaný řetězec podobný Úroveň stavu.
        /// </summary>
        internal static string LogGridColumnConditionLevel {
            get {
                return ResourceManager.GetString("LogGridColumnConditionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum a čas.
        /// </summary>
        internal static string LogGridColumnDateTime {
            get {
                return ResourceManager.GetString("LogGridColumnDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zpráva.
        /// </summary>
        internal static string LogGridColumnLogMessage {
            get {
                return ResourceManager.GetString("LogGridColumnLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zdroj.
        /// </summary>
        internal static string LogGridColumnSource {
            get {
                return ResourceManager.GetString("LogGridColumnSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Komunikační log.
        /// </summary>
        internal static string LogViewerDetailsWindowLabel {
            get {
                return ResourceManager.GetString("LogViewerDetailsWindowLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Obnovit.
        /// </summary>
        internal static string LogViewerRefreshButtonLabel {
            get {
                return ResourceManager.GetString("LogViewerRefreshButtonLabel", resourceCulture);
            }
        }
    }
}
