using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

namespace WordFinder
{
    /// <summary>
    /// Contains the list of words, and has routines that will search through
    /// the list and return the words that meet the search criteria.
    /// </summary>
    public class WordList
    {
        //declare a variable that will store the list of words
        public ArrayList words;

        //declare a variable that will store list of words found in a search
        private StringBuilder list;

        //declare a variable that keeps track of the number of words found in a search
        public int count = 0;

        //declare variables that store the minimum and maximum word length to be found in a search
        public int minWordLength = 0;
        /// <summary>
        /// Both bounds default to 0, so until they are set only empty words pass the length check,
        /// and addWord drops those.
        /// </summary>
        public int maxWordLength = 0;

        enum SearchType
		{
			hasAllLetters,
			hasExactLetters,
			regEx
		};

        public WordList()
        {
            words = new ArrayList();
        }

        /// <summary>
        /// Loops through the words list and searches for words
        /// that match the search criteria.
        /// </summary>
        public string findWords(string searchLetters, bool findExact)
        {
            //default to using the hasAllLetters search;
            SearchType type = SearchType.hasAllLetters;

            // Any "?" or "*" switches to the pattern search, so findExact is ignored whenever a
            // wildcard is present.
            if (searchLetters.IndexOf("?") > -1 || searchLetters.IndexOf("*") > -1)
            {
                //only do the search if the search letters is NOT a bunch of "?"
                if (searchLetters.Replace("?", "").Length != 0 && searchLetters.Replace("*", "").Length != 0)
                {
                    // The search runs only when the text is not made purely of "?" or purely of
                    // "*". Otherwise list keeps the previous search's result or stays null.
                    type = SearchType.regEx;
                    searchWordList(type, searchLetters);
                }
            }
            else
            {
                if (findExact) type = SearchType.hasExactLetters;
                searchWordList(type, searchLetters);
            }

            // list is null only if no search has run on this instance yet.
            if (this.list != null)
            {
                return this.list.ToString();
            }
            else
            {
                return "";
            }

        }

        private void searchWordList(SearchType type, string searchLetters)
        {
            //set the count variable back to zero
            count = 0;

            //set the list variable back to a new StringBuilder
            list = new StringBuilder();

            bool addIt;

            foreach (string w in words)
            {
                //first check to see if the the word has the correct word length
                if (w.Length >= minWordLength && w.Length <= maxWordLength)
                {
                    addIt = false;

                    if (type == SearchType.hasAllLetters)
                    {
                        // A word shorter than the letters must be buildable from them. For letters
                        // "tac", "at" matches because every letter of "at" is in "tac".
                        if (w.Length < searchLetters.Length)
                        {
                            addIt = containsAllLetters(searchLetters, w);
                        }
                        else
                        {
                            // A word at least as long as the letters must contain all of them. For
                            // letters "at", "cat" matches.
                            addIt = containsAllLetters(w, searchLetters);
                        }
                    }
                    else if (type == SearchType.hasExactLetters)
                    {
                        addIt = containsExactLetters(w, searchLetters);
                    }
                    else if (type == SearchType.regEx)
                    {
                        addIt = containsRegEx(w, searchLetters);
                    }

                    if (addIt)
                    {
                        addWord(w);
                    }
                } //end if


            } //foreach
        }

        /// <summary>
        /// count includes every accepted word, but only the first five are appended, so count can
        /// exceed the number of lines returned.
        /// </summary>
        private void addWord(string word)
        {
            //add the word to the list in StringBuilder, but
            //don't add it if it's just a blank string or if
            //it ends in "'s"
            if (word != "" && word.EndsWith("'s") == false)
            {
                //only add words to the list if we haven't reached the max
                //too many words, and the program starts to hang or crash
                if (count < 5)
                {
                    list.Append(word + "\r\n");
                    
                }

                //increment the counting variable
                count = ++count;

            } //end if
        }

        /// <summary>
        /// Each character of searchLetters is checked against word, and a matched character is
        /// removed so it cannot be reused. For example, "ii" against "it" fails on the second "i".
        /// Duplicates must therefore appear as often in word as in searchLetters.
        /// </summary>
        private bool containsAllLetters(string word, string searchLetters)
        {
            /*** This function determines whether the string searchLetters is
             * completely contained within word.  If all of the locations found to
             * contain a character, that character is removed from the word string that's
             * being searched (so two "i"'s don't return a match for the word "it"***/

            //return value
            bool returnBool = true;

            //used to store the string that's being searched
            string searchStr = word;

            //loop through the searchLetters string

            foreach (char ch in searchLetters)
            {
                //search for current character
                int idx = searchStr.IndexOf(ch);
				
                // Remove takes out only the first occurrence, which is enough because every copy
                // of a character is interchangeable.
                if (idx > -1)
                {
                    //the letter was found, so remove it form the search string
                    searchStr = searchStr.Remove(idx, 1);
                }
                else
                {
                    //current character not found
                    returnBool = false;

                    //break out of the loop
                    break;
                } //end if
            } //foreach (char) in searchLetters

            return returnBool;
        }

        /// <summary>
        /// This is a plain substring test, so "at" matches "cat" and "attic", but "ct" does not
        /// match "cat".
        /// </summary>
        private bool containsExactLetters(string word, string searchLetters)
        {
            //return value
            bool returnBool = false;

            /*** This function determines whether word contains the exact
             * string searchLetters (with no letters anywhere in the middle) ***/

            if (word.IndexOf(searchLetters) > -1)
            {
                returnBool = true;
            }

            return returnBool;
        }

        private bool containsRegEx(string word, string searchLetters)
        {
            //return value
            bool returnBool = false;

            //escape the other characters, then replace "?" with "." and wildcard character "*" with it's regex equivalent ".*""
            string regExStr = Regex.Escape(searchLetters).Replace(@"\?", ".");
            // The "?" replacement runs first. Neither step produces a "?", so the order does not
            // change the result. For example, "c?t*" becomes "c.t.*".
            regExStr = regExStr.Replace(@"\*", ".*");

            //add the absolute start and end anchors
            regExStr = "^" + regExStr + "$";

            // The anchors make the pattern cover the whole word, so "c?t" matches "cat" but not
            // "cats".
            if (Regex.IsMatch(word, regExStr))
            {
                returnBool = true;
            }

            return returnBool;
        }
    }
}
