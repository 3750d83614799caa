/*
 * Runs the four string demos in order, then passes each of five sample addresses to
 * RegexSamples.CheckEmailAddress and prints the result it returns.
 */
namespace Strings
{
    class Program
    {
        static void Main(string[] args)
        {
            StringSamples ss = new StringSamples();
            string[] validEmails = new string[5] { "23@foo.com", "a.@foo.com", "a-a@foo.com", "a_a@foo.com", " b@foo.c1m" };
            ss.SplitDemo();
            ss.SubStringDemo();
            ss.ReplaceDemo();
            ss.StringBuilderDemo();

            foreach (string sampleEmail in validEmails)
            {
                System.Console.WriteLine("Testing: {0} Is Valid: {1}", sampleEmail, RegexSamples.CheckEmailAddress(sampleEmail));
            }

            // Blocks until Enter is pressed, so the console output stays visible.
            System.Console.ReadLine();       
        }
    }
}
