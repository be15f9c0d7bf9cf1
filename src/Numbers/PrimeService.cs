using System.Collections.Generic;
using System.Linq;

namespace System.Numbers
{
    public class PrimeService
    {
        private static readonly HashSet<int> _primes;
        private static readonly int _maxPreGeneratedPrime;

        static PrimeService()
        {
            int count = 0; // сколько простых чисел сгенерировали
            int number = 2; // текущее число-кандидат в простые
            var primes = new List<int>();

            //генерируем первые 10000 простых чисел
            while (count < 10000)
            {
                bool isPrime = true;
                var sqrt = (int)Math.Sqrt(number);

                foreach (var prime in primes)
                {
                    // Primes are added in ascending order, so once one exceeds the root no later
                    // prime can divide the number.
                    if (prime > sqrt)
                        break;

                    if (number % prime == 0) // число составное
                    {
                        isPrime = false;
                        break;
                    }
                }

                if (isPrime) // добавляем простое число в массив
                {
                    primes.Add(number);
                    count++;
                }

                number++;
            }

            //Заполняем переменные, которые нам послужат "затычками"
            _primes = new HashSet<int>(primes);
            // The last element is the largest, because generation runs upward.
            _maxPreGeneratedPrime = primes[primes.Count - 1];
        }

        public bool IsPrime(int number)
        {
            // Negatives, zero and one are not prime.
            if (number <= 1)
            {
                return false;
            }
            // The set holds every prime up to the largest generated one, so a lookup alone is
            // exact in this range.
            if (number <= _maxPreGeneratedPrime)
            {
                return _primes.Contains(number);
            }

            //Проверка на четность
            if (number % 2 == 0)
            {
                return false;
            }

            var sqrt = (int)Math.Sqrt(number); // проверяем до корня из числа
            for (int i = 3; i <= sqrt; i += 2) //всё так же пропускаем четные
            {
                if (number % i == 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
