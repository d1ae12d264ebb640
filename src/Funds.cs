using System.Threading.Tasks;
using System.Windows.Forms;

namespace Casino
{
    /// <summary>
    /// The balance checks and messages of SlotMachine, for the other games.
    /// </summary>
    static class Funds
    {
        /// <summary>
        /// Reads the signed-in user's balance and shows it on the label. With no money, the game
        /// shows the no-money message and closes.
        /// </summary>
        public static async Task<int> Open(Form game, Label label)
        {
            TobyMeehan.OAuth.Models.FullUser user = await ClientClass.Client.GetSignedInUserAsync();
            label.Text = "$" + user.Balance;
            if (user.Balance <= 0)
            {
                switch (Casino.Properties.Settings.Default.Language)
                {
                    case "en":
                        MessageBox.Show("Sorry, but you have no money.", "Insufficient Funds");
                        break;
                    case "eo":
                        MessageBox.Show("Vi ne havas iom da mono.", "Malsufiĉe da Mono");
                        break;
                }
                game.Close();
            }
            return user.Balance;
        }

        /// <summary>
        /// True when the cost can be paid. Else shows why: out of money closes the game, too
        /// little asks for a lower bet.
        /// </summary>
        public static bool CanPay(Form game, int coins, int cost)
        {
            if (coins <= 0)
            {
                switch (Casino.Properties.Settings.Default.Language)
                {
                    case "en":
                        MessageBox.Show("Unlucky! You are out of money!", "Insufficient Funds");
                        break;
                    case "eo":
                        MessageBox.Show("Malbonŝancon! Reprovu!", "Malsufiĉe da Mono");
                        break;
                }
                game.Close();
                return false;
            }

            if (coins < cost)
            {
                switch (Casino.Properties.Settings.Default.Language)
                {
                    case "en":
                        MessageBox.Show("You do not have enough funds to complete this transaction. Please lower your bet.", "Insufficient Funds");
                        break;
                    case "eo":
                        MessageBox.Show("Vi ne havas sufiĉe da monerojn por fini tiu ĉi aĉeto. Bonvolu malaltigi vian veton.", "Malsufiĉe da mono");
                        break;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the session's coin change to the account as the game's transaction.
        /// </summary>
        public static async void Close(string game, int coinChange)
        {
            TobyMeehan.OAuth.Models.FullUser user = await ClientClass.Client.GetSignedInUserAsync();
            await user.TrySendTransactionAsync(game, coinChange);
        }
    }
}
