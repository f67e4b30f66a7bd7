/*
 * String helpers for upper-casing the first character, stripping phone punctuation and taking the
 * text between two marker occurrences.
 */
using System;
using System.Linq;

namespace GarraZo.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null gives an empty string and an empty input is returned as is; ToUpper uses the
        /// current culture.
        /// </summary>
        public static string FirstCharToUpper(this string input)
        {
            if (input == null)
                return string.Empty;

            if (string.IsNullOrEmpty(input))
                return input;

            return input.First().ToString().ToUpper() + input.Substring(1);
        }
        
        /// <summary>
        /// Removes parentheses, spaces and hyphens, so "(123) 45-67" becomes "1234567".
        /// </summary>
        public static string ClearPhones(this string input)
        {
            if (input == null)
                return string.Empty;

            if (string.IsNullOrEmpty(input))
                return input;

            return input.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
        }
        
        /// <summary>
        /// Returns the text between the first and last occurrence of symbol. For "a|bc|d" with "|"
        /// the start is 1+1=2 and the length is 4-1-1=2, giving "bc".
        /// </summary>
        public static string SubstringBetweenFirstAndLast(this string str, string symbol)
        {
	        return str.Substring(str.IndexOf(symbol) + 1, str.LastIndexOf(symbol) - str.IndexOf(symbol) - 1);
        }
        public static string SubstringBetweenFirstAndLast(this string str, string first, string last)
        {
	        return str.Substring(str.IndexOf(first) + 1, str.LastIndexOf(last) - str.IndexOf(first) - 1);
        }
    }
}
