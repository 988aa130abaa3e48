/*
 * Loads a native keyboard driver DLL from the application's lib folder, binds its exported entry
 * points to stdcall delegates, and sets the driver to a fixed configuration. Before loading, any
 * ISMBasic or ISM2000 processes owned by the current user are stopped. The library handle and
 * bound delegates live in instance fields, so unloadRemingtonLayout must be called on the same
 * instance that enabled the layout. Unloading calls the driver's exit entry, then frees the
 * library.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using System.Management;



namespace TypeTutor
{
    public class RemingtonKBL
    {
       

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int get_kbd_name([In, Out]StringBuilder DisplayName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UIsmGetKbdDrvState([In, Out] ref STRUCT_DLL s, int nflag);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UIsmInitDll();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UIsmExitDll();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UIsmSetKbdDrvState([In] ref STRUCT_DLL s, int nflag);

        private int nretval;
        

        private string strISMPath;

        /// <summary>
        /// Handle from LoadLibrary. IntPtr.Zero means nothing is loaded, and unloadRemingtonLayout
        /// relies on that to skip the exit call and FreeLibrary.
        /// </summary>
        private IntPtr pDll = IntPtr.Zero;


        public static ushort CurScriptKey;


        /// <summary>
        /// Settings block passed by reference to the set-state entry. It is rebuilt on each enable
        /// call.
        /// </summary>
        private STRUCT_DLL ISMStruct = new STRUCT_DLL();


        private IntPtr pAddressOfUIsmInitDll;

        private UIsmInitDll fn_puisminitdll;
        private UIsmSetKbdDrvState fn_pUIsmSetKbdDrvState;

        private IntPtr pAddressOfUIsmSetKbdDrvState;
        private UIsmExitDll fn_puismexitdll;

        
        /// <summary>
        /// Returns 0 after the set-state call, or 1 when the DLL or its init entry cannot be found.
        /// Any other exception is logged and rethrown to the caller.
        /// </summary>
        public int enableRemingtonKbLayout()
        {
            

            try
            {

                GlobalVar.log.Info("Request for enabling Remington Keyboard layout.");
                
                //terminate ism if running.
                terminateISMBasicIfRunning();

                // Runs only after matching ISM processes are stopped. The DLL and the driver's
                // data paths all come from StartupPath\lib\Remington\x86, so cstrPath and
                // cstrLangPath below name the same folder.
                strISMPath = Path.Combine(Application.StartupPath, "lib", "Remington", "x86");
                pDll = NativeMethods.LoadLibrary(Path.Combine(strISMPath, "UGkbdrv.dll"));


                if (pDll== IntPtr.Zero)
                {
                    GlobalVar.log.Error("Error while loading DLL with LastWin32Error Code  " + Marshal.GetLastWin32Error());
                    
                    return 1;

                }
                else
                {
                    GlobalVar.log.Info("DLL loaded sucessfully");
                }


               



               

                // A fresh struct means values from an earlier enable do not carry over. Fields not
                // set below keep their defaults.
                ISMStruct = new STRUCT_DLL();


                pAddressOfUIsmInitDll = NativeMethods.GetProcAddress(pDll, "UIsmInitDll");

                if (pAddressOfUIsmInitDll == IntPtr.Zero)
                {
                    GlobalVar.log.Error("Error while GetProcAddress after loading DLL with LastWin32Error Code  " + Marshal.GetLastWin32Error());
                    return 1;
                }

                fn_puisminitdll = Marshal.GetDelegateForFunctionPointer<UIsmInitDll>(pAddressOfUIsmInitDll);
              


                pAddressOfUIsmSetKbdDrvState = NativeMethods.GetProcAddress(pDll, "UIsmSetKbdDrvState");
                fn_pUIsmSetKbdDrvState = Marshal.GetDelegateForFunctionPointer<UIsmSetKbdDrvState>(pAddressOfUIsmSetKbdDrvState);
                // Bound the same way; unloadRemingtonLayout calls it before freeing the DLL.
                fn_puismexitdll = Marshal.GetDelegateForFunctionPointer<UIsmExitDll>(NativeMethods.GetProcAddress(pDll, "UIsmExitDll"));

            

            // Init runs before any state is set. Its result is kept only in nretval.
            nretval = fn_puisminitdll();


            ISMStruct.bHyphenation = false;
            ISMStruct.bIsmDisable = false;
            ISMStruct.bRomanInternational = true;


            ISMStruct.cstrKbdDllName = "MR2kbd32.dll";
            ISMStruct.cstrKbdTypName = "MR2kbd32.lin";

            ISMStruct.nScriptKey = 0;  
            ISMStruct.nKeyboard = 2;

            
            ISMStruct.cstrScript = "Devanagari";   
            ISMStruct.nRomanCase = 0;
            ISMStruct.nBilingual = 6;
            ISMStruct.cstrPath = strISMPath; 
            ISMStruct.cstrLangPath = strISMPath;
            ISMStruct.nAppCategory = 0; 


            // The filled struct goes by reference to the driver. nretval is overwritten here, and
            // the method still returns 0 whatever it holds.
            nretval = fn_pUIsmSetKbdDrvState(ref ISMStruct, 0);

           

        }
            catch(Exception ex)
            {
                GlobalVar.log.Error("Error while enabling Remington Keyboard layout :", ex);
                // The bare throw keeps the original stack trace after logging.
                throw ;
            }

 

            return 0;
        }

        /// <summary>
        /// Errors from the WMI query or from Terminate are logged and swallowed here, so enabling
        /// carries on.
        /// </summary>
        private void terminateISMBasicIfRunning()
        {
            try {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Process WHERE Name = 'ISMBasic.exe' OR Name='ISM2000.exe'"))
                using (ManagementObjectCollection processes = searcher.Get())
            foreach (ManagementObject process in processes)
            {
                    string[] args = new string[2];
                    // GetOwner fills the array with the owner's user name and domain, so args[0]
                    // is the user name.
                    process.InvokeMethod("GetOwner", args);
                GlobalVar.log.Info(process["name"]?.ToString() + " is running of user profile :" + args[0]);

                    // Only processes whose owner matches the current user name are stopped.
                    // Matching processes of other users are only logged.
                    if (args[0] == Environment.UserName)
                {
                    // Child processes are found by ParentProcessId and terminated before the
                    // parent itself.
                    using (ManagementObjectSearcher childSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Process WHERE ParentProcessId =" + process["ProcessId"].ToString()))
                    using (ManagementObjectCollection children = childSearcher.Get())
                    foreach (ManagementObject childProcess in children)
                    {
                        childProcess.InvokeMethod("Terminate", null);
                    }
                    process.InvokeMethod("Terminate", null);
                    GlobalVar.log.Info("Terminated ISM Application");

                }
            }

        }
            catch (Exception ex)
            {
                GlobalVar.log.Error("Error while terminating ISMBasic :", ex);

            }
}




        /// <summary>
        /// Always returns true. The driver's exit runs before the DLL is freed, and pDll is reset so a
        /// second call frees nothing.
        /// </summary>
        public bool unloadRemingtonLayout()
        {
            if (pDll != IntPtr.Zero)
            {
                // The null check matters when enabling returned 1 because the init entry was
                // missing. In that case pDll is set but this delegate was never bound, so the
                // library is freed without an exit call.
                fn_puismexitdll?.Invoke();
                NativeMethods.FreeLibrary(pDll);
                pDll = IntPtr.Zero;
            }

            return true;
        }
    }
}
