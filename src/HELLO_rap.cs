/*
 * Asks the user for a product name and a quantity through dialogs, then writes the name to the
 * console once per counted unit. A counter starting at zero goes up by one on each pass and is
 * compared with the entered quantity, and the loop ends when the two are equal.
 */
using System;
using raptor;
using weighted_numbers_pkg;
using int_io_pkg;
using int_matrix_functions_pkg;
using float_io_pkg;
using float_matrix_functions_pkg;
using boolean_datatype_pkg;
using escape_code_type_pkg;
using ada_runtime_generic_functions_pkg;
using ada_io_pkg;
using raptor_io_pkg;
using raptor_graphics_pkg;
using turtle_graphics_pkg;
using turtle_graphics_support_pkg;
using ada.Runtime;
using numbers;
using weighted_integers_pkg;
using weighted_strings_pkg;
using string_psp_pkg;
using traffic_pkg;
using ada_utility_pkg;
using weighted_booleans_pkg;
using calendar_pkg;
using chapter6_uppercase_pkg;
using ada_lightweight_runtime_pkg;

class MyType
{
  internal static Random random_generator;
  public static void Main() 
  {
    random_generator = new Random();
    // The runtime is initialised before any value is built or any dialog is shown.
    ada_interpreter_pkg.adainit();
    
    numbers.value Nombre = new numbers.value();
    numbers.value Contador = new numbers.value();
    numbers.value Cantidad = new numbers.value();
    
    Nombre = numbers_pkg.make_string_value("")._deep_clone();
    // The counter and quantity both start at zero.
    Contador = numbers_pkg.make_value__2(0.0)._deep_clone();
    Cantidad = numbers_pkg.make_value__2(0.0)._deep_clone();
    
    {
      string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁL ES EL NOMBRE DEL PRODUCTO? "));
      Nombre = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
      prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CANTIDAD QUE DESEAS DE ESTE PRODUCTO? "));
      Cantidad = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
    }
    {
      // The loop stops on equality, not on less-than: with a quantity of 2 the counter goes 0→1
      // (print) and 1→2 (print), then stops, and with a quantity of 0 nothing is printed.
      while (!numbers_pkg.Oeq(Contador, Cantidad))
      {
        {
          Contador = numbers_pkg.Oadd(Contador, numbers_pkg.make_value__2(1.0))._deep_clone();
        }
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(Nombre));
      }
    }
  }
}
