/*
 * Runs the main menu: on load it fills every label and button with text for the saved language,
 * and each click opens a new game, coin or options window while the menu stays open. Quit closes
 * the menu, which is the form given to Application.Run, so the program ends. The options window
 * receives this form and passes it to the language window, and UpdateLanguage is public.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Casino
{
    partial class Selector
    {
        private async void Selector_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }
        /// <summary>
        /// A language other than "en" or "eo" matches no case, so whatever text the controls hold
        /// stays. Calling it again after the setting changes rewrites every control listed in the
        /// matching case.
        /// </summary>
        public void UpdateLanguage()
        {
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    {
                        this.Text = "Casino";
                        WelcomeLabel.Text = "Welcome to the Casino!";
                        DescriptionLabel.Text = "To start a game, just click the image of the game. If you are low on money, either bribe me or Sam, or participate in weekly games/lotteries when I get round to making them. (They will probably be accessed from here)";
                        LabelSlotMachine.Text ="Slot Machine";
                        LabelHiLo.Text = "Higher or Lower";
                        LabelHorseRacing.Text = "Horse Racing";
                        LabelCompetitive.Text = "Competitive";
                        QuitButton.Text = "Quit";
                        MoreOptionsButton.Text = "More";
                        GetCoins.Text = "Get Coins";

                        break;
                    }
                case "eo":
                    {
                        this.Text = "Ludejo";
                        WelcomeLabel.Text = "Bonvenon al la Ludejo!";
                        DescriptionLabel.Text = "Komenci nova ludo, alklaku la imaĝon de via desiranta ludo. Se vi mone malplenas, demandu min iel, aŭ partoprenu en semajnaj ludoj. (Kiam ili estas farinta)";
                        LabelSlotMachine.Text = "Monereniranta Maŝino";
                        LabelHiLo.Text = "Pli, aŭ malpli";
                        LabelHorseRacing.Text = "Kurĉevaloj";
                        LabelCompetitive.Text = "Konkursema";
                        QuitButton.Text = "Eliru";
                        MoreOptionsButton.Text = "Pli";
                        GetCoins.Text = "Moneroj";
                        break;
                    }
            }
        }

        /// <summary>
        /// Each click creates a new Coin_Generator, and nothing stops several being open at once.
        /// </summary>
        private void GetCoins_Click(object sender, EventArgs e)
        {
            Coin_Generator options = new Coin_Generator();
            options.Show();
        }

        /// <summary>
        /// Passes this menu in, so the options window and the language window it opens both hold a
        /// reference to it.
        /// </summary>
        private void MoreOptionsButton_Click(object sender, EventArgs e)
        {
            More_Options selectorOptions = new More_Options(this);
            selectorOptions.Show();
        }

        /// <summary>
        /// Closing the form that Application.Run was given ends the message loop, and with it the
        /// program.
        /// </summary>
        private void QuitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The picture and its label open the same game through separate handlers with identical
        /// bodies.
        /// </summary>
        private void picSlots_Click(object sender, EventArgs e)
        {
            SlotMachine options = new SlotMachine();
            options.Show();
        }

        private void picHiLo_Click(object sender, EventArgs e)
        {
            HigherOrLowerGame options = new HigherOrLowerGame();
            options.Show();
        }

        private void picHorse_Click(object sender, EventArgs e)
        {
            Horse_Racing options = new Horse_Racing();
            options.Show();
        }

        /// <summary>
        /// Same as picSlots_Click; the label is a second click target for the slot machine.
        /// </summary>
        private void LabelSlotMachine_Click(object sender, EventArgs e)
        {
            SlotMachine options = new SlotMachine();
            options.Show();
        }

        private void LabelHiLo_Click(object sender, EventArgs e)
        {
            HigherOrLowerGame options = new HigherOrLowerGame();
            options.Show();
        }

        /// <summary>
        /// Same as picHorse_Click, each click opening a fresh Horse_Racing window.
        /// </summary>
        private void LabelHorseRacing_Click(object sender, EventArgs e)
        {
            Horse_Racing options = new Horse_Racing();
            options.Show();
        }
    }
}
