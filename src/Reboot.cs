/*
 * Performs three Windows session actions through native calls: it locks the workstation, logs the
 * user off, or shuts down with power-off. Before the shutdown call, SeShutdownPrivilege is
 * switched on in the current process token. A process may only shut the machine down once that
 * privilege is enabled, so the three advapi32 calls must run, in order, before ExitWindowsEx.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace de_rentarix_time4breax
{
    /// <summary>
    /// Locks the workstation, logs off or shuts down through user32 (and advapi32 for the
    /// shutdown privilege).
    /// </summary>
    public class Reboot
    {
        /// <summary>
        /// ExitWindowsEx flags are combined with bitwise OR; shutdownNow passes 0x1 | 0x8 | 0x10 =
        /// 0x19 and logoffNow passes 0x0 | 0x10 = 0x10.
        /// </summary>
        private const uint EWX_LOGOFF = 0x0;
        private const uint EWX_SHUTDOWN = 0x1;
        private const uint EWX_POWEROFF = 0x8;
        /// <summary>
        /// Makes Windows end processes that do not answer the end-session request, so a hung
        /// program cannot block the action.
        /// </summary>
        private const uint EWX_FORCEIFHUNG = 0x10;
        /// <summary>
        /// Token access rights for OpenProcessToken; together 0x20 | 0x8 = 0x28, the rights needed
        /// to read and change the token's privileges.
        /// </summary>
        private const uint TOKEN_ADJUST_PRIVILEGES = 0x20;
        private const uint TOKEN_QUERY = 0x8;
        private const uint SE_PRIVILEGE_ENABLED = 0x2;

        /// <summary>
        /// Mirrors TOKEN_PRIVILEGES with exactly one LUID_AND_ATTRIBUTES entry; Pack = 4 places
        /// Luid at offset 4, directly after Count, as in the native layout, instead of at offset 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct TokenPrivileges
        {
            /// <summary>
            /// Number of privilege entries that follow; must be 1 because the struct holds room for
            /// only one.
            /// </summary>
            public int Count;
            /// <summary>
            /// The 64-bit locally unique identifier of the privilege, filled in by
            /// LookupPrivilegeValue.
            /// </summary>
            public long Luid;
            public uint Attributes;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool LockWorkStation();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr processHandle, uint desiredAccess, out IntPtr tokenHandle);

        /// <summary>
        /// Unicode binds the wide-character entry point; a null system name looks the privilege up
        /// on the local machine.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LookupPrivilegeValue(string systemName, string name, out long luid);

        /// <summary>
        /// With bufferLength 0 and null pointers the previous privilege state is not returned.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr tokenHandle, bool disableAllPrivileges, ref TokenPrivileges newState, uint bufferLength, IntPtr previousState, IntPtr returnLength);

        public void lockWorkstationNow()
        {
            LockWorkStation();
        }

        public void logoffNow()
        {
            ExitWindowsEx(EWX_LOGOFF | EWX_FORCEIFHUNG, 0);
        }

        public void shutdownNow()
        {
            // a shutdown needs the shutdown privilege enabled first
            IntPtr token;
            TokenPrivileges tp = new TokenPrivileges();
            tp.Count = 1;
            tp.Attributes = SE_PRIVILEGE_ENABLED;
            OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out token);
            // Writes the LUID straight into the struct field through the out parameter, so tp is
            // complete before it is passed by reference.
            LookupPrivilegeValue(null, "SeShutdownPrivilege", out tp.Luid);
            // disableAllPrivileges is false, so only the one listed privilege is changed, here to
            // enabled.
            AdjustTokenPrivileges(token, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            // EWX_POWEROFF together with EWX_SHUTDOWN turns the power off after Windows has shut
            // down.
            ExitWindowsEx(EWX_SHUTDOWN | EWX_POWEROFF | EWX_FORCEIFHUNG, 0);
        }
    }
}
