// Stands in for the generated code's runtime library, answering on the console in place of its dialogs.
using System;
using System.Globalization;

namespace numbers
{
    // Holds either a number or, when text is not null, a string.
    internal class value
    {
        internal double number;
        internal string text;
        internal value _deep_clone()
        {
            return (value)MemberwiseClone();
        }
    }
}

internal static class numbers_pkg
{
    internal static numbers.value make_value__2(Double number)
    {
        return new numbers.value { number = number };
    }
    internal static numbers.value make_string_value(string text)
    {
        return new numbers.value { text = text };
    }
    internal static string string_of(numbers.value v)
    {
        return v.text;
    }
    internal static string msstring_image(numbers.value v)
    {
        return v.text ?? v.number.ToString(CultureInfo.InvariantCulture);
    }
    internal static bool Oeq(numbers.value a, numbers.value b)
    {
        if (a.text != null || b.text != null)
        {
            return a.text == b.text;
        }
        return a.number == b.number;
    }
    internal static numbers.value Oadd(numbers.value a, numbers.value b)
    {
        if (a.text != null || b.text != null)
        {
            return make_string_value(msstring_image(a) + msstring_image(b));
        }
        return make_value__2(a.number + b.number);
    }
    internal static numbers.value Omultiply(numbers.value a, numbers.value b)
    {
        return make_value__2(number_of(a) * number_of(b));
    }
    internal static numbers.value Odivide(numbers.value a, numbers.value b)
    {
        return make_value__2(number_of(a) / number_of(b));
    }
    private static double number_of(numbers.value v)
    {
        if (v.text != null)
        {
            throw new InvalidOperationException("\"" + v.text + "\" is not a number");
        }
        return v.number;
    }
}

internal static class ada_runtime_pkg
{
    // Writes the prompt, reads one line; a reply that parses as a number comes back as a number.
    internal static numbers.value prompt_dialog(string prompt, bool hidden)
    {
        Console.WriteLine(prompt);
        string line = Console.ReadLine();
        if (line == null)
        {
            throw new System.IO.EndOfStreamException("no more input");
        }
        double number;
        if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        {
            return numbers_pkg.make_value__2(number);
        }
        return numbers_pkg.make_string_value(line);
    }
}

internal static class ada_interpreter_pkg
{
    // The console needs nothing set up before the program starts.
    internal static void adainit()
    {
    }
}

namespace raptor
{
    internal static class Runtime
    {
        internal static void consoleWriteln(string text)
        {
            Console.WriteLine(text);
        }
    }
}
