/*
 * xUnit tests that write word lists under Dictionaries/<language> in the working directory and
 * check how SpellChecker loads them and answers in each check mode. Each test uses its own
 * language folder, so files written by one test don't change another's lookups; no test deletes
 * what it writes.
 */
using System.IO;
using Xunit;

namespace SpellChecker.Tests {
    public class SpellCheckerTests {
        // Writes two word lists with different extensions, one with a repeated line, and loads them.
        private static SpellChecker load(string language) {
            string folder = Path.Combine("Dictionaries", language);
            Directory.CreateDirectory(folder);
            // Berlin is capitalised so the case tests can tell an exact-form match from a
            // lowercase one.
            File.WriteAllText(Path.Combine(folder, "words.txt"), "apple\napple\nBerlin\n");
            File.WriteAllText(Path.Combine(folder, "extra.dic"), "cherry\n");
            SpellChecker checker = new SpellChecker(language);
            checker.loadBasicDictionaries();
            return checker;
        }

        [Fact]
        public void LoadsEveryFileOfTheLanguageFolder() {
            SpellChecker checker = load("files");
            Assert.True(checker.checkWord("apple"));
            Assert.True(checker.checkWord("cherry"));
            Assert.False(checker.checkWord("pear"));
            // A loaded word list is closed, so it can be written again.
            File.WriteAllText(Path.Combine("Dictionaries", "files", "words.txt"), "pear\n");
        }

        [Fact]
        public void CaseSensitiveFindsOnlyTheExactForm() {
            SpellChecker checker = load("sensitive");
            Assert.True(checker.checkWord("Berlin", SpellChecker.CheckMode.CASE_SENSITIVE));
            Assert.False(checker.checkWord("berlin", SpellChecker.CheckMode.CASE_SENSITIVE));
            Assert.False(checker.checkWord("Apple", SpellChecker.CheckMode.CASE_SENSITIVE));
        }

        [Fact]
        public void CaseInsensitiveTriesTheExactFormThenLowercase() {
            SpellChecker checker = load("insensitive");
            Assert.True(checker.checkWord("Apple", SpellChecker.CheckMode.CASE_INSENSITIVE));
            Assert.True(checker.checkWord("APPLE"));
            Assert.True(checker.checkWord("Berlin"));
            // The lowercase input is not matched against the capitalised entry, so only the word's
            // own form and its lowercase are tried.
            Assert.False(checker.checkWord("berlin"));
        }

        [Fact]
        public void LanguageWithoutFolderThrows() {
            SpellChecker checker = new SpellChecker("missing");
            // No folder is created for this language, so loading is expected to fail rather than
            // leave an empty dictionary.
            Assert.Throws<DirectoryNotFoundException>(() => checker.loadBasicDictionaries());
        }
    }
}
