/*
 * Generic helpers over System.Enum for the enum type T, each casting the untyped results back to
 * T; T is not constrained, so a non-enum T fails at run time inside System.Enum.
 */
using System;
using System.Collections.Generic;

public static class Enum<T>
{
    private static Random _random = new Random();

    public static T Parse(string value)
    {
        return (T)Enum.Parse(typeof (T), value);
    }

    public static int GetValuesCount()
    {
        return Enum.GetValues(typeof (T)).Length;
    }

    public static IList<T> GetValues()
    {
        IList<T> values = new List<T>();
        foreach (var value in Enum.GetValues(typeof (T)))
        {
            values.Add((T) value);
        }
        return values;
    }

    public static T GetRandomValue()
    {
        Array values = Enum.GetValues(typeof(T));

        // Picks a uniform index in [0, Length) from the one Random shared by all calls for this T.
        return (T)values.GetValue(_random.Next(values.Length));
    }
}
