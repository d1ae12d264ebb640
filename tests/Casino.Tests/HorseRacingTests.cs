/*
 * Tests that a horse race takes its stake once at the start, ignores a second click while running
 * and pays a winning pick four times the stake. It also checks that the running total reaches the
 * account when the form closes.
 */
using TobyMeehan.OAuth.Models;
using Xunit;

namespace Casino.Tests
{
    public class HorseRacingTests
    {
        static bool Racing(Horse_Racing race)
        {
            return Ui.Field<System.Windows.Forms.Timer>(race, "timer1").Enabled;
        }

        [Fact]
        public void ARaceTakesTheStakeAndTheChosenHorsePaysFourTimesIt()
        {
            FullUser user = Ui.SignIn(10000);
            Horse_Racing race = new Horse_Racing();
            race.Show();
            Ui.Get<System.Windows.Forms.NumericUpDown>(race, "HorseChoice").Value = 3;
            int coins = 10000;
            bool won = false, lost = false;
            // Races repeat until both a win and a loss for horse 3 have been seen, with at most 60
            // races.
            for (int i = 0; i < 60 && !(won && lost); i++)
            {
                Ui.Click(race, "RaceButton");
                Assert.Equal("$" + (coins - 30), Ui.Text(race, "label1"));
                // A second click while the race runs must not take another 30.
                Ui.Click(race, "RaceButton");
                Assert.Equal("$" + (coins - 30), Ui.Text(race, "label1"));

                Ui.WaitFor(() => !Racing(race));
                bool win = Ui.Text(race, "WinnerLabel").StartsWith("Horse 3 wins!");
                // A win nets 90: the 30 stake already taken, plus 120 back, which is four times
                // the stake.
                coins += win ? 90 : -30;
                won |= win;
                lost |= !win;
                Assert.Equal("$" + coins, Ui.Text(race, "label1"));
            }
            Assert.True(won && lost);

            race.Close();
            Assert.Equal(coins, user.Balance);
        }
    }
}
