/*
 * Prints the word "quick" four ways: by substring, string split, regex split and regex capture
 * group.
 */
using System;
using System.Text.RegularExpressions; // Don't forget this!

namespace After013
{
    class Program
    {
        static void Main(string[] args)
        {
            // Substring
            string varString = "The quick brown fox jumped over the lazy dog";
            // Start index 4 skips "The " and length 5 takes "quick".
            Console.WriteLine(varString.Substring(4, 5));

            // <string>.Split
            string[] varResultSplit = varString.Split(' ');
            Console.WriteLine(varResultSplit[1]);

            // Regex.Split
            string[] varResultRegEx = Regex.Split(varString, " ");
            Console.WriteLine(varResultRegEx[1]);

            // Regex.Match
            Match varMatch = Regex.Match(varString, "(The )(.+)( brown)");
            // Group 2 holds the text between "The " and " brown", here "quick".
            Console.WriteLine(varMatch.Groups[2].Value);


            // Waits for input so the console window stays open.
            Console.Read();
        }
    }
}
