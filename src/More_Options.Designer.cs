namespace Casino
{
    partial class More_Options
    {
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

        private void InitializeComponent()
        {
            this.HighscoresButton = new System.Windows.Forms.Button();
            this.CreditsButton = new System.Windows.Forms.Button();
            this.LanguageChangeButton = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // HighscoresButton
            // 
            this.HighscoresButton.Location = new System.Drawing.Point(12, 12);
            this.HighscoresButton.Name = "HighscoresButton";
            this.HighscoresButton.Size = new System.Drawing.Size(98, 46);
            this.HighscoresButton.TabIndex = 2;
            this.HighscoresButton.Text = "Highscores";
            this.HighscoresButton.UseVisualStyleBackColor = true;
            this.HighscoresButton.Click += new System.EventHandler(this.HighscoresButton_Click);
            // 
            // CreditsButton
            // 
            this.CreditsButton.Location = new System.Drawing.Point(12, 64);
            this.CreditsButton.Name = "CreditsButton";
            this.CreditsButton.Size = new System.Drawing.Size(98, 46);
            this.CreditsButton.TabIndex = 3;
            this.CreditsButton.Text = "Credits";
            this.CreditsButton.UseVisualStyleBackColor = true;
            this.CreditsButton.Click += new System.EventHandler(this.CreditsButton_Click);
            // 
            // LanguageChangeButton
            // 
            this.LanguageChangeButton.Location = new System.Drawing.Point(12, 116);
            this.LanguageChangeButton.Name = "LanguageChangeButton";
            this.LanguageChangeButton.Size = new System.Drawing.Size(98, 46);
            this.LanguageChangeButton.TabIndex = 4;
            this.LanguageChangeButton.Text = "Language";
            this.LanguageChangeButton.UseVisualStyleBackColor = true;
            this.LanguageChangeButton.Click += new System.EventHandler(this.LanguageChangeButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(12, 220);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(98, 46);
            this.BackButton.TabIndex = 5;
            this.BackButton.Text = "Back";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.Loudspeaker;
            this.pictureBox2.Location = new System.Drawing.Point(64, 168);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(46, 46);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.NoQuaver;
            this.pictureBox1.Location = new System.Drawing.Point(12, 168);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 46);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // More_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 273);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.LanguageChangeButton);
            this.Controls.Add(this.CreditsButton);
            this.Controls.Add(this.HighscoresButton);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "More_Options";
            this.ShowIcon = false;
            this.Text = "More Options";
            this.Load += new System.EventHandler(this.More_Options_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button HighscoresButton;
        private System.Windows.Forms.Button CreditsButton;
        private System.Windows.Forms.Button LanguageChangeButton;
        private System.Windows.Forms.Button BackButton;
    }
}
