using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenteNor.Tests
{
    /// <summary>
    /// What a window manager does when it activates a window: it names the window in the root window's
    /// _NET_ACTIVE_WINDOW, where Mono reads Form.ActiveForm. The test display runs no window manager, so
    /// a test that needs a window active, as on a user's desktop, makes it so here (and Forget ends it).
    /// </summary>
    public static class WindowManager
    {
        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

        [DllImport("libX11")]
        private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int elements);

        [DllImport("libX11")]
        private static extern int XDeleteProperty(IntPtr display, IntPtr window, IntPtr property);

        /// <summary>The window becomes the active one.</summary>
        public static void Activate(Form form)
        {
            IntPtr window = form.Handle;
            Change(display => XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1));
        }

        /// <summary>No window is named active any more.</summary>
        public static void Forget()
        {
            Change(display => XDeleteProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false)));
        }

        private static void Change(Func<IntPtr, int> change)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            change(display);
            XCloseDisplay(display);
        }
    }
}
