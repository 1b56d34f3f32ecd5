namespace GALVOTIX.Graphics.Windows.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALVOTIX.Graphics.Windows.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap ApproachTest {
            get {
                object obj = ResourceManager.GetObject("ApproachTest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ApproachTest1 {
            get {
                object obj = ResourceManager.GetObject("ApproachTest1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ball {
            get {
                object obj = ResourceManager.GetObject("ball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap baseball_200px {
            get {
                object obj = ResourceManager.GetObject("baseball_200px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap baseballball_200px {
            get {
                object obj = ResourceManager.GetObject("baseballball_200px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap baseballbat_200px {
            get {
                object obj = ResourceManager.GetObject("baseballbat_200px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap baseballbatandball_200px {
            get {
                object obj = ResourceManager.GetObject("baseballbatandball_200px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CM {
            get {
                object obj = ResourceManager.GetObject("CM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CM_Dispersion {
            get {
                object obj = ResourceManager.GetObject("CM_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CM_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("CM_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CM_Summary {
            get {
                object obj = ResourceManager.GetObject("CM_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CM_Trajectory {
            get {
                object obj = ResourceManager.GetObject("CM_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] DefaultTMOClientSDKSettings {
            get {
                object obj = ResourceManager.GetObject("DefaultTMOClientSDKSettings", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string DefaultSyvaTro {
            get {
                return ResourceManager.GetString("DefaultSyvaTro", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap dottir2 {
            get {
                object obj = ResourceManager.GetObject("dottir2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap foot_009 {
            get {
                object obj = ResourceManager.GetObject("foot_009", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap foot_014 {
            get {
                object obj = ResourceManager.GetObject("foot_014", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FYD_Dispersion {
            get {
                object obj = ResourceManager.GetObject("FYD_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FYD_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("FYD_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FYD_Summary {
            get {
                object obj = ResourceManager.GetObject("FYD_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FYD_Trajectory {
            get {
                object obj = ResourceManager.GetObject("FYD_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA {
            get {
                object obj = ResourceManager.GetObject("GA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA_Dispersion {
            get {
                object obj = ResourceManager.GetObject("GA_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("GA_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA_Summary {
            get {
                object obj = ResourceManager.GetObject("GA_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA_Trajectory {
            get {
                object obj = ResourceManager.GetObject("GA_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GA1 {
            get {
                object obj = ResourceManager.GetObject("GA1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap golfer {
            get {
                object obj = ResourceManager.GetObject("golfer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_Dispersion {
            get {
                object obj = ResourceManager.GetObject("LDC_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_EventLeaderboard {
            get {
                object obj = ResourceManager.GetObject("LDC_EventLeaderboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_EventTrajectory {
            get {
                object obj = ResourceManager.GetObject("LDC_EventTrajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_Player {
            get {
                object obj = ResourceManager.GetObject("LDC_Player", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("LDC_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_Summary {
            get {
                object obj = ResourceManager.GetObject("LDC_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LDC_Trajectory {
            get {
                object obj = ResourceManager.GetObject("LDC_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_orange {
            get {
                object obj = ResourceManager.GetObject("logo_orange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_orange_small {
            get {
                object obj = ResourceManager.GetObject("logo_orange_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_Dispersion {
            get {
                object obj = ResourceManager.GetObject("NTPC_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_EventLeaderboard {
            get {
                object obj = ResourceManager.GetObject("NTPC_EventLeaderboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_EventTrajectory {
            get {
                object obj = ResourceManager.GetObject("NTPC_EventTrajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_Player {
            get {
                object obj = ResourceManager.GetObject("NTPC_Player", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("NTPC_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_Summary {
            get {
                object obj = ResourceManager.GetObject("NTPC_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NTPC_Trajectory {
            get {
                object obj = ResourceManager.GetObject("NTPC_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap optimizer_carry_icon {
            get {
                object obj = ResourceManager.GetObject("optimizer_carry_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap optimizer_total_icon {
            get {
                object obj = ResourceManager.GetObject("optimizer_total_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap player {
            get {
                object obj = ResourceManager.GetObject("player", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProfileOffline {
            get {
                object obj = ResourceManager.GetObject("ProfileOffline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProfileOnline {
            get {
                object obj = ResourceManager.GetObject("ProfileOnline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap progress_diagnostic {
            get {
                object obj = ResourceManager.GetObject("progress_diagnostic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProgressBarBaseball {
            get {
                object obj = ResourceManager.GetObject("ProgressBarBaseball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProgressbarFootball {
            get {
                object obj = ResourceManager.GetObject("ProgressbarFootball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProgressbarGolf {
            get {
                object obj = ResourceManager.GetObject("ProgressbarGolf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ProgressBarGolf2 {
            get {
                object obj = ResourceManager.GetObject("ProgressBarGolf2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap radar {
            get {
                object obj = ResourceManager.GetObject("radar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_cm_dispersion_275 {
            get {
                object obj = ResourceManager.GetObject("report_cm_dispersion_275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_cm_shotdetails_275 {
            get {
                object obj = ResourceManager.GetObject("report_cm_shotdetails_275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_cm_summary_275 {
            get {
                object obj = ResourceManager.GetObject("report_cm_summary_275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report_cm_trajectory_275 {
            get {
                object obj = ResourceManager.GetObject("report_cm_trajectory_275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SA_Dispersion {
            get {
                object obj = ResourceManager.GetObject("SA_Dispersion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SA_Shot_Details {
            get {
                object obj = ResourceManager.GetObject("SA_Shot_Details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SA_Summary {
            get {
                object obj = ResourceManager.GetObject("SA_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SA_Trajectory {
            get {
                object obj = ResourceManager.GetObject("SA_Trajectory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TopViewBG275 {
            get {
                object obj = ResourceManager.GetObject("TopViewBG275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SyvaTro_Welcome {
            get {
                object obj = ResourceManager.GetObject("SyvaTro_Welcome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap view_2d_icon {
            get {
                object obj = ResourceManager.GetObject("view_2d_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap view_3d_icon {
            get {
                object obj = ResourceManager.GetObject("view_3d_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap view_impact_icon {
            get {
                object obj = ResourceManager.GetObject("view_impact_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
