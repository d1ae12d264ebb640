namespace Casino
{
    partial class Selector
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
            this.LabelSlotMachine = new System.Windows.Forms.Label();
            this.LabelHiLo = new System.Windows.Forms.Label();
            this.LabelHorseRacing = new System.Windows.Forms.Label();
            this.LabelCompetitive = new System.Windows.Forms.Label();
            this.WelcomeLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.QuitButton = new System.Windows.Forms.Button();
            this.MoreOptionsButton = new System.Windows.Forms.Button();
            this.GetCoins = new System.Windows.Forms.Button();
            this.picCompetitive = new System.Windows.Forms.PictureBox();
            this.picHorse = new System.Windows.Forms.PictureBox();
            this.picHiLo = new System.Windows.Forms.PictureBox();
            this.picSlots = new System.Windows.Forms.PictureBox();
            this.bannerContainer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCompetitive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHorse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHiLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSlots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bannerContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelSlotMachine
            // 
            this.LabelSlotMachine.AutoSize = true;
            this.LabelSlotMachine.Location = new System.Drawing.Point(9, 231);
            this.LabelSlotMachine.Name = "LabelSlotMachine";
            this.LabelSlotMachine.Size = new System.Drawing.Size(69, 13);
            this.LabelSlotMachine.TabIndex = 2;
            this.LabelSlotMachine.Text = "Slot Machine";
            this.LabelSlotMachine.Click += new System.EventHandler(this.LabelSlotMachine_Click);
            // 
            // LabelHiLo
            // 
            this.LabelHiLo.AutoSize = true;
            this.LabelHiLo.Location = new System.Drawing.Point(135, 231);
            this.LabelHiLo.Name = "LabelHiLo";
            this.LabelHiLo.Size = new System.Drawing.Size(82, 13);
            this.LabelHiLo.TabIndex = 4;
            this.LabelHiLo.Text = "Higher or Lower";
            this.LabelHiLo.Click += new System.EventHandler(this.LabelHiLo_Click);
            // 
            // LabelHorseRacing
            // 
            this.LabelHorseRacing.AutoSize = true;
            this.LabelHorseRacing.Location = new System.Drawing.Point(9, 356);
            this.LabelHorseRacing.Name = "LabelHorseRacing";
            this.LabelHorseRacing.Size = new System.Drawing.Size(72, 13);
            this.LabelHorseRacing.TabIndex = 6;
            this.LabelHorseRacing.Text = "Horse Racing";
            this.LabelHorseRacing.Click += new System.EventHandler(this.LabelHorseRacing_Click);
            // 
            // LabelCompetitive
            // 
            this.LabelCompetitive.AutoSize = true;
            this.LabelCompetitive.Location = new System.Drawing.Point(135, 356);
            this.LabelCompetitive.Name = "LabelCompetitive";
            this.LabelCompetitive.Size = new System.Drawing.Size(62, 13);
            this.LabelCompetitive.TabIndex = 8;
            this.LabelCompetitive.Text = "Competitive";
            // 
            // WelcomeLabel
            // 
            this.WelcomeLabel.AutoSize = true;
            this.WelcomeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WelcomeLabel.Location = new System.Drawing.Point(264, 138);
            this.WelcomeLabel.Name = "WelcomeLabel";
            this.WelcomeLabel.Size = new System.Drawing.Size(199, 20);
            this.WelcomeLabel.TabIndex = 9;
            this.WelcomeLabel.Text = "Welcome to the Casino!";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Location = new System.Drawing.Point(265, 158);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(227, 211);
            this.DescriptionLabel.TabIndex = 10;
            this.DescriptionLabel.Text = "Lorem ipsum dolor sit amet";
            // 
            // QuitButton
            // 
            this.QuitButton.Location = new System.Drawing.Point(12, 399);
            this.QuitButton.Name = "QuitButton";
            this.QuitButton.Size = new System.Drawing.Size(96, 32);
            this.QuitButton.TabIndex = 11;
            this.QuitButton.Text = "Quit";
            this.QuitButton.UseVisualStyleBackColor = true;
            this.QuitButton.Click += new System.EventHandler(this.QuitButton_Click);
            // 
            // MoreOptionsButton
            // 
            this.MoreOptionsButton.Location = new System.Drawing.Point(203, 399);
            this.MoreOptionsButton.Name = "MoreOptionsButton";
            this.MoreOptionsButton.Size = new System.Drawing.Size(96, 32);
            this.MoreOptionsButton.TabIndex = 12;
            this.MoreOptionsButton.Text = "More";
            this.MoreOptionsButton.UseVisualStyleBackColor = true;
            this.MoreOptionsButton.Click += new System.EventHandler(this.MoreOptionsButton_Click);
            // 
            // GetCoins
            // 
            this.GetCoins.Location = new System.Drawing.Point(396, 399);
            this.GetCoins.Name = "GetCoins";
            this.GetCoins.Size = new System.Drawing.Size(96, 32);
            this.GetCoins.TabIndex = 13;
            this.GetCoins.Text = "Get Coins";
            this.GetCoins.UseVisualStyleBackColor = true;
            this.GetCoins.Click += new System.EventHandler(this.GetCoins_Click);
            // 
            // picCompetitive
            // 
            this.picCompetitive.Image = Properties.Resources.Trophies;
            this.picCompetitive.Location = new System.Drawing.Point(139, 263);
            this.picCompetitive.Name = "picCompetitive";
            this.picCompetitive.Size = new System.Drawing.Size(120, 90);
            this.picCompetitive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCompetitive.TabIndex = 7;
            this.picCompetitive.TabStop = false;
            // 
            // picHorse
            // 
            this.picHorse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHorse.Image = Properties.Resources.Horse_Racing_Screenshot;
            this.picHorse.Location = new System.Drawing.Point(12, 263);
            this.picHorse.Name = "picHorse";
            this.picHorse.Size = new System.Drawing.Size(120, 90);
            this.picHorse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHorse.TabIndex = 5;
            this.picHorse.TabStop = false;
            this.picHorse.Click += new System.EventHandler(this.picHorse_Click);
            // 
            // picHiLo
            // 
            this.picHiLo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHiLo.Image = Properties.Resources.Higher_or_Lower_Screenshot;
            this.picHiLo.Location = new System.Drawing.Point(138, 138);
            this.picHiLo.Name = "picHiLo";
            this.picHiLo.Size = new System.Drawing.Size(120, 90);
            this.picHiLo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHiLo.TabIndex = 3;
            this.picHiLo.TabStop = false;
            this.picHiLo.Click += new System.EventHandler(this.picHiLo_Click);
            // 
            // picSlots
            // 
            this.picSlots.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSlots.Image = Properties.Resources.SlotMachineScreenshot;
            this.picSlots.Location = new System.Drawing.Point(12, 138);
            this.picSlots.Name = "picSlots";
            this.picSlots.Size = new System.Drawing.Size(120, 90);
            this.picSlots.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSlots.TabIndex = 1;
            this.picSlots.TabStop = false;
            this.picSlots.Click += new System.EventHandler(this.picSlots_Click);
            // 
            // bannerContainer
            // 
            this.bannerContainer.Image = Properties.Resources.Banner;
            this.bannerContainer.Location = new System.Drawing.Point(12, 12);
            this.bannerContainer.Name = "bannerContainer";
            this.bannerContainer.Size = new System.Drawing.Size(480, 120);
            this.bannerContainer.TabIndex = 0;
            this.bannerContainer.TabStop = false;
            // 
            // Selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 443);
            this.Controls.Add(this.GetCoins);
            this.Controls.Add(this.MoreOptionsButton);
            this.Controls.Add(this.QuitButton);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.WelcomeLabel);
            this.Controls.Add(this.LabelCompetitive);
            this.Controls.Add(this.picCompetitive);
            this.Controls.Add(this.LabelHorseRacing);
            this.Controls.Add(this.picHorse);
            this.Controls.Add(this.LabelHiLo);
            this.Controls.Add(this.picHiLo);
            this.Controls.Add(this.LabelSlotMachine);
            this.Controls.Add(this.picSlots);
            this.Controls.Add(this.bannerContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Selector";
            this.Text = "Casino";
            this.Load += new System.EventHandler(this.Selector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picCompetitive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHorse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHiLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSlots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bannerContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox bannerContainer;
        private System.Windows.Forms.PictureBox picSlots;
        private System.Windows.Forms.Label LabelSlotMachine;
        private System.Windows.Forms.Label LabelHiLo;
        private System.Windows.Forms.PictureBox picHiLo;
        private System.Windows.Forms.Label LabelHorseRacing;
        private System.Windows.Forms.PictureBox picHorse;
        private System.Windows.Forms.Label LabelCompetitive;
        private System.Windows.Forms.PictureBox picCompetitive;
        private System.Windows.Forms.Label WelcomeLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Button QuitButton;
        private System.Windows.Forms.Button MoreOptionsButton;
        private System.Windows.Forms.Button GetCoins;
    }
}
