/*
 * Contrasts a by-value call with an out-parameter call, showing that only the out call overwrites
 * the caller's variables.
 */
using System;

namespace OutParameters
{
    class Program
    {
        static void Main(string[] args)
        {
            string one = "ONE";
            string two = "TWO";
            string zero = "ZERO";


            // OneResult reassigns only its local copies, so one and two still print as "ONE TWO".
            zero = OneResult(one, two);

            Console.WriteLine("{0} {1} {2}", zero, one, two);


            // out param

            zero = ThreeResults(out one, out two);

            Console.WriteLine("{0} {1} {2}", zero, one, two);


            Console.ReadLine();


        }

        static string OneResult(string a, string b)
        {
            a = "one";
            b = "two";
            return "zero";
        }

        /// <summary>
        /// Both out parameters must be assigned before returning, so the caller always sees "one"
        /// and "two".
        /// </summary>
        static string ThreeResults(out string a, out string b)
        {
            a = "one";
            b = "two";
            return "zero";

        }

    }
}
