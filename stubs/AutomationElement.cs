// Stand-in for System.Windows.Automation.AutomationElement (Windows UI Automation, in the
// UIAutomationClient assembly that Mono lacks). It only wraps the window handle it is made from.
using System;

namespace System.Windows.Automation {
    public sealed class AutomationElement {
        private readonly IntPtr handle;

        private AutomationElement(IntPtr hwnd) {
            handle = hwnd;
        }

        /// <summary>
        /// The element of a window; a null handle names no window.
        /// </summary>
        public static AutomationElement FromHandle(IntPtr hwnd) {
            if (hwnd == IntPtr.Zero)
                throw new ArgumentException("The window handle must not be zero.", "hwnd");
            return new AutomationElement(hwnd);
        }
    }
}
