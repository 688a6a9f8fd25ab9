// A stand-in for the Small Basic runtime library, written for this project: only what the program calls.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library.Internal
{
    /// <summary>Starts and ends a compiled Small Basic program.</summary>
    public static class SmallBasicApplication
    {
        /// <summary>Creates the graphics window that the program sets up before it shows it.</summary>
        public static void BeginProgram()
        {
            GraphicsWindow.Window = new Form { BackgroundImageLayout = ImageLayout.None };
        }

        /// <summary>Keeps the program running while the graphics window is open.</summary>
        public static void EndProgram()
        {
            if (GraphicsWindow.Window.Visible)
            {
                Application.Run(GraphicsWindow.Window);
            }
        }
    }
}
