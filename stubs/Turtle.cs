// A stand-in for the Small Basic runtime library, written for this project: only what the program calls.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Draws with the graphics window's pen as it moves. Angles are degrees clockwise from 0 = up,
    /// and Y grows downward.
    /// </summary>
    public static class Turtle
    {
        private const int StepLength = 10;
        private static double _x;
        private static double _y;
        private static double _angle;
        private static double _speed;

        public static Primitive X
        {
            set { _x = value.Number; GraphicsWindow.Update(); }
        }

        public static Primitive Y
        {
            set { _y = value.Number; GraphicsWindow.Update(); }
        }

        public static Primitive Angle
        {
            set { _angle = value.Number; }
        }

        /// <summary>1 to 10: 10 draws each move at once, lower speeds animate it more slowly.</summary>
        public static Primitive Speed
        {
            set { _speed = value.Number; }
        }

        /// <summary>Shows the turtle as a marker painted over the picture.</summary>
        public static void Show()
        {
            GraphicsWindow.Window.Paint += PaintMarker;
            GraphicsWindow.Update();
        }

        public static void Move(Primitive distance)
        {
            double length = distance.Number, radians = _angle * Math.PI / 180, fromX = _x, fromY = _y;
            double toX = fromX + length * Math.Sin(radians), toY = fromY - length * Math.Cos(radians);
            int steps = _speed >= 10 ? 1 : (int)Math.Ceiling(Math.Abs(length) / StepLength);
            for (int step = 1; step <= steps; step++)
            {
                double x = fromX + (toX - fromX) * step / steps, y = fromY + (toY - fromY) * step / steps;
                GraphicsWindow.DrawLine(_x, _y, x, y);
                _x = x;
                _y = y;
                GraphicsWindow.Update();
                Thread.Sleep((int)((10 - _speed) * 5));
            }
        }

        /// <summary>Turns toward the point and goes there.</summary>
        public static void MoveTo(Primitive x, Primitive y)
        {
            double dx = x.Number - _x, dy = y.Number - _y;
            _angle = Math.Atan2(dx, -dy) * 180 / Math.PI;
            Move(Math.Sqrt(dx * dx + dy * dy));
        }

        public static void TurnRight()
        {
            _angle += 90;
        }

        public static void TurnLeft()
        {
            _angle -= 90;
        }

        private static void PaintMarker(object sender, PaintEventArgs e)
        {
            e.Graphics.FillEllipse(Brushes.DarkGreen, (float)_x - 8, (float)_y - 8, 16, 16);
        }
    }
}
