/*
 * Console program that writes one greeting line to standard output, then exits.
 */
using System;

namespace HelloWorld1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hello World!");
        }
    }
}
