/*
 * Runs the program's entry point with an Idle handler that reads the open window's title, size and
 * picture, then closes it so the run can return; the test then checks the title, size and pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void DrawsHelloWorldAndEndsWhenTheWindowIsClosed()
    {
        string title = null;
        Size size = Size.Empty;
        Bitmap picture = null;
        // Idle first fires in the loop that keeps the finished window open: read it, then close it.
        void CloseWhenDrawn(object sender, EventArgs e)
        {
            Application.Idle -= CloseWhenDrawn;
            Form window = Application.OpenForms[0];
            title = window.Text;
            size = window.ClientSize;
            picture = (Bitmap)window.BackgroundImage;
            window.Close();
        }
        Application.Idle += CloseWhenDrawn;

        Assembly.Load("Program").EntryPoint.Invoke(null, null);

        Assert.Equal("Hello World", title);
        Assert.Equal(new Size(1000, 500), size);
        // The pen colour is read from one stroke pixel, which the other stroke points are compared
        // against; it must not be red.
        int pen = picture.GetPixel(70, 120).ToArgb();
        Assert.NotEqual(Color.Red.ToArgb(), pen);
        Assert.All(new[] { new Point(320, 120), new Point(345, 225), new Point(470, 20), new Point(40, 350) },
            stroke => Assert.Equal(pen, picture.GetPixel(stroke.X, stroke.Y).ToArgb()));
        Assert.All(new[] { new Point(145, 220), new Point(220, 135) },
            travel => Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(travel.X, travel.Y).ToArgb()));
        // Some pixel with x 250 to 549 and y 300 to 371 must be SlateBlue, the brush that
        // DrawBoundText writes with.
        Assert.Contains(Enumerable.Range(250, 300), x => Enumerable.Range(300, 72)
            .Any(y => picture.GetPixel(x, y).ToArgb() == Color.SlateBlue.ToArgb()));
    }
}
