/*
 * Checks the console program end to end: each test feeds text lines to its entry point and
 * inspects what it prints. There are three lines per input line, so lines[3k], [3k+1] and [3k+2]
 * are the position, quest and shop lines for input line k.
 */
using Xunit;

public class StartTests
{
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Runs the assembly's entry point with empty arguments, so it reads the redirected input
        // until the input ends or quit is raised.
        typeof(Movement).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void WalkingMovesOnBothAxes()
    {
        var lines = Run("1 0\n0 -1\n");
        Assert.StartsWith("position 0.1 0 ", lines[0]);
        Assert.StartsWith("position 0.1 -0.1 ", lines[3]);
        // The first assert shows one step moves 0.1 on an axis; diagonal input scales each axis by
        // about 0.707, so 0.0707 prints as 0.07.
        Assert.StartsWith("position 0.07 0.07 ", Run("1 1\n")[0]);
    }

    [Theory]
    [InlineData("1 0", "Horizontal 1 Running False RunningRight True")]
    [InlineData("-1 0", "Horizontal -1 Running True RunningRight False")]
    [InlineData("0 1", "Horizontal 0 Running True RunningRight False")]
    [InlineData("0 -1", "Horizontal 0 Running False RunningRight True")]
    [InlineData("1 0\n0 0", "Horizontal 0 Running False RunningRight False")]
    public void AnimatorFollowsTheAxes(string input, string flags)
    {
        // [^3] is the position line of the last input, which ends with the animator values.
        Assert.EndsWith(flags, Run(input)[^3]);
    }

    [Fact]
    public void QuestHints()
    {
        var lines = Run("enter MT1\nenter Nope\nenter MT2\n");
        Assert.StartsWith("quest \"Find the Lost ShopKeeper", lines[4]);
        Assert.StartsWith("quest \"Find the Shop", lines[7]);
    }

    [Fact]
    public void Panels()
    {
        var lines = Run("stay MT2\nstay SC\nexit SC\n");
        Assert.EndsWith("conversation True shop False", lines[1]);
        Assert.Equal("quest \"All Quests Completed!\" conversation True shop True", lines[4]);
        Assert.EndsWith("conversation False shop False", lines[7]);
    }

    [Fact]
    public void ShopShowsOneHelmetAndOnePlate()
    {
        Assert.Equal("LHelmet False LPlate True IHelmet True IPlate False", Run("LeatherHelmet\nIronPlate\nIronHelmet\nLeatherPlate\n")[^1]);
    }

    [Fact]
    public void NothingIsReadAfterQuit()
    {
        // QuitTheGame still prints its three lines, then the loop stops, so "1 0" is never read.
        Assert.Equal(3, Run("QuitTheGame\n1 0\n").Length);
    }
}
