/*
 * Shows a window that loads words.txt from the program's folder into a WordList on Load, then on
 * each Find click or Enter press copies both length limits into that list, runs findWords on the
 * typed letters and Exact flag, and shows its text and count.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WordFinder
{
    /// <summary>
    /// The main window: loads words.txt into a WordList and searches it.
    /// </summary>
    public class MainForm : Form
    {
        private TextBox lettersTextBox;
        private CheckBox exactCheckBox;
        private NumericUpDown minLengthUpDown;
        private NumericUpDown maxLengthUpDown;
        private Button findButton;
        private TextBox resultsTextBox;
        private Label countLabel;

        //the list of words that every search runs through
        private WordList wordList = new WordList();

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lettersTextBox = new System.Windows.Forms.TextBox();
            this.exactCheckBox = new System.Windows.Forms.CheckBox();
            this.minLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxLengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.findButton = new System.Windows.Forms.Button();
            this.resultsTextBox = new System.Windows.Forms.TextBox();
            this.countLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.minLengthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxLengthUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // lettersTextBox
            // 
            this.lettersTextBox.Location = new System.Drawing.Point(12, 12);
            this.lettersTextBox.Name = "lettersTextBox";
            this.lettersTextBox.Size = new System.Drawing.Size(180, 20);
            this.lettersTextBox.TabIndex = 0;
            // 
            // exactCheckBox
            // 
            this.exactCheckBox.Location = new System.Drawing.Point(200, 12);
            this.exactCheckBox.Name = "exactCheckBox";
            this.exactCheckBox.Size = new System.Drawing.Size(60, 20);
            this.exactCheckBox.TabIndex = 1;
            this.exactCheckBox.Text = "Exact";
            // 
            // minLengthUpDown
            // 
            this.minLengthUpDown.Location = new System.Drawing.Point(12, 40);
            this.minLengthUpDown.Name = "minLengthUpDown";
            this.minLengthUpDown.Size = new System.Drawing.Size(50, 20);
            this.minLengthUpDown.TabIndex = 2;
            this.minLengthUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // maxLengthUpDown
            // 
            this.maxLengthUpDown.Location = new System.Drawing.Point(70, 40);
            this.maxLengthUpDown.Name = "maxLengthUpDown";
            this.maxLengthUpDown.Size = new System.Drawing.Size(50, 20);
            this.maxLengthUpDown.TabIndex = 3;
            this.maxLengthUpDown.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // findButton
            // 
            this.findButton.Location = new System.Drawing.Point(185, 38);
            this.findButton.Name = "findButton";
            this.findButton.Size = new System.Drawing.Size(75, 23);
            this.findButton.TabIndex = 4;
            this.findButton.Text = "Find";
            this.findButton.Click += new System.EventHandler(this.findButton_Click);
            // 
            // resultsTextBox
            // 
            this.resultsTextBox.Location = new System.Drawing.Point(12, 70);
            this.resultsTextBox.Multiline = true;
            this.resultsTextBox.Name = "resultsTextBox";
            this.resultsTextBox.ReadOnly = true;
            this.resultsTextBox.Size = new System.Drawing.Size(248, 90);
            this.resultsTextBox.TabIndex = 5;
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(12, 168);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(248, 20);
            this.countLabel.TabIndex = 6;
            // 
            // MainForm
            // 
            this.AcceptButton = this.findButton;
            this.ClientSize = new System.Drawing.Size(272, 196);
            this.Controls.Add(this.lettersTextBox);
            this.Controls.Add(this.exactCheckBox);
            this.Controls.Add(this.minLengthUpDown);
            this.Controls.Add(this.maxLengthUpDown);
            this.Controls.Add(this.findButton);
            this.Controls.Add(this.resultsTextBox);
            this.Controls.Add(this.countLabel);
            this.Name = "MainForm";
            this.Text = "Word Finder";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.minLengthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxLengthUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// File.ReadAllLines throws if words.txt is missing, and every line, blank ones too, is
        /// added.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //load the word list, one word a line, from the program's own folder
            wordList.words.AddRange(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "words.txt")));
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            //set the word lengths before every search
            wordList.minWordLength = (int)minLengthUpDown.Value;
            // The cast drops any fraction; the boxes start at 1 and 15.
            wordList.maxWordLength = (int)maxLengthUpDown.Value;

            resultsTextBox.Text = wordList.findWords(lettersTextBox.Text, exactCheckBox.Checked);
            countLabel.Text = wordList.count + " words found";
        }
    }
}
