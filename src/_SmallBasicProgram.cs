/// <summary>
/// Draws block-letter strokes with the Small Basic turtle on a 1000 by 500 red window, then writes
/// more letters and a caption as text. `_Main` runs the whole drawing between `BeginProgram` and
/// `EndProgram`. The small helpers wrap one turtle turn, move or absolute heading each. All shared
/// state lives in the library's global turtle position, heading and window pen. Each step therefore
/// starts from wherever the previous one left the turtle.
/// </summary>
internal sealed class _SmallBasicProgram
{
    internal static void _Main()
    {
        // Paired with `EndProgram` at the end of `_Main`, so every library call in between runs
        // inside that bracket.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)@"Hello World";
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)1000d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)500d;
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)@"Red";
        // The pen colour is chosen at random once per run and never set again, so every turtle
        // stroke shares that one colour.
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        Microsoft.SmallBasic.Library.Turtle.Show();
        Microsoft.SmallBasic.Library.Turtle.Speed = (Microsoft.SmallBasic.Library.Primitive)9d;
        // The turtle starts at (20,20) facing 180. In the Turtle's convention 0 points up and
        // angles grow clockwise, so 180 heads down the window.
        Microsoft.SmallBasic.Library.Turtle.X = (Microsoft.SmallBasic.Library.Primitive)20d;
        Microsoft.SmallBasic.Library.Turtle.Y = (Microsoft.SmallBasic.Library.Primitive)20d;
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)180d;
        // Traced: down 200 to (20,220), up 100 to (20,120), right 100 to (120,120), up 100 to
        // (120,20), then down 200 to (120,220).
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)200d);
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)0d;
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)100d);
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)180d;
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)200d);
        // Pen width 0 brackets moves that only reposition. Here a left turn from 180 gives heading
        // 90, and the 50 move reaches (170,220) before the width returns to 20.
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0d;
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)50d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        // From (170,220) facing 90: right to (270,220) and back, up to (170,120), right to
        // (270,120) and back, up to (170,20), then right to (270,20).
        m100();
        a270();
        m100();
        r();
        m100();
        r();
        m100();
        a270();
        m100();
        r();
        m100();
        r();
        m100();
        // A zero-width move reaches (320,20), then a turn to 180 and a 5 step down to (320,25).
        // The stroke then runs down to (320,225) and right to (370,225).
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0d;
        m50();
        r();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)5d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        m200();
        l();
        m50();
        // A left turn from heading 90 gives 0, so the 5 step and the 200 stroke run up from
        // (370,220) to (370,20).
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0d;
        l();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)5d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        m200();
        // Zero-width move right to (420,20), then a 100 by 200 rectangle drawn clockwise through
        // (520,20), (520,220) and (420,220) back to (420,20).
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0d;
        r();
        m50();
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        m100();
        r();
        m200();
        r();
        m100();
        r();
        m200();
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0d;
        // `MoveTo` goes straight to a point whatever the heading. After a zero-width jump to
        // (20,250), four diagonals alternate between y 450 and y 250 in 40-unit x steps, ending at
        // (180,250).
        Microsoft.SmallBasic.Library.Turtle.MoveTo((Microsoft.SmallBasic.Library.Primitive)20d, (Microsoft.SmallBasic.Library.Primitive)250d);
        Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)20d;
        Microsoft.SmallBasic.Library.Turtle.MoveTo((Microsoft.SmallBasic.Library.Primitive)60d, (Microsoft.SmallBasic.Library.Primitive)450d);
        Microsoft.SmallBasic.Library.Turtle.MoveTo((Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)250d);
        Microsoft.SmallBasic.Library.Turtle.MoveTo((Microsoft.SmallBasic.Library.Primitive)140d, (Microsoft.SmallBasic.Library.Primitive)450d);
        Microsoft.SmallBasic.Library.Turtle.MoveTo((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)250d);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)72d;
        // These letters are drawn as text instead of turtle strokes, wrapped inside a box 600 wide
        // starting at (250,300).
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)300d, (Microsoft.SmallBasic.Library.Primitive)600d, (Microsoft.SmallBasic.Library.Primitive)@"O R L D");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)24d;
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Microsoft.SmallBasic.Library.Primitive)550d, (Microsoft.SmallBasic.Library.Primitive)300d, (Microsoft.SmallBasic.Library.Primitive)600d, (Microsoft.SmallBasic.Library.Primitive)@"I got bored");
        // Waits only if the text window is visible.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    /// <summary>
    /// `r` and `l` turn the turtle relative to its current heading, while `a0` to `a270` set an
    /// absolute heading. `m50`, `m100` and `m200` move along the current heading at whatever pen
    /// width is set at the time.
    /// </summary>
    internal static void r()
    {
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
    }
    internal static void l()
    {
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
    }
    internal static void m50()
    {
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)50d);
    }
    internal static void m100()
    {
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)100d);
    }
    internal static void m200()
    {
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)200d);
    }
    internal static void a0()
    {
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)0d;
    }
    internal static void a90()
    {
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)90d;
    }
    internal static void a180()
    {
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)180d;
    }
    internal static void a270()
    {
        Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)270d;
    }
}
