/*
 * Tests the main menu. The first test starts the whole program through its entry point; the others
 * check the menu's Esperanto texts and the coin generator opened from it. The entry point's Invoke
 * does not return until the menu closes. A timer queued beforehand therefore finds the menu,
 * records its title and presses Quit.
 */
using System.Linq;
using System.Windows.Forms;
using TobyMeehan.OAuth.Models;
using Xunit;

namespace Casino.Tests
{
    public class MenuTests
    {
        [Fact]
        public void StartSignsInAndOpensTheMenuAndQuitEndsTheProgram()
        {
            Properties.Settings.Default.Language = "en";
            ClientClass.Client = new TobyMeehan.OAuth.OAuthClient();
            Selector menu = null;
            string title = null;
            // The timer has to start before Invoke, because the test thread stays inside the entry
            // point until the menu is gone. It polls OpenForms every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                menu = Application.OpenForms.OfType<Selector>().FirstOrDefault();
                if (menu != null)
                {
                    // Stopping first keeps a later tick from pressing Quit again on a closed menu.
                    timer.Stop();
                    title = menu.Text;
                    Ui.Click(menu, "QuitButton");
                }
            };
            timer.Start();

            typeof(Selector).Assembly.EntryPoint.Invoke(null, null);

            timer.Dispose();
            // The runtime gives the message loop's thread a single-thread apartment only where the
            // entry point that it calls carries the marker.
            Assert.True(typeof(Selector).Assembly.EntryPoint.IsDefined(typeof(System.STAThreadAttribute), false));
            Assert.Equal("Casino", title);
            Assert.True(menu.IsDisposed);
            // The entry point must have signed in on the client assigned above.
            Assert.NotNull(ClientClass.Client.User);
        }

        [Fact]
        public void MenuTextsFollowTheLanguageSetting()
        {
            Ui.SignIn(0);
            Properties.Settings.Default.Language = "eo";
            using (Selector menu = new Selector())
            {
                menu.Show();
                Assert.Equal("Ludejo", menu.Text);
                Assert.Equal("Pli, aŭ malpli", Ui.Text(menu, "LabelHiLo"));
                Assert.Equal("Eliru", Ui.Text(menu, "QuitButton"));
            }
        }

        [Fact]
        public void GetCoinsAddsACoinToTheBalanceForEachClick()
        {
            FullUser user = Ui.SignIn(5);
            using (Selector menu = new Selector())
            {
                menu.Show();
                Ui.Click(menu, "GetCoins");
                Coin_Generator coins = Application.OpenForms.OfType<Coin_Generator>().Single();
                Assert.Equal("$5", Ui.Text(coins, "label1"));

                // Each click adds one coin: 5 + 3 = 8, on both the account and the label.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Click(coins, "CoinButton");
                }

                Assert.Equal(8, user.Balance);
                Assert.Equal("$8", Ui.Text(coins, "label1"));
                coins.Close();
            }
        }
    }
}
