/*
 * Drives the options window: on load it sets the music and sound icons from the saved settings and
 * its text from the saved language. Each click either opens another window or flips one setting
 * and its icon together.
 */
namespace Casino
{
    partial class More_Options
    {
        /// <summary>
        /// A language other than "en" or "eo" matches no case and leaves the English text that
        /// InitializeComponent set.
        /// </summary>
        private void More_Options_Load(object sender, System.EventArgs e)
        {
            // The icons start as the saved music and sound settings are.
            pictureBox1.Image = Properties.Settings.Default.playMusic ? Properties.Resources.Quaver : Properties.Resources.NoQuaver;
            pictureBox2.Image = Properties.Settings.Default.playSound ? Properties.Resources.Loudspeaker : Properties.Resources.NoLoudspeaker;

            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    this.Text = "More Options";
                    HighscoresButton.Text = "Highscores";
                    CreditsButton.Text = "Credits";
                    LanguageChangeButton.Text = "Language";
                    BackButton.Text = "Back";

                    break;
                case "eo":
                    this.Text = "Pli Elektoj";
                    HighscoresButton.Text = "Altavaloroj";
                    CreditsButton.Text = "Helpuloj";
                    LanguageChangeButton.Text = "Lingvo";
                    BackButton.Text = "Malantaŭ";
                    break;
            }
        }
        /// <summary>
        /// Each click makes a new Highscores window, so repeated clicks can leave several open.
        /// </summary>
        private void HighscoresButton_Click(object sender, System.EventArgs e)
        {
            Highscores options = new Highscores();
            options.Show();
        }

        private void CreditsButton_Click(object sender, System.EventArgs e)
        {
            Credits options = new Credits();
            options.Show();
        }

        /// <summary>
        /// Hands on the menu form received at construction, then closes this window, leaving only
        /// the language window open.
        /// </summary>
        private void LanguageChangeButton_Click(object sender, System.EventArgs e)
        {
            LanguageChanger options = new LanguageChanger(selector);
            options.Show();
            Close();
        }

        /// <summary>
        /// Flips playMusic and swaps the icon so the two always agree; this method changes the
        /// setting in memory only and does not call Save.
        /// </summary>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

                if (Properties.Settings.Default.playMusic == true)
                {
                    //turn it off
                    pictureBox1.Image = Properties.Resources.NoQuaver;
                    Properties.Settings.Default.playMusic = false;
                }
                else
                {
                    //turn it on
                    pictureBox1.Image = Properties.Resources.Quaver;
                    Properties.Settings.Default.playMusic = true;
                }

        }

        /// <summary>
        /// Same toggle as the music icon, for playSound and the loudspeaker images.
        /// </summary>
        private void pictureBox2_Click(object sender, System.EventArgs e)
        {

                if (Properties.Settings.Default.playSound == true)
                {
                    //turn it off
                    pictureBox2.Image = Properties.Resources.NoLoudspeaker;
                    Properties.Settings.Default.playSound =false;
                }
                else
                {
                    //turn it on
                    pictureBox2.Image = Properties.Resources.Loudspeaker;
                    Properties.Settings.Default.playSound = true;
                }

        }

        /// <summary>
        /// Closes only this window; the menu that opened it stays open.
        /// </summary>
        private void BackButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
