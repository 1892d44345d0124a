/*
 * Exercises Generator directly: the default character set, dictionaries as the only source, forced
 * character classes and their minimums, shuffling, the French error messages for impossible
 * requests, batch generation, and cancelling a batch from another thread. Most checks use large
 * lengths or repeated loops, so that random draws are very likely to cover each expected case.
 */
using System;
using System.Linq;
using System.Threading;
using genlib;
using Xunit;

namespace Tests
{
    public class GeneratorTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each test, so minimum counts set in one test
        /// do not carry into another.
        /// </summary>
        private readonly Generator _gen = new Generator();

        [Fact]
        public void DefaultSetHoldsDigitsAndLettersAndSymbolsOnlyWhenAllowed()
        {
            // With 2000 draws from 62 characters, a password with no digit, no upper letter or no
            // lower letter is vanishingly unlikely, so the Contains checks are stable.
            _gen.GeneratePassword(2000, false, false, false, false, out char[] plain);
            Assert.Equal(2000, plain.Length);
            Assert.All(plain, c => Assert.True(c < 128 && char.IsLetterOrDigit(c), c.ToString()));
            Assert.Contains(plain, char.IsDigit);
            Assert.Contains(plain, char.IsUpper);
            Assert.Contains(plain, char.IsLower);

            _gen.GeneratePassword(2000, true, false, false, false, out char[] withSymbols);
            Assert.Contains('@', withSymbols);
            Assert.Contains('$', withSymbols);
        }

        [Fact]
        public void DictionaryIsTheOnlySource()
        {
            _gen.GeneratePassword("abc123".ToCharArray(), 300, false, false, false, out char[] password);
            Assert.All(password, c => Assert.Contains(c, "abc123"));
        }

        [Fact]
        public void ForcedClassesMeetTheirMinimumAndAtLeastOne()
        {
            // Only one digit among 53 characters, so '7' reliably appears in a 2-character
            // password only because digits are forced.
            char[] dic = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ7".ToCharArray();
            for (int i = 0; i < 50; i++)
            {
                _gen.MinimumNumbersCount = 0;
                // A minimum of 0 still forces one digit.
                _gen.GeneratePassword(dic, 2, true, false, false, out char[] one);
                Assert.Contains('7', one);

                _gen.MinimumNumbersCount = 3;
                _gen.MinimumUpperCaseLettersCount = 2;
                _gen.MinimumLowerCaseLettersCount = 2;
                // 3 + 2 + 2 forced characters fill all 7 places and leave no room for random
                // filler, so the counts must be exact.
                _gen.GeneratePassword(dic, 7, true, true, true, out char[] all);
                Assert.Equal(3, all.Count(char.IsDigit));
                Assert.Equal(2, all.Count(char.IsUpper));
                Assert.Equal(2, all.Count(char.IsLower));
            }
        }

        [Fact]
        public void MinimumWithoutItsFlagDoesNothing()
        {
            _gen.MinimumNumbersCount = 3;
            _gen.MinimumUpperCaseLettersCount = 3;
            _gen.MinimumLowerCaseLettersCount = 3;
            // The minimums are ignored because all three force flags are false; if they applied, 9
            // forced characters would exceed length 2 and throw.
            _gen.GeneratePassword("ab".ToCharArray(), 2, false, false, false, out char[] password);
            Assert.Equal(2, password.Length);
        }

        [Fact]
        public void ForcedCharactersLandAtRandomPlaces()
        {
            char[] dic = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ1".ToCharArray();
            int last = 0;
            for (int i = 0; i < 200; i++)
            {
                _gen.GeneratePassword(dic, 2, true, false, false, out char[] password);
                if (password[1] == '1')
                    last++;
            }
            // About half land last when shuffled, about 4 when the forced digit always comes first.
            Assert.InRange(last, 40, 200);
        }

        [Fact]
        public void RequestsThatCannotBeMetThrowInFrench()
        {
            _gen.MinimumNumbersCount = 2;
            _gen.MinimumUpperCaseLettersCount = 2;
            // Two forced digits plus two forced upper letters make 4 characters, which is more
            // than the length of 3.
            var tooShort = Assert.Throws<ArgumentException>(() => _gen.GeneratePassword(3, false, true, true, false, out char[] p));
            Assert.Contains("longueur", tooShort.Message);

            // Upper letters are forced, but "abc123" contains none.
            var noUpper = Assert.Throws<ArgumentException>(() => _gen.GeneratePassword("abc123".ToCharArray(), 8, false, true, false, out char[] p));
            Assert.Contains("majuscule", noUpper.Message);

            var empty = Assert.Throws<ArgumentException>(() => _gen.GeneratePassword(new char[0], 8, false, false, false, out char[] p));
            Assert.Contains("vide", empty.Message);
        }

        [Fact]
        public void BatchMakesCountPasswordsInBothForms()
        {
            _gen.GeneratePasswords(5, 10, false, true, false, false, out char[][] passwords);
            Assert.Equal(5, passwords.Length);
            Assert.All(passwords, p => { Assert.Equal(10, p.Length); Assert.Contains(p, char.IsDigit); });

            _gen.GeneratePasswords(4, "xy".ToCharArray(), 6, false, false, false, out char[][] fromDic);
            Assert.Equal(4, fromDic.Length);
            Assert.All(fromDic, p => Assert.All(p, c => Assert.Contains(c, "xy")));
        }

        [Fact]
        public void CancelStopsARunningBatchAndKeepsFinishedPasswords()
        {
            const uint count = 1000000;
            char[][] passwords = null;
            // Runs the batch on another thread so that this thread can call CancelGeneration while
            // the batch loops.
            Thread batch = new Thread(() => _gen.GeneratePasswords(count, 8, false, false, false, false, out passwords));
            batch.Start();
            // Cancel until the batch ends, so a cancel sent before the batch starts can't be lost.
            do
            {
                _gen.CancelGeneration();
            }
            while (!batch.Join(50));

            // Passes only if the cancel stopped the batch early, while every finished password is
            // still complete.
            Assert.True(passwords.Length < count);
            Assert.All(passwords, p => Assert.Equal(8, p.Length));
        }
    }
}
