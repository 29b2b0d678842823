#pragma warning disable 1591

namespace Stock_Quote_Retriever_Launcher.My {
    
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        public uint mUid = 0;
        
        public uint mULaunchid = 0;
        
        public global::System.Threading.Mutex siMutex;
        
        public global::System.Threading.Mutex siLaunchMutex;
        
        public enum ShowWindowConstants : int {
            
            SW_HIDE = 0,
            
            SW_SHOWNORMAL = 1,
            
            SW_NORMAL = 1,
            
            SW_SHOWMINIMIZED = 2,
            
            SW_SHOWMAXIMIZED = 3,
            
            SW_MAXIMIZE = 3,
            
            SW_SHOWNOACTIVATE = 4,
            
            SW_SHOW = 5,
            
            SW_MINIMIZE = 6,
            
            SW_SHOWMINNOACTIVE = 7,
            
            SW_SHOWNA = 8,
            
            SW_RESTORE = 9,
            
            SW_SHOWDEFAULT = 10,
            
            SW_FORCEMINIMIZE = 11,
            
            SW_MAX = 11,
        }
        
        public struct PROCESS_INFORMATION {
            
            public global::System.IntPtr hProcess;
            
            public global::System.IntPtr hThread;
            
            public uint dwProcessID;
            
            public uint dwThreadID;
        }
        
        public struct STARTUPINFO {
            
            public uint cb;
            
            public string lpReserved;
            
            public string lpDesktop;
            
            public string lpTitle;
            
            public uint dwX;
            
            public uint dwY;
            
            public uint dwXSize;
            
            public uint dwYSize;
            
            public uint dwXCountChars;
            
            public uint dwYCountChars;
            
            public uint dwFillAttribute;
            
            public uint dwFlags;
            
            public short wShowWindow;
            
            public short cbReserved2;
            
            public global::System.IntPtr lpReserved2;
            
            public global::System.IntPtr hStdInput;
            
            public global::System.IntPtr hStdOutput;
            
            public global::System.IntPtr hStdError;
        }
        
        [global::System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint="ShowWindowAsync")]
        public static extern int ShowWindowAsync(global::System.IntPtr hWnd, int swCommand);
        
        [global::System.Runtime.InteropServices.DllImportAttribute("user32.dll", EntryPoint="PostMessage", CharSet=global::System.Runtime.InteropServices.CharSet.Auto, SetLastError=true)]
        private static extern bool PostMessage(global::System.IntPtr hWnd, uint Msg, global::System.IntPtr wParam, global::System.IntPtr lParam);

        [global::System.Runtime.InteropServices.DllImportAttribute("user32.dll", EntryPoint="RegisterWindowMessage", CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);

        [global::System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint="CreateProcess")]
        private static extern bool CreateProcess(string lpApplicationName, string lpCommandLine, global::System.IntPtr lpProcessAttributes, global::System.IntPtr lpThreadAttributes, bool bInheritHandles, uint dwCreationFlags, global::System.IntPtr lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo, ref PROCESS_INFORMATION lpProcessInformation);

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args) {
            try {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            MyProject.Application.Run(Args);
        }
        
        public bool IsProcessRunning(string name) {
            foreach (var thisproc in global::System.Diagnostics.Process.GetProcesses()) {
                if (thisproc.ProcessName.StartsWith(name)) {
                    return true;
                }
            }
            return false;
        }
        private void MyApplication_Startup(object sender, global::Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e) {
            global::System.IntPtr HWND_BROADCAST = new global::System.IntPtr(0xFFFF);
            try {
                siLaunchMutex = new global::System.Threading.Mutex(false, "Global\\SQRLauncherUniqueInstanceMutex");
            }
            catch (global::System.Exception ex) {
                // Take care of any other exception.
                // There was an error launching the app because of some unknown error.
                e.Cancel = true;
                return;
            }
            if (!siLaunchMutex.WaitOne(0, false)) {
                e.Cancel = true;
                return;
            }
            try {
                siMutex = new global::System.Threading.Mutex(false, "Global\\SQRUniqueInstanceMutex");
            }
            catch (global::System.Exception exExistingUniqueMutex) {
                // Take care of any other exception.
                // There was an error launching the app because of some unknown error.
                e.Cancel = true;
                mUid = RegisterWindowMessage("SQRRestoreMainWindow");
                PostMessage(HWND_BROADCAST, mUid, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
                siLaunchMutex.ReleaseMutex();
                return;
            }
            try {
                if (!siMutex.WaitOne(0, false)) {
                    try {
                        e.Cancel = true;
                        mUid = RegisterWindowMessage("SQRRestoreMainWindow");
                        PostMessage(HWND_BROADCAST, mUid, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
                    }
                    catch (global::System.Exception ex) {
                        global::System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                else {
                    siMutex.ReleaseMutex();
                    global::System.Diagnostics.ProcessStartInfo startInfo = new global::System.Diagnostics.ProcessStartInfo();
                    startInfo.FileName = "sqr.exe";
                    startInfo.Arguments = "launch";
                    startInfo.WorkingDirectory = "";
                    startInfo.WindowStyle = global::System.Diagnostics.ProcessWindowStyle.Normal;
                    // start the second exe app
                    global::System.Diagnostics.Process sqrProcess = global::System.Diagnostics.Process.Start(startInfo);
                    sqrProcess.WaitForInputIdle();
                }
            }
            catch (global::System.Exception ex) {
                global::System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Release the launcher mutex
            siLaunchMutex.ReleaseMutex();
            // End the program
            e.Cancel = true;
        }
        private void MyApplication_StartupNextInstance(object sender, global::Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs e) {
            // Nothing to do
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.Startup += new global::Microsoft.VisualBasic.ApplicationServices.StartupEventHandler(this.MyApplication_Startup);
            this.StartupNextInstance += new global::Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler(this.MyApplication_StartupNextInstance);
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::Stock_Quote_Retriever_Launcher.My.MyProject.Forms.Form1;
        }
    }
}
#pragma warning restore 1591
