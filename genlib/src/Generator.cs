/*
 * Builds random passwords from a character set, either the default set of digits and letters
 * (optionally with symbols) or a dictionary supplied by the caller. A password starts with the
 * forced characters of each requested class, is filled with random dictionary characters up to the
 * length, and is then shuffled. The batch methods repeat single generation and can be stopped from
 * another thread through a shared cancel flag. All draws go through Next, which uses a
 * cryptographic generator without modulo bias, and the minimum counts are instance state read
 * whenever their class is forced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Core.Interfaces;

namespace genlib
{
    /// <summary>
    /// Générateur de mots de passe, tirés au hasard dans le jeu par défaut ou dans un dictionnaire.
    /// </summary>
    public class Generator : IPasswordGenerator
    {
        private const string Numbers = "0123456789";
        private const string UpperCaseLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string LowerCaseLetters = "abcdefghijklmnopqrstuvwxyz";
        private const string Symbols = "@$#%&*!?-_+=";

        private readonly RandomNumberGenerator _random = new RNGCryptoServiceProvider();
        /// <summary>
        /// Volatile, so that a cancel written by another thread is seen by the running Batch loop.
        /// </summary>
        private volatile bool _cancel;

        public Int32 MinimumNumbersCount { get; set; }
        public Int32 MinimumUpperCaseLettersCount { get; set; }
        public Int32 MinimumLowerCaseLettersCount { get; set; }

        public void GeneratePassword(int length, bool allowSymbols, bool forceNumbers, bool forceUpper, bool forceLower, out char[] password)
        {
            // 62 characters without symbols, 74 with them.
            string set = Numbers + UpperCaseLetters + LowerCaseLetters + (allowSymbols ? Symbols : string.Empty);
            GeneratePassword(set.ToCharArray(), length, forceNumbers, forceUpper, forceLower, out password);
        }

        public void GeneratePassword(char[] dictionary, int length, bool forceNumbers, bool forceUpper, bool forceLower, out char[] password)
        {
            if (dictionary == null || dictionary.Length == 0)
                throw new ArgumentException("Le dictionnaire est vide.");

            // Each forced class gives at least one character, even when its minimum count is 0.
            List<char> chars = new List<char>();
            if (forceNumbers)
                AddForced(chars, dictionary, char.IsDigit, MinimumNumbersCount, "aucun chiffre");
            if (forceUpper)
                AddForced(chars, dictionary, char.IsUpper, MinimumUpperCaseLettersCount, "aucune lettre majuscule");
            if (forceLower)
                AddForced(chars, dictionary, char.IsLower, MinimumLowerCaseLettersCount, "aucune lettre minuscule");

            // When the forced characters exactly match the length, no filler is added.
            if (chars.Count > length)
                throw new ArgumentException(string.Format(
                    "Les caractères imposés ({0}) dépassent la longueur du mot de passe ({1}).", chars.Count, length));

            // Filler is drawn from the whole dictionary and can add more characters of a forced
            // class, so the minimums are lower bounds.
            while (chars.Count < length)
                chars.Add(dictionary[Next(dictionary.Length)]);

            // Shuffle so that the forced characters land at random places.
            password = chars.ToArray();
            // Fisher–Yates: each position i swaps with a uniform j in 0..i. For length 2 with the
            // forced digit at index 0, i = 1 draws j from {0,1}, so the digit ends up last half
            // the time.
            for (int i = password.Length - 1; i > 0; i--)
            {
                int j = Next(i + 1);
                char c = password[i];
                password[i] = password[j];
                password[j] = c;
            }
        }

        public void GeneratePasswords(uint count, uint length, bool allowSymbols, bool forceNumbers, bool forceUpper, bool forceLower, out char[][] passwords)
        {
            passwords = Batch(count, () =>
            {
                GeneratePassword((int)length, allowSymbols, forceNumbers, forceUpper, forceLower, out char[] password);
                return password;
            });
        }

        public void GeneratePasswords(uint count, char[] dictionary, uint length, bool forceNumbers, bool forceUpper, bool forceLower, out char[][] passwords)
        {
            passwords = Batch(count, () =>
            {
                GeneratePassword(dictionary, (int)length, forceNumbers, forceUpper, forceLower, out char[] password);
                return password;
            });
        }

        /// <summary>
        /// Arrête la génération en cours ; les mots de passe déjà produits sont gardés.
        /// </summary>
        public void CancelGeneration()
        {
            _cancel = true;
        }

        private char[][] Batch(uint count, Func<char[]> generate)
        {
            // Clearing the flag here discards a cancel issued before the batch starts. The flag is
            // checked before each password, so the password in progress always finishes.
            _cancel = false;
            List<char[]> passwords = new List<char[]>();
            for (uint i = 0; i < count && !_cancel; i++)
                passwords.Add(generate());
            return passwords.ToArray();
        }

        private void AddForced(List<char> chars, char[] dictionary, Func<char, bool> inClass, int minimum, string missing)
        {
            // Duplicate dictionary characters stay among the candidates, which makes them more
            // likely to be drawn.
            char[] candidates = dictionary.Where(inClass).ToArray();
            if (candidates.Length == 0)
                throw new ArgumentException("Le dictionnaire ne contient " + missing + ".");
            // Draws with replacement, so a forced class can repeat a character.
            for (int i = 0; i < Math.Max(1, minimum); i++)
                chars.Add(candidates[Next(candidates.Length)]);
        }

        /// <summary>
        /// Nombre aléatoire uniforme de 0 à max - 1.
        /// </summary>
        private int Next(int max)
        {
            // Values past the last whole multiple of max are drawn again, so that no value is favoured.
            ulong range = 1UL << 32;
            // Example: max = 10 gives 2^32 % 10 = 6, so limit = 4294967290 and the six highest
            // 32-bit values are drawn again.
            ulong limit = range - range % (ulong)max;
            byte[] bytes = new byte[4];
            ulong value;
            do
            {
                _random.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            }
            while (value >= limit);
            return (int)(value % (ulong)max);
        }
    }
}
