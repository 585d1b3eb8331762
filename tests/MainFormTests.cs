using System;
using System.Windows.Forms;
using Xunit;

namespace WordFinder
{
    /// <summary>
    /// Each job runs through the shown main window: set its controls, click Find, read the results.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        private T control<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private string find(string letters, bool exact = false, int min = 1, int max = 15)
        {
            control<TextBox>("lettersTextBox").Text = letters;
            control<CheckBox>("exactCheckBox").Checked = exact;
            control<NumericUpDown>("minLengthUpDown").Value = min;
            control<NumericUpDown>("maxLengthUpDown").Value = max;
            control<Button>("findButton").PerformClick();
            return control<TextBox>("resultsTextBox").Text.Replace("\r\n", " ") + control<Label>("countLabel").Text;
        }

        [Fact]
        public void FindsLettersInAnyOrder()
        {
            // shorter words built from the letters, anagrams, and longer words holding them all
            Assert.Equal("do dog dogs go god 5 words found", find("odg"));
            // "odd" needs two d's, and "dogs" gives one
            Assert.Equal("do dog dogs go god 5 words found", find("dogs"));
        }

        [Fact]
        public void ExactFindsOnlyTheRunOfLetters()
        {
            Assert.Equal("dog dogs 2 words found", find("og", true));
        }

        [Fact]
        public void PatternMatchesTheWholeWord()
        {
            Assert.Equal("dig dog 2 words found", find("d?g"));
            Assert.Equal("cats dogs 2 words found", find("*s"));
            // only "?" or only "*" runs no search, so the last result stays
            Assert.Equal("cats dogs 2 words found", find("???"));
            Assert.Equal("cats dogs 2 words found", find("**"));
            // other characters are taken as they are, so "(" is no regex group
            Assert.Equal("0 words found", find("(*"));
        }

        [Fact]
        public void LengthBoundsLeaveOutOtherWords()
        {
            Assert.Equal("dog god 2 words found", find("dog", false, 3, 3));
        }

        [Fact]
        public void ListsFiveAndCountsAllButApostropheS()
        {
            Assert.Equal("a act at attic cat 7 words found", find("a"));
        }
    }
}
