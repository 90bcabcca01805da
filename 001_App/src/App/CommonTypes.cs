using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;

namespace App {
    /// <summary>
    /// Lets code reach a host's RibbonControl through this interface without depending on the
    /// host's concrete type.
    /// </summary>
    public interface IRibbonHost {
        RibbonControl Ribbon {
            get;
        }
    }

    internal enum ToggleState2 : int {
        Disabled = 0,
        Enabled = 1,
    }

    public enum StateFlag : int {
        Off = 0,
        On = 1,
    }

    internal delegate void TimerWaitHandler(IntPtr lpParameter, int TimerOrWaitFired);

    internal sealed class InstanceHolder21 {
        /// <summary>
        /// Static, so one object is shared across the application domain; it reads null until
        /// something assigns it.
        /// </summary>
        internal static object SharedObject;
    }

    internal sealed class InstanceHolder87 {
        internal static BinaryRecordWriter SharedState;
    }

    internal sealed class SplashHolder {
        /// <summary>
        /// Static like the fields above, so one manager is shared.
        /// </summary>
        internal static SplashScreenManager SplashManager;
    }
}
