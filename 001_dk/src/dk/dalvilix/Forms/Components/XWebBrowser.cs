/*
 * A WebBrowser control with optical zoom. The first time the type is used, its static constructor
 * writes per-user browser feature-control registry values keyed by the running executable's file
 * name. These values are written before any instance creates its native browser. AttachInterfaces
 * captures the native IWebBrowser2 COM interface, and both Zoom overloads send the optical-zoom
 * command through it. A value-range overload maps a slider-style position to a percentage; the
 * other clamps that percentage before sending it.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices;
using dk.welvelio.Log;
using dk.dalvilix.Status;
using System;
using System.Windows.Forms;

namespace dk.dalvilix.Forms.Components
{
    public class XWebBrowser : WebBrowser
    {
        /// <summary>
        /// Set in AttachInterfaces and cleared in DetachInterfaces; while it is null, the call in
        /// Zoom throws inside its try and is ignored.
        /// </summary>
        private IWebBrowser2 axIWebBrowser2;
        #region Browser Resizing
        /// <summary>	
        ///  Enum representing the codes to be used by method execWb	
        /// </summary>	
        public enum OLECMDID
        {
            /// <summary>
            /// Command ids passed to ExecWB; this class only sends OPTICAL_ZOOM.
            /// </summary>
            OLECMDID_OPTICAL_ZOOM = 63,
            OLECMDID_OPTICAL_GETZOOMRANGE = 64
        }

        /// <summary>	
        ///  Enum representing the values to be used by method execWb	
        /// </summary>	
        public enum OLECMDEXECOPT
        {
            /// <summary>
            /// Runs the command without showing any prompt to the user.
            /// </summary>
            OLECMDEXECOPT_DONTPROMPTUSER = 2
        }

        /// <summary>
        /// Enum representing the values to be used by the method queryStatusWB
        /// </summary>
        public enum OLECMDF
        {
            OLECMDF_SUPPORTED = 1
        }

        /// <summary>
        /// Interface for IWebBrowser2
        /// </summary>
        [ComImport]
        [Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E")]
        [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
        public interface IWebBrowser2
        {
            /// <summary>
            /// Keep the members in this order: the interface is dual, so early-bound calls use the
            /// vtable slot given by declaration position, and ExecWB is reached only by its
            /// position after all members above it.
            /// </summary>
            [DispId(100)]
            void GoBack();

            [DispId(101)]
            void GoForward();

            [DispId(102)]
            void GoHome();

            [DispId(103)]
            void GoSearch();

            [DispId(104)]
            void Navigate([In] string Url, [In] ref object flags, [In] ref object targetFrameName,
                    [In] ref object postData, [In] ref object headers);

            [DispId(-550)]
            void Refresh();

            [DispId(105)]
            void Refresh2([In] ref object level);

            [DispId(106)]
            void Stop();

            [DispId(200)]
            object Application
            {
                [return: MarshalAs(UnmanagedType.IDispatch)]
                get;
            }

            [DispId(201)]
            object Parent
            {
                [return: MarshalAs(UnmanagedType.IDispatch)]
                get;
            }

            [DispId(202)]
            object Container
            {
                [return: MarshalAs(UnmanagedType.IDispatch)]
                get;
            }

            [DispId(203)]
            object Document
            {
                [return: MarshalAs(UnmanagedType.IDispatch)]
                get;
            }

            [DispId(204)]
            bool TopLevelContainer { get; }

            [DispId(205)]
            string Type { get; }

            [DispId(206)]
            int Left { get; set; }

            [DispId(207)]
            int Top { get; set; }

            [DispId(208)]
            int Width { get; set; }

            [DispId(209)]
            int Height { get; set; }

            [DispId(210)]
            string LocationName { get; }

            [DispId(211)]
            string LocationURL { get; }

            [DispId(212)]
            bool Busy { get; }

            [DispId(300)]
            void Quit();

            [DispId(301)]
            void ClientToWindow(out int pcx, out int pcy);

            [DispId(302)]
            void PutProperty([In] string property, [In] object vtValue);

            [DispId(303)]
            object GetProperty([In] string property);

            [DispId(0)]
            string Name { get; }

            [DispId(-515)]
            int HWND { get; }

            [DispId(400)]
            string FullName { get; }

            [DispId(401)]
            string Path { get; }

            [DispId(402)]
            bool Visible { get; set; }

            [DispId(403)]
            bool StatusBar { get; set; }

            [DispId(404)]
            string StatusText { get; set; }

            [DispId(405)]
            int ToolBar { get; set; }

            [DispId(406)]
            bool MenuBar { get; set; }

            [DispId(407)]
            bool FullScreen { get; set; }

            [DispId(500)]
            void Navigate2([In] ref object URL, [In] ref object flags, [In] ref object targetFrameName,
                    [In] ref object postData, [In] ref object headers);

            [DispId(501)]
            OLECMDF QueryStatusWB([In] OLECMDID cmdID);

            /// <summary>
            /// pvaOut is declared as IntPtr so Zoom can pass IntPtr.Zero when no output is wanted.
            /// </summary>
            [DispId(502)]
            void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, ref object pvaIn, IntPtr pvaOut);

            [DispId(503)]
            void ShowBrowserBar([In] ref object pvaClsid, [In] ref object pvarShow, [In] ref object pvarSize);

            /// <summary>
            /// The native ready state is marshalled directly onto the WinForms WebBrowserReadyState
            /// enum.
            /// </summary>
            [DispId(-525)]
            WebBrowserReadyState ReadyState { get; }

            [DispId(550)]
            bool Offline { get; set; }

            [DispId(551)]
            bool Silent { get; set; }

            [DispId(552)]
            bool RegisterAsBrowser { get; set; }

            [DispId(553)]
            bool RegisterAsDropTarget { get; set; }

            [DispId(554)]
            bool TheaterMode { get; set; }

            [DispId(555)]
            bool AddressBar { get; set; }

            [DispId(556)]
            bool Resizable { get; set; }
        }
        #endregion

        #region Browser Configuration

        /// <summary>
        /// Read and written only under the type lock in Initialize.
        /// </summary>
        static bool initialized = false;

        /// <summary>
        /// Writes one DWORD named after the executable under the per-user FeatureControl key for
        /// the feature. CreateSubKey opens the key if it exists or creates it, and the using block
        /// disposes the handle.
        /// </summary>
        static void SetBrowserFeatureControlKey(string feature, string appName, uint value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(
                string.Concat(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\", feature),
                RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                key.SetValue(appName, value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// The values are keyed only by the executable's file name, so they apply to every process
        /// started from a file with that name.
        /// </summary>
        public static void SetBrowserEmulationMode()
        {
            try
            {
                string appName = System.IO.Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                // The comparisons ignore case; for these two host executables, nothing is written.
                if (string.Compare(appName, "devenv.exe", true) == 0 || string.Compare(appName, "XDesProc.exe", true) == 0)
                    return;

                uint ieMode = 12001;
                SetBrowserFeatureControlKey("FEATURE_BROWSER_EMULATION", appName, ieMode);
                SetBrowserFeatureControlKey("FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION", appName, 1);
                SetBrowserFeatureControlKey("FEATURE_AJAX_CONNECTIONEVENTS", appName, 1);
                SetBrowserFeatureControlKey("FEATURE_GPU_RENDERING", appName, 1);
                SetBrowserFeatureControlKey("FEATURE_WEBOC_DOCUMENT_ZOOM", appName, 1);
                // This is the only feature written as 0; every other feature above gets 1, except
                // the emulation value.
                SetBrowserFeatureControlKey("FEATURE_NINPUT_LEGACYMODE", appName, 0);


            }
            catch(Exception x)
            {
                // Any failure, whether reading the module name or writing the registry, ends up
                // here: keys written before the failure stay written, later ones are not written,
                // and the user sees a popup instead of an exception.
                StatusPopup.ShowInformation("Du bør opgradere din internetexplorer til nyeste version");
            }
        }

        /// <summary>
        /// initialized becomes true even when SetBrowserEmulationMode failed, because that method
        /// catches its own errors.
        /// </summary>
        static void Initialize()
        {
            lock (typeof(XWebBrowser))
            {
                if (!initialized)
                {
                    SetBrowserEmulationMode();
                }
                initialized = true;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used.
        /// </summary>
        static XWebBrowser()
        {
            Initialize();
        }

        public XWebBrowser()
        {
        }
        #endregion


        protected override void AttachInterfaces(object nativeActiveXObject)
        {
            base.AttachInterfaces(nativeActiveXObject);
            // The `as` cast leaves the field null if the native object does not implement
            // IWebBrowser2.
            this.axIWebBrowser2 = nativeActiveXObject as IWebBrowser2;
        }

        protected override void DetachInterfaces()
        {
            base.DetachInterfaces();
            this.axIWebBrowser2 = null;
        }

        public void Zoom(int value, int min, int max)
        {
            // This reduces to 400 times the squared position ratio: with min 0 and max 20, value
            // 10 gives 40000/400 = 100, value 20 gives 400, and value 5 gives 25. value equal to
            // min gives 0, which the other overload raises to 10.
            int percent = (int)(Math.Pow((value-min)*20, 2d) / Math.Pow(max - min, 2d));
            Zoom(percent);
        }

        public void Zoom(int factor)
        {
            // The percentage is clamped to 10..400 before sending.
            if (factor>400)
                factor = 400;

            if (factor < 10)
                factor = 10;

            // Boxed because ExecWB takes the zoom value as a ref object, which is marshalled as a
            // VARIANT.
            object o = factor;

            try
            {
                this.axIWebBrowser2.ExecWB(
                        OLECMDID.OLECMDID_OPTICAL_ZOOM,
                        OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER,
                        ref o, IntPtr.Zero);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
