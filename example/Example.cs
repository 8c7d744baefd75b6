/*
 * Loads the basic dictionaries for the language named by the first argument, then prints for each
 * later argument whether it is known in both check modes; exit code 1 means no language was given.
 */
using System;

namespace SpellChecker.Example {
    class Example {
        static int Main(string[] args) {
            if(args.Length < 1) {
                Console.Error.WriteLine("usage: Example.exe LANGUAGE WORD...");
                return 1;
            }
            SpellChecker checker = new SpellChecker(args[0]);
            checker.loadBasicDictionaries();
            // With only a language given, the loop prints nothing and returns 0.
            for(int i = 1; i < args.Length; i++) {
                string word = args[i];
                Console.WriteLine(word + ": case-insensitive " + answer(checker.checkWord(word))
                    + ", case-sensitive " + answer(checker.checkWord(word, SpellChecker.CheckMode.CASE_SENSITIVE)));
            }
            return 0;
        }

        private static string answer(bool isKnown) {
            return isKnown ? "known" : "unknown";
        }
    }
}
