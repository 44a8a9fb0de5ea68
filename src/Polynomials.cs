/*
 * Reads two polynomials' coefficients from the console, then prints their coefficient-wise sum,
 * difference and product under a row of power labels. Coefficients are stored with index equal to
 * the power. Each operation pads the shorter array with zeros, combines matching indices and
 * reverses the result. The output therefore runs from highest to lowest power, matching the header
 * from PrintPowers.
 */
using System;

class Polynomials
{
    static void Main()
    {
        Console.Write("Enter the biggest power of first polynom: ");
        int maxPowerFirst = int.Parse(Console.ReadLine());
        int[] firstPolynom = GenerateArrayWithCoef(maxPowerFirst);
        Console.Write("Enter the biggest power of second polynom: ");
        int maxPowerSecond = int.Parse(Console.ReadLine());
        int[] secondPolynom = GenerateArrayWithCoef(maxPowerSecond);
        // The same input arrays feed all three operations and stay unchanged, because Array.Resize
        // builds a new array and rebinds only the method's local parameter.
        int[] result = AddTwoPolynomials(firstPolynom, secondPolynom);
        Console.WriteLine(new string('-', 35));
        // The header uses the larger degree so its labels line up with the result columns, whose
        // length is that degree plus one.
        BiggestPower(maxPowerFirst, maxPowerSecond);
        Console.WriteLine(new string('-', 35));
        Console.WriteLine("The result of adding the polynomials");
        PrintArray(result);
        Console.WriteLine();
        Console.WriteLine("The result of substraction the polynomials is:");
        int[] substractionResult = SubstractionPolynomials(firstPolynom,secondPolynom);
        PrintArray(substractionResult);
        Console.WriteLine();
        Console.WriteLine("The result of multiplication the polynomials is:");
        int[] multiplicationResult = MultiplicationOfPolynomials(firstPolynom,secondPolynom);
        PrintArray(multiplicationResult);
        Console.ReadKey();
    }
    /// <summary>
    /// Passes degree plus one because PrintPowers counts down from its argument minus one; for
    /// degrees 2 and 1 it prints "2 1 0".
    /// </summary>
    static void BiggestPower(int first, int second)
    {
        if (first > second)
        {
            PrintPowers(first + 1);
        }
        else
        {
            PrintPowers(second + 1);
        }
        Console.WriteLine();
    }
    static void PrintPowers(int biggestPower)
    {
        for (int i = biggestPower - 1; i >= 0; i--)
        {
            Console.Write(i + " ");
        }
        Console.WriteLine();
    }
    static void PrintArray(int[] arr)
    {
        for (int i = 0; i < arr.Length; i++)
        {
            Console.Write(arr[i] + " ");
        }
        Console.WriteLine();
    }
    /// <summary>
    /// Prompts from the highest power down but stores each coefficient at the index equal to its
    /// power, so degree 2 yields three elements with x^0 at index 0; int.Parse throws on
    /// non-numeric input.
    /// </summary>
    static int[] GenerateArrayWithCoef(int biggestPower )
    {
        int[] array = new int[biggestPower + 1];
        for (int i = biggestPower; i >= 0; i--)
        {
            Console.Write("x^{0}: ",i);
            array[i] = int.Parse(Console.ReadLine());
        }
        return array;
    }
    static int[] AddTwoPolynomials( int[] first, int[] second)
    {
        if (first.Length > second.Length)
        {
            // Array.Resize fills the new slots with zero, so powers missing from the shorter
            // polynomial count as zero coefficients.
            Array.Resize(ref second, first.Length);
        }
        else if (second.Length > first.Length)
        {
            Array.Resize(ref first, second.Length);
        }
        int biggestLength = first.Length;
        int[] result = new int[biggestLength];
        for (int i = biggestLength; i > 0; i--)
        {
            result[i - 1] = first[i - 1] + second[i - 1];
        }
        // Example: [3,2] (3 + 2x) plus [1] pads the second to [1,0], sums to [4,2], and reverses
        // to [2,4] for highest-power-first printing.
        Array.Reverse(result);
        return result;
    }
    static int[] SubstractionPolynomials( int[] first, int[] second)
    {
        if (first.Length > second.Length)
        {
            Array.Resize(ref second, first.Length);
        }
        else if (second.Length > first.Length)
        {
            Array.Resize(ref first, second.Length);
        }
        int biggestLength = first.Length;
        int[] result = new int[biggestLength];
        for (int i = biggestLength; i > 0; i--)
        {
            // Keeps first-minus-second order at each power.
            result[i - 1] = first[i - 1] - second[i - 1];
        }
        Array.Reverse(result);
        return result;
    }
    static int[] MultiplicationOfPolynomials( int[] first, int[] second)
    {
        if (first.Length > second.Length)
        {
            Array.Resize(ref second, first.Length);
        }
        else if (second.Length > first.Length)
        {
            Array.Resize(ref first, second.Length);
        }
        int biggestLength = first.Length;
        int[] result = new int[biggestLength];
        for (int i = biggestLength; i > 0; i--)
        {
            // Coefficients of equal power are multiplied pairwise, with the same zero padding and
            // reversal as the sum.
            result[i - 1] = first[i - 1] * second[i - 1];
        }
        Array.Reverse(result);
        return result;
    }
}
