using System.Text.RegularExpressions;

namespace Strings
{
    /// <summary>
    /// Regular expression demos; the e-mail check is the one the program runs on its samples.
    /// </summary>
    class RegexSamples
    {
        /// <summary>
        /// True when the whole address is a local part of letters, digits, '_' and '-' in pieces
        /// joined by single dots, one '@', and dot-separated domain labels of letters, digits and
        /// '-' whose last label is two or more letters.
        /// </summary>
        public static bool CheckEmailAddress(string emailAddress)
        {
            return Regex.IsMatch(emailAddress, @"\A[A-Za-z0-9_-]+(\.[A-Za-z0-9_-]+)*@([A-Za-z0-9-]+\.)+[A-Za-z]{2,}\z");
        }
    }
}
