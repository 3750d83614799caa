using System;

namespace ParameterPassing
{
    class Program
    {
        static void Main(string[] args)
        {
            string s = "Original Value";
            Console.WriteLine("Original value of s: {0}", s);
            PassedByValue(s);
            Console.WriteLine("After pass by value: {0}", s);
            PassedByReference(ref s); //The ref keyword is mandatory
            Console.WriteLine("After pass by reference: {0}", s);
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }

        // The parameter is specified as a copy.
        static void PassedByValue(string s)
        {
            // Assigning a by-value parameter rebinds only the local copy of the reference, so the
            // caller's s still prints "Original Value".
            s = "Changed Value";
        }

        // The parameter is specified as a reference with the ref keyword.
        static void PassedByReference(ref string s)
        {
            // Through ref this assignment replaces the caller's variable itself.
            s = "Changed Value";
        }
    }
}
