/*
 * Demonstrates exception handling: Main calls a thrower with 0, 1 and 2 inside a try, where 0
 * returns, 1 throws a SpecializedException carrying an int, and 2 would throw a plain Exception.
 * The first throw leaves the try, so the call with 2 never runs. The specialized catch prints the
 * message and value 21, the finally block prints, and then Main waits for input.
 */
using System;

namespace Exceptions
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                ExceptionThrower(0);
                ExceptionThrower(1);
                ExceptionThrower(2);
            }
            catch (SpecializedException e)
            {
                // The specialized catch must come before the general Exception catch; in the
                // reverse order the compiler rejects the code, because the general clause would
                // already take every exception.
                Console.WriteLine("Specialized exception thrown.");
                Console.WriteLine("Message: {0}", e.Message);
                Console.WriteLine("Special value: {0}", e.Value);
            }
            catch (Exception e)
            {
                Console.WriteLine("Generic exception thrown.");
                Console.WriteLine("Message: {0}", e.Message);

                // A bare throw keeps the original stack trace; the finally block still runs, but
                // Console.ReadLine below is then skipped.
                throw;
            } 
            finally
            { 

                Console.WriteLine("Finally block executing.");
            }


            Console.ReadLine();
        }

        private static void ExceptionThrower(int i)
        {
            switch (i)
            {
                case 0:
                    break;
                case 1:
                    throw new SpecializedException("Specialized message here", 21);
                case 2:
                    throw new Exception("Generic exception message here.");
            }
        }

        private class SpecializedException : Exception
        {
            public int Value = 0;

            public SpecializedException(string message, int v)
                : base(message)
            { 
                Value = v;
            }
        }

        private static void OldWay()
        {
            bool boolValue = true;

            // boolValue is true, so this test fails and only the outermost else branch runs.
            if (boolValue == false)
            { 
                if (boolValue == false)
                {
                    if (boolValue == false)
                    {
                        if (boolValue == false)
                        { 
                            // death
                        }
                        else
                        {
                            // victory
                        }                        
                    }
                    else
                    {
                        // victory
                    }
                }
                else
                {
                    // victory
                }
            }
            else
            {
                // victory
            }
        }
    }
}
