/*
 * Lets the user switch the program between English and Esperanto. On load, the form labels its own
 * title and buttons in the language code saved in the user settings. A button click stores the new
 * code, saves the settings and asks the Selector passed in at construction to update its texts.
 * The form then closes.
 */
using System;
using System.Windows.Forms;

namespace Casino
{
    public class LanguageChanger : Form
    {
        Selector selector;

        public LanguageChanger(Selector initSelector)
        {
            InitializeComponent();
            // The main menu, whose texts change as soon as a language is chosen.
            selector = initSelector;
        }

        private void LanguageChanger_Load(object sender, EventArgs e)
        {
            // A code other than "en" or "eo" matches no case, so the English texts set in
            // InitializeComponent stay.
            switch (Casino.Properties.Settings.Default.Language)
            {
                case "en":
                    this.Text = "Language";
                    EnglishButton.Text = "English";
                    EsperantoButton.Text = "Esperanto";
                    break;
                case "eo":
                    this.Text = "Lingvo";
                    EnglishButton.Text = "Angla";
                    EsperantoButton.Text = "Esperanto";
                    break;
            }
        }

        private void ChangeLanguage(string language)
        {
            Casino.Properties.Settings.Default.Language = language;
            // Save makes the user-scoped choice last across runs. The setting is written before
            // selector.UpdateLanguage, so the menu refreshes against the new code.
            Casino.Properties.Settings.Default.Save();
            selector.UpdateLanguage();
            Close();
        }

        private void EnglishButton_Click(object sender, EventArgs e)
        {
            ChangeLanguage("en");
        }

        private void EsperantoButton_Click(object sender, EventArgs e)
        {
            ChangeLanguage("eo");
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private Button EnglishButton;
        private Button EsperantoButton;

        private void InitializeComponent()
        {
            this.EnglishButton = new System.Windows.Forms.Button();
            this.EsperantoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // EnglishButton
            // 
            this.EnglishButton.Location = new System.Drawing.Point(12, 12);
            this.EnglishButton.Name = "EnglishButton";
            this.EnglishButton.Size = new System.Drawing.Size(98, 46);
            this.EnglishButton.TabIndex = 0;
            this.EnglishButton.Text = "English";
            this.EnglishButton.UseVisualStyleBackColor = true;
            this.EnglishButton.Click += new System.EventHandler(this.EnglishButton_Click);
            // 
            // EsperantoButton
            // 
            this.EsperantoButton.Location = new System.Drawing.Point(12, 64);
            this.EsperantoButton.Name = "EsperantoButton";
            this.EsperantoButton.Size = new System.Drawing.Size(98, 46);
            this.EsperantoButton.TabIndex = 1;
            this.EsperantoButton.Text = "Esperanto";
            this.EsperantoButton.UseVisualStyleBackColor = true;
            this.EsperantoButton.Click += new System.EventHandler(this.EsperantoButton_Click);
            // 
            // LanguageChanger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(122, 122);
            this.Controls.Add(this.EsperantoButton);
            this.Controls.Add(this.EnglishButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageChanger";
            this.ShowIcon = false;
            this.Text = "Language";
            this.Load += new System.EventHandler(this.LanguageChanger_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
