// Stand-in for RAPTOR's runtime (raptor.dll and its Ada packages), on the console.
using System;
using System.Globalization;

namespace numbers
{
  public class value
  {
    internal object o;
    public value _deep_clone() { return (value)MemberwiseClone(); }
  }

  public static class numbers_pkg
  {
    public static value make_string_value(string s) { return new value { o = s }; }
    public static value make_value__2(double n) { return new value { o = n }; }
    public static string string_of(value v) { return (string)v.o; }
    public static value Oadd(value a, value b) { return make_value__2((double)a.o + (double)b.o); }
    public static bool Oeq(value a, value b)
    {
      if (a.o.GetType() != b.o.GetType())
      {
        Console.Error.WriteLine("Error: cannot compare a number with a string");
        Environment.Exit(1);
      }
      return a.o.Equals(b.o);
    }
    public static string msstring_image(value v) { return Convert.ToString(v.o, CultureInfo.InvariantCulture); }
  }
}

namespace raptor
{
  public class Runtime
  {
    public static void consoleWriteln(string s) { Console.WriteLine(s); }
  }
}

public static class ada_runtime_pkg
{
  public static numbers.value prompt_dialog(string prompt, bool unused)
  {
    Console.WriteLine(prompt);
    string answer = Console.ReadLine() ?? "";
    double n;
    return double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out n)
      ? numbers.numbers_pkg.make_value__2(n) : numbers.numbers_pkg.make_string_value(answer);
  }
}

public static class ada_interpreter_pkg
{
  /// <summary>
  /// Empty in this stub, unlike a GNAT-built Ada library, whose adainit elaborates its Ada packages
  /// before they are used.
  /// </summary>
  public static void adainit() { }
}
