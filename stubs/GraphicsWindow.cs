// A stand-in for the Small Basic runtime library, written for this project: only what the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The window that the program draws in. What is drawn goes into a picture of the window's size,
    /// kept as the form's BackgroundImage, and shows at once.
    /// </summary>
    public static class GraphicsWindow
    {
        private static readonly Random Random = new Random();
        private static Color _penColor;
        private static float _penWidth;
        private static float _fontSize;

        internal static Form Window { get; set; }

        public static Primitive Title
        {
            set { Window.Text = value.ToString(); }
        }

        public static Primitive Width
        {
            set { Window.ClientSize = new Size((int)value.Number, Window.ClientSize.Height); }
        }

        public static Primitive Height
        {
            set { Window.ClientSize = new Size(Window.ClientSize.Width, (int)value.Number); }
        }

        /// <summary>A colour name such as "Red", or "#RRGGBB".</summary>
        public static Primitive BackgroundColor
        {
            set { Window.BackColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        public static Primitive PenColor
        {
            set { _penColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        public static Primitive PenWidth
        {
            set { _penWidth = (float)value.Number; }
        }

        /// <summary>The height of the text that DrawBoundText writes, in pixels.</summary>
        public static Primitive FontSize
        {
            set { _fontSize = (float)value.Number; }
        }

        public static Primitive GetRandomColor() => string.Format("#{0:X6}", Random.Next(0x1000000));

        /// <summary>Opens the window with a picture of its size, filled with the background colour.</summary>
        public static void Show()
        {
            Window.BackgroundImage = new Bitmap(Window.ClientSize.Width, Window.ClientSize.Height);
            Draw(graphics => graphics.Clear(Window.BackColor));
            Window.Show();
            Update();
        }

        /// <summary>Writes the text with its top left at (x, y), wrapped to the width.</summary>
        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, _fontSize, GraphicsUnit.Pixel))
            {
                var box = new RectangleF((float)x.Number, (float)y.Number, (float)width.Number, Window.BackgroundImage.Height);
                Draw(graphics => graphics.DrawString(text.ToString(), font, Brushes.SlateBlue, box));
            }
            Update();
        }

        /// <summary>Draws a line in the current pen; a pen of width 0 draws nothing.</summary>
        internal static void DrawLine(double x1, double y1, double x2, double y2)
        {
            if (_penWidth > 0)
            {
                using (var pen = new Pen(_penColor, _penWidth))
                {
                    Draw(graphics => graphics.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2));
                }
            }
        }

        /// <summary>Repaints the window and handles its messages; closing it ends the program.</summary>
        internal static void Update()
        {
            Window.Invalidate();
            Application.DoEvents();
            if (Window.IsDisposed)
            {
                Environment.Exit(0);
            }
        }

        private static void Draw(Action<Graphics> draw)
        {
            using (var graphics = Graphics.FromImage(Window.BackgroundImage))
            {
                draw(graphics);
            }
        }
    }
}
