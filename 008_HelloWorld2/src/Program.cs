/*
 * Prints a greeting, the current short time and a Friday-or-not message, then sets a counted
 * static property and prints its value alongside its read and write counts.
 */
using System;

namespace HelloWorld2
{
    class Program
    {
        private static int accessCounter = 0;
        private static int updateCounter = 0;
        private static int thing = 0;

        /// <summary>
        /// Every get increments accessCounter and every set increments updateCounter, so even
        /// reading Thing changes state.
        /// </summary>
        public static int Thing
        {
            get
            {
                accessCounter++;
                return thing;
            }
            set
            {
                updateCounter++;
                thing = value;
            }
        }

        public static int AccessCounter { get { return accessCounter; } }
        public static int UpdateCounter { get { return updateCounter; } }

        static void Main(string[] args)
        {
            int i = 0;
            Console.WriteLine("Hello World");
            Console.WriteLine("The time now is: " + DateTime.Now.ToShortTimeString());
            ProcessFridays();
            Thing = 10;
            // Arguments evaluate left to right, so reading Thing raises the access count to 1
            // before AccessCounter is read, printing Thing 10 with both counters at 1.
            Console.WriteLine("i: {0} Thing: {1} Access Counter: {2} UpdateCounter: {3}", i, Thing, AccessCounter, UpdateCounter);
            Console.ReadLine();
        }

        private static void ProcessFridays()
        {
            // Uses the local clock, so the message depends on the machine's time zone.
            if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
            {
                Console.WriteLine("TGIF!");
            }
            else
            {
                Console.WriteLine("It is a non-Friday :(");
            }
        }
    }
}
