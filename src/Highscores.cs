using System;
using System.Linq;
using System.Windows.Forms;

namespace Casino
{
    public class Highscores : Form
    {
        public Highscores()
        {
            InitializeComponent();
        }

        private async void Highscores_Load(object sender, EventArgs e)
        {
            switch (Casino.Properties.Settings.Default.Language)
            {
                case "en":
                    this.Text = "Highscores";
                    break;
                case "eo":
                    this.Text = "Altavaloroj";
                    break;
            }

            // Each objective of the scoreboard, then its scores, highest first.
            TobyMeehan.OAuth.Models.Scoreboard scoreboard = await ClientClass.Client.Application.GetScoreboardAsync();
            foreach (TobyMeehan.OAuth.Models.Objective objective in scoreboard.Objectives)
            {
                ScoreList.Items.Add(objective.Name);
                foreach (TobyMeehan.OAuth.Models.Score score in scoreboard.Scores.Where(s => s.Objective == objective).OrderByDescending(s => s.Value))
                {
                    ScoreList.Items.Add("    " + score.User.Username + ": " + score.Value);
                }
            }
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
        private ListBox ScoreList;

        private void InitializeComponent()
        {
            this.ScoreList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ScoreList
            // 
            this.ScoreList.Location = new System.Drawing.Point(12, 12);
            this.ScoreList.Name = "ScoreList";
            this.ScoreList.Size = new System.Drawing.Size(300, 251);
            this.ScoreList.TabIndex = 0;
            // 
            // Highscores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 275);
            this.Controls.Add(this.ScoreList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Highscores";
            this.ShowIcon = false;
            this.Text = "Highscores";
            this.Load += new System.EventHandler(this.Highscores_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
