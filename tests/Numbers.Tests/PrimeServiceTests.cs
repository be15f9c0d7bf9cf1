using System.Numbers;
using Xunit;

namespace Numbers.Tests
{
    public class PrimeServiceTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test case, so every case gets a fresh
        /// service.
        /// </summary>
        private readonly PrimeService _primeService = new PrimeService();

        [Theory]
        [InlineData(104729)] // последнее простое в таблице
        [InlineData(int.MaxValue)] // простое выше таблицы
        public void IsPrime_Prime_ReturnsTrue(int number)
        {
            Assert.True(_primeService.IsPrime(number));
        }

        /// <summary>
        /// 1 is neither prime nor composite, so it must still be rejected.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(9)] // составное в таблице
        [InlineData(131072)] // 2^17: четное выше таблицы, без нечетных делителей
        [InlineData(109561)] // 331 * 331: делитель равен корню
        public void IsPrime_NotPrime_ReturnsFalse(int number)
        {
            Assert.False(_primeService.IsPrime(number));
        }
    }
}
