/*
 * Checks words against word lists for one language, read from files under Dictionaries\<language>\
 * relative to the current directory. loadBasicDictionaries must run before checkWord; until then
 * the shared dictionaries list is empty and every word reports unknown. Each file becomes one
 * Dictionary holding its lines as keys, and a word is known if any loaded Dictionary contains it.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace SpellChecker {
    public class SpellChecker {
        public enum CheckMode {
            CASE_SENSITIVE = 0,
            CASE_INSENSITIVE = 1
        }

        public const string dictRootFolder = @"Dictionaries\";

        private string language;
        private string dictFolder;
        private List<Dictionary> dictionaries = new List<Dictionary>();

        public SpellChecker(string language) {
            this.language = language;
            this.dictFolder = dictRootFolder + language + @"\";
        }

        public void loadBasicDictionaries() {
            DirectoryInfo dir = new DirectoryInfo(this.dictFolder);
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo fi in files) {
                this.loadDict(fi.Name);
            }
        }

        private void loadDict(string dictPath) {
            Dictionary d = new Dictionary(dictFolder + dictPath);
            this.dictionaries.Add(d);
        }

        public bool checkWord(string word, CheckMode checkMode) {
            bool isKnown = lookupWord(word);
            // Only the query is lowercased, so with CASE_INSENSITIVE "Hello" matches an entry
            // "hello", but "paris" never matches an entry "Paris".
            if(!isKnown && checkMode == CheckMode.CASE_INSENSITIVE) {
                word = word.ToLower();
                isKnown = lookupWord(word);
            }
            return isKnown;
        }

        public bool checkWord(string word) {
            return checkWord(word, CheckMode.CASE_INSENSITIVE);
        }

        private bool lookupWord(string word) {
            bool isKnown = false;
            // Stops at the first dictionary containing the word; load order does not change the
            // result.
            foreach(Dictionary dict in this.dictionaries) {
                if(dict.containsWord(word)) {
                    isKnown = true;
                    break;
                }
            }
            return isKnown;
        }
    }

    class Dictionary {
        private SortedList<string, object> data = new SortedList<string, object>();

        public Dictionary(string dictPath) {
            using(TextReader file = new StreamReader(dictPath)) {
                string line;
                while((line = file.ReadLine()) != null) {
                    // SortedList.Add throws on a repeated key, so duplicate lines are skipped;
                    // lines are kept untrimmed, including empty ones.
                    if(!data.ContainsKey(line)) {
                        this.data.Add(line, null);
                    }
                }
            }
        }

        public bool containsWord(string word) {
            return data.ContainsKey(word);
        }
    }
}
