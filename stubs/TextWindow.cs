// A stand-in for the Small Basic runtime library, written for this project: only what the program calls.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>The text window, which nothing in this program shows.</summary>
    public static class TextWindow
    {
        /// <summary>Waits while the text window is visible; it never is here, so this returns at once.</summary>
        public static void PauseIfVisible()
        {
        }
    }
}
