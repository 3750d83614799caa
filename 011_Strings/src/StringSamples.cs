/*
 * Demonstrates common string operations on the shared field string1: splitting, indexing,
 * substrings, replacement and StringBuilder appends. Each public demo only reads string1 and
 * writes to the console, so the demos can run in any order.
 */
namespace Strings
{
    class StringSamples
    {
        public enum ShowEmptyStrings
        {
            Yes,
            No
        };

        private string string1 = "This is a sample string. It is delimited by the usual white space.";

        private void PrintStringArray(string[] array, ShowEmptyStrings showEmpties)
        {
            string word;
            for (int j = 0; j < array.Length; j++)
            {
                word = array[j];
                // Trim() reduces whitespace-only entries to "", so both empty and blank words are
                // skipped when showEmpties is No.
                if ((showEmpties == ShowEmptyStrings.No) && (word.Trim() == ""))
                {
                    continue; // Do not process empty or blank words
                }
                System.Console.WriteLine("Word: {0}", word);
            }
        }

        public void SplitDemo()
        {
            // Adjacent delimiters yield empty entries, e.g. the ". " after "string" gives an empty
            // word between '.' and ' ', and the final '.' gives an empty last entry.
            char[] delimiters = new char[] { ' ', '.' };

            // Parse a long string into words, showing word with empty values
            PrintStringArray(string1.Split(delimiters), ShowEmptyStrings.Yes);
            System.Console.WriteLine("");

            // Parse a long string into words, showing only non blank words
            PrintStringArray(string1.Split(delimiters), ShowEmptyStrings.No);
            System.Console.WriteLine("");
        }

        public void SubStringDemo()
        {
            System.Console.WriteLine("Indexed string: {0}", string1[0]);
            // Takes the first ten characters, "This is a ", including the trailing space.
            System.Console.WriteLine("10 character substring of string: {0}", string1.Substring(0, 10));
            System.Console.WriteLine("");
        }

        public void ReplaceDemo()
        {
            string string2 = string1;
            // Replace returns a new string, so string1 is unchanged; matching is case-sensitive,
            // so the capital "I" in "It" stays.
            string2 = string2.Replace("o", "0");
            string2 = string2.Replace("e", "3");
            string2 = string2.Replace("i", "1");
            System.Console.WriteLine("String after replacements: {0}", string2);
            System.Console.WriteLine("");
        }

        public void StringBuilderDemo() {
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder(string1);
            // Appends 600 characters to one builder instead of creating a new string on each
            // concatenation.
            for (int j = 0; j < 100; j++) {
                sBuilder.Append(" yeah ");
            }
            System.Console.WriteLine("String Builder result: {0}", sBuilder.ToString());
            System.Console.WriteLine("");
        }
    }
}
