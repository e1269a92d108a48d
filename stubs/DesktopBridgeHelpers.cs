// Stand-in for the DesktopBridge.Helpers NuGet package, which the registry here does not serve.
// It answers whether this process runs as a packaged Windows Store app: only Windows knows a
// package identity, and a process under Mono (or without kernel32) never has one.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DesktopBridge {
    public class Helpers {
        private const int APPMODEL_ERROR_NO_PACKAGE = 15700;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetCurrentPackageFullName(ref int packageFullNameLength, StringBuilder packageFullName);

        /// <summary>
        /// True only where the system reports a package name for the current process.
        /// </summary>
        public bool IsRunningAsUwp() {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return false;
            try {
                int length = 0;
                return GetCurrentPackageFullName(ref length, null) != APPMODEL_ERROR_NO_PACKAGE;
            }
            catch (Exception) {
                // Windows 7 and older have no package API, hence no packaged apps.
                return false;
            }
        }
    }
}
