/*
 * Wraps user32 and kernel32 calls to hide a nested dialog control, and to raise and show a window
 * found by its exact title. Raising goes through AttachedThreadInputAction. It attaches the
 * calling thread's input to the thread that owns the current foreground window, runs the action,
 * and detaches in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pomocne
{
    [ComVisible(false)]
    public class Window
    {
        /// <summary>
        /// Virtual-key codes and the key-up flag, in the form keybd_event takes.
        /// </summary>
        public const int VK_RETURN = 0x0D;
        public const int VK_LEFT = 0x25;
        public const int VK_RIGHT = 0x27;
        public const int VK_TAB = 0x09;
        public const int KEYEVENTF_KEYUP = 0x2;

        [DllImportAttribute("user32.dll", EntryPoint = "GetDlgItem")]
        private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

        [DllImportAttribute("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern Int64 keybd_event(byte bVk, byte bScan, Int64 dwFlags,
           Int64 dwExtraInfo);


        [DllImport("user32.dll", SetLastError = true)]
        public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// This overload takes the process id slot as IntPtr, so IntPtr.Zero can be passed when
        /// only the thread id is wanted.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId); 

        [DllImport("kernel32.dll")]

        public static extern uint GetCurrentThreadId();

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);

        /// <summary>
        /// brings the given window to the top of the Z order
        /// </summary>
        /// <param name="hWnd">the external window handle to bring on foor</param>
        /// <returns>true on success, false on failure</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool BringWindowToTop(HandleRef hWnd);

        [DllImport("user32.dll")]
        static public extern bool ShowWindow(IntPtr hWnd, UInt32 nCmdShow);

        [DllImport("user32.dll")]
        static public extern IntPtr FindWindow(String className,  String windowName);

        [DllImport("user32.dll")]
        static public extern bool SetForegroundWindow(IntPtr hwnd); 

        [DllImport("user32.dll")]
        static public extern bool SetActiveWindow(IntPtr hwnd); 

        public const UInt32 SW_SHOW = 5;

        /// <summary>
        /// Ukrycie okienka (child) na oknei (parent)
        /// </summary>
        public static void UkryjOkienko(IWin32Window win, int iParent, int iChild)
        {
            // iParent is looked up as a control of win, and iChild as a control inside it. If
            // either gives a null handle, nothing happens.
            IntPtr hWnd = GetDlgItem(win.Handle, iParent);
            if (hWnd != IntPtr.Zero)
            {
                IntPtr hChild = GetDlgItem(hWnd, iChild);
                if (hChild != IntPtr.Zero)
                {
                    ShowWindow(hChild, 0);//ukryto
                }
            }
        }

        public static void ForceWindowToForeground(IntPtr hwnd)
        {
            AttachedThreadInputAction(() =>
            {
                BringWindowToTop(hwnd);
                // SW_SHOW is a UInt32, which selects the public ShowWindow overload rather than
                // the private int one.
                ShowWindow(hwnd, SW_SHOW );
            });

        }
        
        public static void AttachedThreadInputAction(Action action)
        {
            uint windowThreadProcessId = GetWindowThreadProcessId(GetForegroundWindow(), IntPtr.Zero);
           
            uint currentThreadId = GetCurrentThreadId();
            bool success = false;
            try
            {
                // If the foreground window belongs to this thread, no attach is needed. Otherwise
                // the action runs only if AttachThreadInput succeeds, and is skipped without error
                // if it fails.
                success = windowThreadProcessId == currentThreadId || 
                          AttachThreadInput(windowThreadProcessId, currentThreadId, true);
                
                if (success) action.Invoke();
            }
            finally
            {
                // Runs even if the action throws, so a successful attach is not left in place.
                if (success) AttachThreadInput(windowThreadProcessId, currentThreadId, false);
            }
        }

        public static void UstawOkienkoAktywne(string sOkienko)
        {
            // Blocks the calling thread for 500 ms; on the UI thread the form freezes for that
            // time.
            System.Threading.Thread.Sleep(500);            
            // A null class name matches any class, so only the exact title counts. If no window
            // has that title, nothing happens.
            var hwnd = FindWindow(null, sOkienko);

            if (hwnd != IntPtr.Zero)
            {
                ForceWindowToForeground(hwnd);     
            }
        }

    }

}
