/*
 * Console helpers that print an int, float or char on its own line, read an int, a key or a float,
 * and draw random ints from the shared randoom generator, which must hold a Random before random
 * is called.
 */
using System;

internal class Module
{
    public static System.Random randoom;

    internal static void printi(int value)
    {
        System.Console.WriteLine(value);
    }

    internal static void printr(float value)
    {
        System.Console.WriteLine(value);
    }

    internal static void printch(char value)
    {
        System.Console.WriteLine(value);
    }

    internal static int read()
    {
        // Unlike readr, a non-numeric line throws here instead of being asked again.
        return int.Parse(System.Console.ReadLine());
    }

    public static char readch()
    {
        // Returns as soon as a key is pressed, without waiting for Enter, and the key is echoed.
        return System.Console.ReadKey().KeyChar;
    }

    /// <summary>
    /// Keeps reading lines until one parses as a float; a line that fails to parse just asks again,
    /// and end of input throws.
    /// </summary>
    public static float readr()
    {
        bool parsed = false;
        string line;
        float result = default(float);
        bool retry;
        do
        {
            line = System.Console.ReadLine();
            if (line == null)
            {
                throw new System.IO.EndOfStreamException();
            }
            try
            {
                result = float.Parse(line);
                parsed = true;
            }
            catch (System.FormatException)
            {
            }
            catch (System.Exception)
            {
            }
            retry = !parsed;
        } while (retry);
        return result;
    }

    public static int random(int max)
    {
        // The upper bound is exclusive, so max 6 yields 0 to 5; max 0 returns 0.
        return randoom.Next(0, max);
    }
}
