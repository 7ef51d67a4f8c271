/*
 * Runs a menu loop that computes the area of a triangle or a rectangle from a base and a height
 * entered in prompt dialogs, and writes the result to the console with an "m2" suffix. Every
 * variable is a numbers.value. Each round asks for an option, runs the chosen branch, then asks
 * whether to finish. The loop stops only when that answer is some letter-case form of "si".
 */
using System;
internal class MyType
{
    internal static Random random_generator;
    public static void Main()
    {
        random_generator = new System.Random();
        // adainit is called before any numbers.value is built or any prompt is shown.
        ada_interpreter_pkg.adainit();
        numbers.value baseValue = new numbers.value();
        numbers.value height = new numbers.value();
        numbers.value area = new numbers.value();
        numbers.value option = new numbers.value();
        numbers.value answer = new numbers.value();
        // Numeric variables start at zero and answer starts as an empty string value, so each has
        // a value before the loop first reads it.
        baseValue = numbers_pkg.make_value__2((Double)0.00000000000000E+000)._deep_clone();
        height = numbers_pkg.make_value__2((Double)0.00000000000000E+000)._deep_clone();
        area = numbers_pkg.make_value__2((Double)0.00000000000000E+000)._deep_clone();
        option = numbers_pkg.make_value__2((Double)0.00000000000000E+000)._deep_clone();
        answer = numbers_pkg.make_string_value("")._deep_clone();
        do
        {
            string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" SELECCIONÁ UNA OPCIÓN: 1- CALCULAR EL ÁREA DE UN TRIÁNGULO, 2- CALCULAR EL ÁREA DE UN RECTÁNGULO  "));
            option = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
            // Option is compared with 1 and then 2 through Oeq; any other entry, such as 3,
            // matches neither branch and goes straight to the finish question.
            if (numbers_pkg.Oeq(option, numbers_pkg.make_value__2((Double)1.00000000000000E+000)))
            {
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" HAS SELECCIONADO LA OPCIÓN PARA CALCULAR EL ÁREA DE UN TRIÁNGULO ")));
                prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁL ES EL VALOR DE LA BASE? "));
                baseValue = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
                prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁL ES EL VALOR DE LA ALTURA? "));
                height = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
                // Triangle area is base times height divided by 2, e.g. base 6 and height 4 give
                // 24 / 2 = 12.
                area = numbers_pkg.Odivide(numbers_pkg.Omultiply(baseValue, height), numbers_pkg.make_value__2((Double)2.00000000000000E+000))._deep_clone();
                // Oadd joins the label, the area and "m2" into one message before it is written.
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" EL RESULTADO DEL ÁREA DE TU TRIÁNGULO ES: "), area), numbers_pkg.make_string_value("m2"))));
            }
            else if (numbers_pkg.Oeq(option, numbers_pkg.make_value__2((Double)2.00000000000000E+000)))
            {
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" HAS SELECCIONADO LA OPCIÓN PARA CALCULAR EL ÁREA DE UN RECTÁNGULO ")));
                prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁL ES EL VALOR DE LA BASE? "));
                baseValue = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
                prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁL ES EL VALOR DE LA ALTURA? "));
                height = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
                // Rectangle area is base times height with no halving, e.g. 6 and 4 give 24.
                area = numbers_pkg.Omultiply(baseValue, height)._deep_clone();
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" EL RESULTADO DEL ÁREA DE TU RECTÁNGULO ES: "), area), numbers_pkg.make_string_value("m2"))));
            }
            prompt = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿DESEAS FINALIZAR?. ¿SI O NO? "));
            // The loop ends only on "SI", "si", "Si" or "sI"; any other reply, such as "no", an
            // empty reply or "si" with spaces around it, shows the menu again.
            answer = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
        }
        while (!(numbers_pkg.Oeq(answer, numbers_pkg.make_string_value("SI")) || numbers_pkg.Oeq(answer, numbers_pkg.make_string_value("si")) || numbers_pkg.Oeq(answer, numbers_pkg.make_string_value("Si")) || numbers_pkg.Oeq(answer, numbers_pkg.make_string_value("sI"))));
        // Written once, after the loop exits.
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" EL PROCESO FINALIZÓ CORRECTAMENTE ")));
    }
}
