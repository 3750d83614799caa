/*
 * Main calls LookUpPerson twice, and the compiler picks the overload by how many string arguments
 * are passed; each overload only prints which lookup it stands for.
 */
using System;

namespace Overloading
{
    class Program
    {
        static void Main(string[] args)
        {
            LookUpPerson("Fred", "Flinstone");
            // A single string argument binds to the one-parameter overload, even though it is also
            // a string.
            LookUpPerson("123456789");
        }

        static void LookUpPerson(string firstName, string lastName)
        {
            Console.WriteLine("Looking up by first and last name.");
        }

        static void LookUpPerson(string socialSecurityNumber)
        {
            Console.WriteLine("Looking up by social security number.");
        }
    }
}
