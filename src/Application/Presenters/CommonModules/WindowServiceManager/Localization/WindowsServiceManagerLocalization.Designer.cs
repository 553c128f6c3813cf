namespace NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization
{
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
    internal class WindowsServiceManagerLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WindowsServiceManagerLocalization() {
        }
        
        /// <summary>
        ///   Vrací SZTZ Resourcemanager používaný touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localiz" +
                            "ation.WindowsServiceManagerLocalization", typeof(WindowsServiceManagerLocalization).Assembly);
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
        ///   Vyhledá lokalizovaný řetězec podobný Restartovat službu.
        /// </summary>
        internal static string ButtonRestartService {
            get {
                return ResourceManager.GetString("ButtonRestartService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Spustit službu.
        /// </summary>
        internal static string ButtonStartService {
            get {
                return ResourceManager.GetString("ButtonStartService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zastavit službu.
        /// </summary>
        internal static string ButtonStopService {
            get {
                return ResourceManager.GetString("ButtonStopService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba je momentálně obsazena aktuální akcí.
        /// </summary>
        internal static string CurrentlyServiceIsBusy {
            get {
                return ResourceManager.GetString("CurrentlyServiceIsBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Akce byla zpracována.
        /// </summary>
        internal static string ExceptionHandled {
            get {
                return ResourceManager.GetString("ExceptionHandled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Informace o sužbě.
        /// </summary>
        internal static string LabelGroupInformationText {
            get {
                return ResourceManager.GetString("LabelGroupInformationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přihlášen jako uživatel:.
        /// </summary>
        internal static string LabelLoginAsUserText {
            get {
                return ResourceManager.GetString("LabelLoginAsUserText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název služby:.
        /// </summary>
        internal static string LabelNameOfWindowsServiceText {
            get {
                return ResourceManager.GetString("LabelNameOfWindowsServiceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stav služby:.
        /// </summary>
        internal static string LabelStateOfWindowsServiceText {
            get {
                return ResourceManager.GetString("LabelStateOfWindowsServiceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Typ spuštění:.
        /// </summary>
        internal static string LabelTypeOfRunOfWindowsServiceText {
            get {
                return ResourceManager.GetString("LabelTypeOfRunOfWindowsServiceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Verze služby:.
        /// </summary>
        internal static string LabelVersionText {
            get {
                return ResourceManager.GetString("LabelVersionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Informace.
        /// </summary>
        internal static string MessageBoxLabelInformation {
            get {
                return ResourceManager.GetString("MessageBoxLabelInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný NONE.
        /// </summary>
        internal static string NoneValue {
            get {
                return ResourceManager.GetString("NoneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba byla pozastavena.
        /// </summary>
        internal static string ServiceHasBeenPaused {
            get {
                return ResourceManager.GetString("ServiceHasBeenPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba byla spuštěna.
        /// </summary>
        internal static string ServiceHasBeenStartted {
            get {
                return ResourceManager.GetString("ServiceHasBeenStartted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba byla zastavena.
        /// </summary>
        internal static string ServiceHasBeenStoped {
            get {
                return ResourceManager.GetString("ServiceHasBeenStoped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Službu se nepodařilo pozastavit.
        /// </summary>
        internal static string ServiceHasNotBeenPaused {
            get {
                return ResourceManager.GetString("ServiceHasNotBeenPaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Službu se nepodařilo spustit.
        /// </summary>
        internal static string ServiceHasNotBeenStartted {
            get {
                return ResourceManager.GetString("ServiceHasNotBeenStartted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Službu se nepodařilo zastavit.
        /// </summary>
        internal static string ServiceHasNotBeenStoped {
            get {
                return ResourceManager.GetString("ServiceHasNotBeenStoped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Akce pozastavení služby nemůže být provedena.
        /// </summary>
        internal static string ServiceProgressCanNotBePaused {
            get {
                return ResourceManager.GetString("ServiceProgressCanNotBePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Akce restartování služby nemůže být provedena.
        /// </summary>
        internal static string ServiceProgressCanNotBeRestarted {
            get {
                return ResourceManager.GetString("ServiceProgressCanNotBeRestarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Akce zastavení služby nemůže být provedena.
        /// </summary>
        internal static string ServiceProgressCanNotBeStoped {
            get {
                return ResourceManager.GetString("ServiceProgressCanNotBeStoped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zastavování služby.
        /// </summary>
        internal static string ServiceProgressPausing {
            get {
                return ResourceManager.GetString("ServiceProgressPausing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restartování služby.
        /// </summary>
        internal static string ServiceProgressRestarting {
            get {
                return ResourceManager.GetString("ServiceProgressRestarting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Spouštění služby.
        /// </summary>
        internal static string ServiceProgressStarting {
            get {
                return ResourceManager.GetString("ServiceProgressStarting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zastavování služby.
        /// </summary>
        internal static string ServiceProgressStopping {
            get {
                return ResourceManager.GetString("ServiceProgressStopping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný AUTO.
        /// </summary>
        internal static string ServiceStartModeAuto {
            get {
                return ResourceManager.GetString("ServiceStartModeAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný DISABLED.
        /// </summary>
        internal static string ServiceStartModeDisabled {
            get {
                return ResourceManager.GetString("ServiceStartModeDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný MANUAL.
        /// </summary>
        internal static string ServiceStartModeManual {
            get {
                return ResourceManager.GetString("ServiceStartModeManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný NEZNÁMÝ.
        /// </summary>
        internal static string ServiceStartModeUnknow {
            get {
                return ResourceManager.GetString("ServiceStartModeUnknow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokrač.
        /// </summary>
        internal static string ServiceStateContinuePending {
            get {
                return ResourceManager.GetString("ServiceStateContinuePending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pozastaveno.
        /// </summary>
        internal static string ServiceStatePaused {
            get {
                return ResourceManager.GetString("ServiceStatePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pozastavení.
        /// </summary>
        internal static string ServiceStatePausePending {
            get {
                return ResourceManager.GetString("ServiceStatePausePending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Spuštěno.
        /// </summary>
        internal static string ServiceStateRunning {
            get {
                return ResourceManager.GetString("ServiceStateRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Startuje.
        /// </summary>
        internal static string ServiceStateStartPending {
            get {
                return ResourceManager.GetString("ServiceStateStartPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zastaveno.
        /// </summary>
        internal static string ServiceStateStopped {
            get {
                return ResourceManager.GetString("ServiceStateStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zastavuje se.
        /// </summary>
        internal static string ServiceStateStopPending {
            get {
                return ResourceManager.GetString("ServiceStateStopPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Neznámý stav.
        /// </summary>
        internal static string ServiceStateUnknowState {
            get {
                return ResourceManager.GetString("ServiceStateUnknowState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba nebyla s uvedeným názvem nalezena..
        /// </summary>
        internal static string TextWindowsServiceWasNotFound {
            get {
                return ResourceManager.GetString("TextWindowsServiceWasNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba se během času požadavku nerestartovala. 
        ///Zkuste to.
        /// </summary>
        internal static string TimeoutRestartingServiceExceptionMessage {
            get {
                return ResourceManager.GetString("TimeoutRestartingServiceExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba se během času požadavku nespustila. 
        ///Zkuste to.
        /// </summary>
        internal static string TimeoutStartingServiceExceptionMessage {
            get {
                return ResourceManager.GetString("TimeoutStartingServiceExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Služba se během času požadavku nezastavila. 
        ///Zkuste to.
        /// </summary>
        internal static string TimeoutStopingServiceExceptionMessage {
            get {
                return ResourceManager.GetString("TimeoutStopingServiceExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prosím, čekejte....
        /// </summary>
        internal static string WaitFormCaption {
            get {
                return ResourceManager.GetString("WaitFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Lokální systém.
        /// </summary>
        internal static string WindowsServiceStartNameLocalSystem {
            get {
                return ResourceManager.GetString("WindowsServiceStartNameLocalSystem", resourceCulture);
            }
        }
    }
}
