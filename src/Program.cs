/// <summary>
/// Starts the program by handing control to _SmallBasicProgram._Main.
/// </summary>
internal static class Program
{
    private static void Main() => _SmallBasicProgram._Main();
}
