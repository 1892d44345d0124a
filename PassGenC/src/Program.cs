/*
 * Command-line password generator: it parses "-x:value" arguments into options, sets up a
 * genlib.Generator, then prints the requested number of passwords to standard output. Arguments
 * are read left to right, so a repeated flag keeps its last value. Characters come either from the
 * first line of a file given with -d or from the generator's own set, with optional symbols. With
 * no arguments it prints usage and stops.
 */
using System;
using System.IO;

namespace PassGenC
{
    class Program
    {
        static void Main(string[] args)
        {
            //Default params
            bool useSymbols = false;
            bool forceUpperCase = false;
            bool forceLowerCase = false;
            bool forceNumbers = false;

            // Length defaults to 8 when -f is absent, although the usage text calls -f mandatory.
            int passLenght = 8;
            bool useDictionnay = false;

            string dictionnayPath = string.Empty;

            Int32 loopcount = 1;

            //Arguments are required
            if (args.Length < 1)
            {
                Console.WriteLine("Erreur, aucun argument spécifié! \r\n");
                ShowArguments();
                return;
            }

            //Read chars to determinates wich arguments are set
            //Define values for the specified arguments
            for (int i = 0; i < args.Length; i++)
            {
                string currentArg = args[i];

                // Shorter arguments are skipped because Substring(0,2) would throw on them.
                if (currentArg.Length < 2)
                    continue;

                switch (currentArg.Substring(0,2))
                {
                    case "-f":
                        // Substring(3) drops the flag and its separator, so "-f:12" yields "12".
                        // When parsing fails, TryParse writes 0 or false, so "-f:abc" sets the
                        // length to 0 and overwrites the default.
                        Int32.TryParse(currentArg.Substring(3), out passLenght);
                        break;
                    case "-s":
                        bool.TryParse(currentArg.Substring(3), out useSymbols);
                        break;
                    case "-u":
                        bool.TryParse(currentArg.Substring(3), out forceUpperCase);
                        break;
                    case "-l":
                        bool.TryParse(currentArg.Substring(3), out forceLowerCase);
                        break;
                    case "-n":
                        bool.TryParse(currentArg.Substring(3), out forceNumbers);
                        break;
                    case "-d":
                        {
                            try
                            {
                                // A bare "-d" makes Substring(3) throw, and the catch leaves
                                // useDictionnay false, so the built-in set is used. "-d:" sets an
                                // empty path, which later fails to open.
                                dictionnayPath = currentArg.Substring(3);
                                useDictionnay = true;
                            }
                            catch { /* -d has no path. move next */}
                            break;
                        }
                    case "-c":
                        {
                            Int32.TryParse(currentArg.Substring(3), out loopcount);
                            break;
                        }
                    default:
                        break;
                }
            }

			genlib.Generator gen = new genlib.Generator();
			// These minimums are set no matter which force flags were given.
			gen.MinimumNumbersCount = 2;
			gen.MinimumUpperCaseLettersCount = 2;
			gen.MinimumLowerCaseLettersCount = 2;

			// The generator's out parameter replaces this array on every call.
			char[] password = new char[passLenght];

            //Use the specified dictionnay if set, otherwise the default one
            if (useDictionnay)
            {
                //Try to load the specified dictionnay, print the error if fail
                try
                {
					char[] cacheDictionnary;
					// Only the first line of the file becomes the character set. An empty file
					// makes ReadLine return null, so ToCharArray throws and the catch below prints
					// the message.
					using (StreamReader sr = File.OpenText(dictionnayPath))
						cacheDictionnary = sr.ReadLine().ToCharArray();

                    for (int i = 0; i < loopcount; i++)
                    {
						// useSymbols is not passed here, because the file's characters take its
						// place.
						gen.GeneratePassword(cacheDictionnary, passLenght, forceNumbers, forceUpperCase, forceLowerCase, out password);

                        Console.Out.WriteLine(password);
                        Console.Out.Flush();
                    }
                }
                catch (Exception ex)
                {
					Console.Out.WriteLine(ex.Message);
					Console.Out.Flush();
                }
            }
            else
            {
                // A loop count of zero or less, including a failed -c parse, prints nothing.
                for (int i = 0; i < loopcount; i++)
                {
                    gen.GeneratePassword(passLenght, useSymbols, forceNumbers, forceUpperCase, forceLowerCase, out password);

                    Console.Out.WriteLine(password);
                    Console.Out.Flush();
                }
            }


			// Every write has already been flushed before the output stream is disposed.
			Console.Out.Dispose();
        }

        /// <summary>
        /// Prints the French usage text listing each flag, its default and an example.
        /// </summary>
        static void ShowArguments()
        { 
            Console.WriteLine("PassGenC -f:nn [-c:nn] [-d:PathToFile] [-s:true|false] [-n:true|false] [-u:true|false] [-l:true|false] "
                + "\r\n-f Obligatoire. Longueur du mot de passe.  "
                + "\r\n-c Optionnel. Nombre de mot de passe à générer. Defaut=1 "
                + "\r\n-d Optionnel. Utilise un dictionaire personalisé. -s est ignoré dans ce cas. Defaut=False "
                + "\r\n-s Optionnel. Utilise ou non les symboles. Defaut=False "
                + "\r\n-n Optionnel. Force l'utilisation de chiffres. Defaut=False "
                + "\r\n-u Optionnel. Force l'utilisation de lettres majuscules. Defaut=False "
                + "\r\n-l Optionnel. Force l'utilisation de lettres minuscules. Defaut=False "
                + "\r\n\r\nExemple : PassGenC -f:8 -n:True -u:True"
                + "\r\nGénère une mot de passe de 8 charactères avec obligatoirement (mais pas uniquement) des chiffres et des lettres majuscules.");
        }
    }
}
