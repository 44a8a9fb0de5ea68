/*
 * Tests the console polynomial program by invoking its Main through reflection with scripted
 * keyboard input and checking printed lines by index. Run redirects the console, expects Main to
 * stop at ReadKey, restores output and splits the captured text into lines.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class PolynomialsTests
{
    // Runs Main as a user would, answering its prompts from input; returns every printed line.
    static string[] Run(string input)
    {
        // Main is private and static, so it is found with the NonPublic and Static flags and
        // invoked with no target.
        MethodInfo main = Assembly.Load("Polynomials").GetType("Polynomials")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        var output = new StringWriter();
        TextWriter stdout = Console.Out;
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            // Main ends at Console.ReadKey, which throws when standard input is redirected.
            var error = Assert.Throws<TargetInvocationException>(() => main.Invoke(null, null));
            Assert.IsType<InvalidOperationException>(error.InnerException);
        }
        finally
        {
            Console.SetOut(stdout);
        }
        return output.ToString().Split(Environment.NewLine);
    }

    /// <summary>
    /// The first polynomial is x^2+2x+3 and the second 4x+5, coefficients given highest power
    /// first; summing 1,2,3 with the padded 0,4,5 gives 1 6 8.
    /// </summary>
    const string Example = "2\n1\n2\n3\n1\n4\n5\n";

    [Fact]
    public void ReadsCoefficientsFromTheHighestPowerDown()
    {
        Assert.StartsWith("Enter the biggest power of first polynom: x^2: x^1: x^0: " +
            "Enter the biggest power of second polynom: x^1: x^0: ", Run(Example)[0]);
    }

    [Fact]
    public void PrintsTheRowOfPowers() => Assert.Equal("2 1 0 ", Run(Example)[1]);

    [Fact]
    public void AddsThePolynomials() => Assert.Equal("1 6 8 ", Run(Example)[5]);

    [Fact]
    public void SubtractsThePolynomials() => Assert.Equal("1 -2 -2 ", Run(Example)[8]);

    [Fact]
    public void MultipliesPowerByPower() => Assert.Equal("0 8 15 ", Run(Example)[11]);

    [Fact]
    public void PadsTheFirstPolynomialWhenTheSecondIsLonger()
    {
        // The first polynomial, degree 0 with coefficient 2, is padded to 0,2, so its sum with 3,4
        // is 3,6.
        string[] lines = Run("0\n2\n1\n3\n4\n");
        Assert.Equal(new[] { "1 0 ", "3 6 ", "-3 -2 ", "0 8 " },
            new[] { lines[1], lines[5], lines[8], lines[11] });
    }

    [Fact]
    public void BiggestPowerOfMinusOneIsAnEmptyPolynomial()
    {
        string[] lines = Run("-1\n1\n3\n4\n");
        Assert.StartsWith("Enter the biggest power of first polynom: Enter the biggest power of second polynom: x^1: ", lines[0]);
        Assert.Equal(new[] { "1 0 ", "3 4 ", "-3 -4 ", "0 0 " },
            new[] { lines[1], lines[5], lines[8], lines[11] });
    }
}
