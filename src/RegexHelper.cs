/*
 * Tests whether a pattern compiles as a .NET regular expression, treating an ArgumentException
 * from the Regex constructor as rejection.
 */
using System;
using System.Text.RegularExpressions;

namespace RegEx_Validator
{
    static class RegexHelper
    {
        /// <summary>
        /// True when .NET's Regex accepts the pattern.
        /// </summary>
        public static bool ValidateExpression(string pattern)
        {
            try
            {
                new Regex(pattern);
                return true;
            }
            catch (ArgumentException)
            {
                // Null patterns also return false, since ArgumentNullException derives from
                // ArgumentException.
                return false;
            }
        }
    }
}
