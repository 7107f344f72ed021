/*
 * The tests point the process-wide Console streams at in-memory readers and writers, then check
 * that each print ends its value with a newline, that read and readr parse input or fail as
 * expected, and that random stays within its bounds.
 */
using System;
using System.IO;
using Xunit;

public class ModuleTests
{
    static void Input(string text) => Console.SetIn(new StringReader(text));

    [Fact]
    public void PrintsEachValueOnItsOwnLine()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Module.printi(42);
        Module.printr(1.5f);
        Module.printch('x');
        // The trailing empty string makes the expected text end with a newline after x.
        Assert.Equal(string.Join(Environment.NewLine, "42", 1.5f, "x", ""), output.ToString());
    }

    [Fact]
    public void ReadReturnsWholeNumberAndThrowsOnText()
    {
        Input("17\nabc\n");
        Assert.Equal(17, Module.read());
        Assert.Throws<FormatException>(() => Module.read());
    }

    [Fact]
    public void ReadrSkipsLinesThatDoNotParse()
    {
        Input($"abc\n\n{2.5f}\n");
        Assert.Equal(2.5f, Module.readr());
        Assert.Throws<EndOfStreamException>(() => Module.readr());
    }

    [Fact]
    public void RandomStaysBelowMax()
    {
        // A fixed seed keeps the 1000 draws the same on every run.
        Module.randoom = new Random(1);
        for (int i = 0; i < 1000; i++)
        {
            Assert.InRange(Module.random(5), 0, 4);
        }
        Assert.Equal(0, Module.random(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module.random(-1));
    }
}
