/*
 * Tests the higher-or-lower card game by driving its form through Ui. Each test signs in a fresh
 * account with a chosen balance. The tests check the balance label against their own bookkeeping,
 * what reaches the account on close, and the refusals when money runs short.
 */
using TobyMeehan.OAuth.Models;
using Xunit;

namespace Casino.Tests
{
    public class HigherOrLowerTests
    {
        [Fact]
        public void ARightGuessWinsTheBetAndAWrongGuessOrAnEqualRankLosesIt()
        {
            Ui.SignIn(100000);
            using (HigherOrLowerGame game = new HigherOrLowerGame())
            {
                game.Show();
                Assert.Equal("$100000", Ui.Text(game, "label1"));
                // The default stake is taken to be 30, because the Bet slider is never moved and
                // each guess moves the expected total by 30.
                int coins = 100000;
                int equal = 0;
                for (int i = 0; i < 400; i++)
                {
                    bool higher = i % 2 == 0;
                    // The card modulo 13 gives its rank, so equal ranks of different suits compare
                    // equal; for example, cards 5 and 18 both give 5.
                    int before = Ui.Field<int>(game, "card") % 13;
                    Ui.Click(game, higher ? "HigherButton" : "LowerButton");
                    int after = Ui.Field<int>(game, "card") % 13;

                    // An equal rank counts as wrong whichever button was pressed, so it loses the
                    // 30.
                    bool right = higher ? after > before : after < before;
                    coins += right ? 30 : -30;
                    equal += after == before ? 1 : 0;
                    Assert.Equal("$" + coins, Ui.Text(game, "label1"));
                }
                // Over 400 guesses at least one tie must come up, which proves the tie rule above
                // was exercised.
                Assert.NotEqual(0, equal);
            }
        }

        [Fact]
        public void ClosingSendsTheSessionToTheAccount()
        {
            FullUser user = Ui.SignIn(100);
            HigherOrLowerGame game = new HigherOrLowerGame();
            game.Show();
            // Sliding the bet to 10 relabels the buttons with the stake, so this guess risks 10
            // instead of 30.
            Ui.Slide(game, "Bet", 10);
            Assert.Equal("Higher(10)", Ui.Text(game, "HigherButton"));
            Ui.Click(game, "HigherButton");
            string balance = Ui.Text(game, "label1");
            game.Close();

            Assert.Equal(balance, "$" + user.Balance);
            // Won or lost, the one guess moves the balance by 10, so it cannot still be 100.
            Assert.NotEqual(100, user.Balance);
        }

        [Fact]
        public void TooLittleMoneyRefusesTheGuessAndNoMoneyClosesTheGame()
        {
            Ui.SignIn(20);
            using (HigherOrLowerGame game = new HigherOrLowerGame())
            {
                game.Show();
                int card = Ui.Field<int>(game, "card");
                // With 20 against a stake of 30, the guess is refused with a message, and neither
                // the card nor the label changes.
                Assert.Equal(new[] { "Insufficient Funds" }, Ui.Answering(() => Ui.Click(game, "LowerButton")));
                Assert.Equal(card, Ui.Field<int>(game, "card"));
                Assert.Equal("$20", Ui.Text(game, "label1"));
            }

            Ui.SignIn(0);
            HigherOrLowerGame broke = new HigherOrLowerGame();
            // With a balance of 0, showing the game raises the message and disposes the form.
            Assert.Equal(new[] { "Insufficient Funds" }, Ui.Answering(() => broke.Show()));
            Assert.True(broke.IsDisposed);
        }
    }
}
