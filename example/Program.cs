/*
 * Parses each command-line argument as an integer and prints whether PrimeService reports it
 * prime, one line per argument.
 */
using System;
using System.Numbers;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var primeService = new PrimeService();

            foreach (var arg in args)
            {
                // int.Parse throws on non-integer or out-of-range text, which stops the loop, so
                // any later arguments are not processed.
                var number = int.Parse(arg);
                Console.WriteLine(primeService.IsPrime(number) ? $"{number} is prime" : $"{number} is not prime");
            }
        }
    }
}
