/*
 * Describes a password generator that returns results as char arrays through out parameters,
 * singly or in batches, with the character pool chosen by a symbols flag or passed in as a
 * dictionary.
 */
using System;
namespace Core.Interfaces
{
    [Obsolete]
    public interface IPasswordGenerator
    {
        void GeneratePassword(int length, bool allowSymbols, bool forceNumbers, bool forceUpper, bool forceLower, out char[] password);
        void GeneratePassword(char[] dictionary, int length, bool forceNumbers, bool forceUpper, bool forceLower, out char[] password);
        /// <summary>
        /// Batch overloads take uint count and length, so the type rules out negatives here but not
        /// in the int-length single overloads.
        /// </summary>
        void GeneratePasswords(uint count, uint length, bool allowSymbols, bool forceNumbers, bool forceUpper, bool forceLower, out char[][] passwords);
        void GeneratePasswords(uint count, char[] dictionary, uint length, bool forceNumbers, bool forceUpper, bool forceLower, out char[][] passwords);
        void CancelGeneration();

        Int32 MinimumNumbersCount { get; set; }
        Int32 MinimumUpperCaseLettersCount { get; set; }
        Int32 MinimumLowerCaseLettersCount { get; set; }
    }
}
