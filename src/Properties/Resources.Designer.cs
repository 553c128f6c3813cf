namespace NorlaLix.Properties
{
    /// <summary>
    ///   Klasa zasobu wymagająca wielu języków do ciągów, takich itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobu za pomocą tej silnie typizowanej klasy zasobu.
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

        internal static byte[] about {
            get {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Icon AC_MAX_CS {
            get {
                object obj = ResourceManager.GetObject("AC_MAX_CS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap active_16x16 {
            get {
                object obj = ResourceManager.GetObject("active_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon Application {
            get {
                object obj = ResourceManager.GetObject("Application", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background1 {
            get {
                object obj = ResourceManager.GetObject("background1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background1_1 {
            get {
                object obj = ResourceManager.GetObject("background1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background1_1BRIROLOR {
            get {
                object obj = ResourceManager.GetObject("background1_1BRIROLOR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background1_BRIROLOR {
            get {
                object obj = ResourceManager.GetObject("background1_BRIROLOR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background2 {
            get {
                object obj = ResourceManager.GetObject("background2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background2_BRIROLOR {
            get {
                object obj = ResourceManager.GetObject("background2_BRIROLOR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background3 {
            get {
                object obj = ResourceManager.GetObject("background3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background3_BRIROLOR {
            get {
                object obj = ResourceManager.GetObject("background3_BRIROLOR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap circle_back_arrow_active_32x32 {
            get {
                object obj = ResourceManager.GetObject("circle_back_arrow_active_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap circle_back_arrow_green_32x32 {
            get {
                object obj = ResourceManager.GetObject("circle_back_arrow_green_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap circle_back_arrow_litegreen_32x32 {
            get {
                object obj = ResourceManager.GetObject("circle_back_arrow_litegreen_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap circle_back_arrow_white_32x32 {
            get {
                object obj = ResourceManager.GetObject("circle_back_arrow_white_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_16x16 {
            get {
                object obj = ResourceManager.GetObject("Close_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap configure_32x32 {
            get {
                object obj = ResourceManager.GetObject("configure_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap designer_16x16 {
            get {
                object obj = ResourceManager.GetObject("designer_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap error_16x16 {
            get {
                object obj = ResourceManager.GetObject("error_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap inactive_16x16 {
            get {
                object obj = ResourceManager.GetObject("inactive_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap info_16x16 {
            get {
                object obj = ResourceManager.GetObject("info_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] language {
            get {
                object obj = ResourceManager.GetObject("language", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mark_16x16 {
            get {
                object obj = ResourceManager.GetObject("Mark_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap progress_animation16x16 {
            get {
                object obj = ResourceManager.GetObject("progress_animation16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap progress_animation2_15x16 {
            get {
                object obj = ResourceManager.GetObject("progress_animation2_15x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rcp_master3_db_dratara_logo_128x128 {
            get {
                object obj = ResourceManager.GetObject("rcp_master3_db_dratara_logo_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RCP149A_180x180 {
            get {
                object obj = ResourceManager.GetObject("RCP149A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RCP149B_180x180 {
            get {
                object obj = ResourceManager.GetObject("RCP149B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RCP149C_180x180 {
            get {
                object obj = ResourceManager.GetObject("RCP149C_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RCP149S_180x180 {
            get {
                object obj = ResourceManager.GetObject("RCP149S_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap restart_16x16 {
            get {
                object obj = ResourceManager.GetObject("restart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap restart_24x24 {
            get {
                object obj = ResourceManager.GetObject("restart_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap restart_32x32 {
            get {
                object obj = ResourceManager.GetObject("restart_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] DrataraSVC {
            get {
                object obj = ResourceManager.GetObject("DrataraSVC", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static DevExpress.Utils.Svg.SvgImage DrataraSVC1 {
            get {
                object obj = ResourceManager.GetObject("DrataraSVC1", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }

        internal static System.Drawing.Bitmap separator_line {
            get {
                object obj = ResourceManager.GetObject("separator_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap start_32x32 {
            get {
                object obj = ResourceManager.GetObject("start_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop_16x16 {
            get {
                object obj = ResourceManager.GetObject("stop_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop_32x32 {
            get {
                object obj = ResourceManager.GetObject("stop_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145_128x128 {
            get {
                object obj = ResourceManager.GetObject("V145_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145A_128x128 {
            get {
                object obj = ResourceManager.GetObject("V145A_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145A_180x180 {
            get {
                object obj = ResourceManager.GetObject("V145A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145B_128x128 {
            get {
                object obj = ResourceManager.GetObject("V145B_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145B_180x180 {
            get {
                object obj = ResourceManager.GetObject("V145B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V145S_180x180 {
            get {
                object obj = ResourceManager.GetObject("V145S_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_128 {
            get {
                object obj = ResourceManager.GetObject("v146_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_128a {
            get {
                object obj = ResourceManager.GetObject("v146_128a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_128b {
            get {
                object obj = ResourceManager.GetObject("v146_128b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_128c {
            get {
                object obj = ResourceManager.GetObject("v146_128c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_180 {
            get {
                object obj = ResourceManager.GetObject("v146_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_180a {
            get {
                object obj = ResourceManager.GetObject("v146_180a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_180b {
            get {
                object obj = ResourceManager.GetObject("v146_180b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v146_180c {
            get {
                object obj = ResourceManager.GetObject("v146_180c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147_128x128 {
            get {
                object obj = ResourceManager.GetObject("V147_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147A_128x128 {
            get {
                object obj = ResourceManager.GetObject("V147A_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V147A_180x180 {
            get {
                object obj = ResourceManager.GetObject("V147A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V147B_128x128 {
            get {
                object obj = ResourceManager.GetObject("V147B_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147B_180x180 {
            get {
                object obj = ResourceManager.GetObject("V147B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147C_128x128 {
            get {
                object obj = ResourceManager.GetObject("V147C_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147C_180x180 {
            get {
                object obj = ResourceManager.GetObject("V147C_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V147S_180x180 {
            get {
                object obj = ResourceManager.GetObject("V147S_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap V148_128x128 {
            get {
                object obj = ResourceManager.GetObject("V148_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148A_128x128 {
            get {
                object obj = ResourceManager.GetObject("V148A_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148A_180x180 {
            get {
                object obj = ResourceManager.GetObject("V148A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148B_128x128 {
            get {
                object obj = ResourceManager.GetObject("V148B_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148B_180x180 {
            get {
                object obj = ResourceManager.GetObject("V148B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148C_128x128 {
            get {
                object obj = ResourceManager.GetObject("V148C_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148C_180x180 {
            get {
                object obj = ResourceManager.GetObject("V148C_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V148S_180x180 {
            get {
                object obj = ResourceManager.GetObject("V148S_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V149_16x16_e {
            get {
                object obj = ResourceManager.GetObject("V149_16x16_e", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V183_180x180 {
            get {
                object obj = ResourceManager.GetObject("V183_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V183A_180x180 {
            get {
                object obj = ResourceManager.GetObject("V183A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V183B_180x180 {
            get {
                object obj = ResourceManager.GetObject("V183B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V183C_180x180 {
            get {
                object obj = ResourceManager.GetObject("V183C_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap V188_180x180 {
            get {
                object obj = ResourceManager.GetObject("V188_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap V188A_180x180 {
            get {
                object obj = ResourceManager.GetObject("V188A_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap V188B_180x180 {
            get {
                object obj = ResourceManager.GetObject("V188B_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap V188C_180x180 {
            get {
                object obj = ResourceManager.GetObject("V188C_180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        internal static byte[] warning_circle {
            get {
                object obj = ResourceManager.GetObject("warning_circle", resourceCulture);
                return ((byte[])(obj));
            }
        }

    }
}
