/*
 * Tests the slot machine's spin cost and payout, holding and nudging reels, refusals when money
 * runs short, and what reaches the account and scoreboard when the form closes. Spin swaps in a
 * seeded Random by reflection so the reels stop on known cards. It then presses Spin and pumps
 * messages until all three reel timers stop. Meanwhile Answering closes any message boxes and
 * returns their captions, so a win shows up as a "Slot Machine" caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TobyMeehan.OAuth.Models;
using Xunit;

namespace Casino.Tests
{
    public class SlotMachineTests
    {
        // Seeds of the reels' random intervals: 7 stops on three clubs, 0 on three different cards.
        const int ThreeAlike = 7;
        const int NoneAlike = 0;

        static SlotMachine Open()
        {
            SlotMachine slot = new SlotMachine();
            slot.Show();
            return slot;
        }

        static bool Spinning(SlotMachine slot)
        {
            // A reel counts as turning while its timer is enabled; a held reel's timer stays off
            // for that spin.
            return new[] { "timer1", "timer2", "timer3" }.Any(t => Ui.Field<Timer>(slot, t).Enabled);
        }

        static System.Collections.Generic.List<string> Spin(SlotMachine slot, int seed)
        {
            // The field is replaced before the click, so the spin draws from the new seed.
            Ui.SetField(slot, "random", new Random(seed));
            return Ui.Answering(() =>
            {
                Ui.Click(slot, "SpinButton");
                Ui.WaitFor(() => !Spinning(slot));
            });
        }

        static void SetCards(SlotMachine slot, string cards)
        {
            for (int i = 0; i < 3; i++)
            {
                // Fields card1 to card3 each take one char of the string; for example, "ccs" sets
                // 'c', 'c' and 's'.
                Ui.SetField(slot, "card" + (i + 1), cards[i]);
            }
        }

        [Fact]
        public void SpinTakesTheBetAndThreeAlikePayEightTimesIt()
        {
            Ui.SignIn(1000);
            using (SlotMachine slot = Open())
            {
                Assert.Equal("$1000", Ui.Text(slot, "label1"));

                // A losing spin costs the default bet: 1000 − 30 = 970.
                Assert.Empty(Spin(slot, NoneAlike));
                Assert.Equal("$970", Ui.Text(slot, "label1"));

                Assert.Equal(new[] { "Slot Machine" }, Spin(slot, ThreeAlike));
                // Three alike pays eight times the bet after the stake is taken: 970 − 30 + 240 =
                // 1180.
                Assert.Equal("$1180", Ui.Text(slot, "label1"));

                // The held third reel keeps its club while the others stop on clubs again.
                Ui.Click(slot, "Hold3");
                Assert.Equal(new[] { "Slot Machine" }, Spin(slot, ThreeAlike));
                // The same arithmetic again: 1180 − 30 + 240 = 1390.
                Assert.Equal("$1390", Ui.Text(slot, "label1"));
            }
        }

        [Fact]
        public void HoldKeepsOneReelForOneSpin()
        {
            Ui.SignIn(1000);
            using (SlotMachine slot = Open())
            {
                Ui.Click(slot, "Hold1");
                // Hold2 still reads Hold after its click, so a second reel cannot be held while
                // one is.
                Ui.Click(slot, "Hold2");
                Assert.Equal("Unhold", Ui.Text(slot, "Hold1"));
                Assert.Equal("Hold", Ui.Text(slot, "Hold2"));

                Ui.Click(slot, "SpinButton");
                // The held reel's timer stays off while the others run, and the hold is released
                // as the spin starts.
                Assert.False(Ui.Field<Timer>(slot, "timer1").Enabled);
                Assert.True(Ui.Field<Timer>(slot, "timer2").Enabled);
                Assert.Equal("Hold", Ui.Text(slot, "Hold1"));
                Ui.Answering(() => Ui.WaitFor(() => !Spinning(slot)));

                // On the next spin, reel 1 turns again.
                Ui.Click(slot, "SpinButton");
                Assert.True(Ui.Field<Timer>(slot, "timer1").Enabled);
                Ui.Answering(() => Ui.WaitFor(() => !Spinning(slot)));
            }
        }

        [Fact]
        public void NudgeMovesAReelOnceASpinForHalfTheBetAndCanWin()
        {
            Ui.SignIn(1000);
            using (SlotMachine slot = Open())
            {
                Ui.Slide(slot, "Bet", 10);
                // A nudge costs half the bet, 10 / 2 = 5, shown on the button.
                Assert.Equal("Nudge(5)", Ui.Text(slot, "Nudge3"));
                Assert.Equal("Spin!(10)", Ui.Text(slot, "SpinButton"));

                SetCards(slot, "ccs");
                // Nudging reel 3 onto the other two wins eight times the nudge cost: 1000 − 5 + 8
                // × 5 = 1035.
                Assert.Equal(new[] { "Slot Machine" }, Ui.Answering(() => Ui.Click(slot, "Nudge3")));
                Assert.Equal('c', Ui.Field<char>(slot, "card3"));
                Assert.Equal("$1035", Ui.Text(slot, "label1"));

                // A second nudge in the same spin is refused, so the card and balance stay as they
                // were.
                Ui.Click(slot, "Nudge1");
                Assert.Equal('c', Ui.Field<char>(slot, "card1"));
                Assert.Equal("$1035", Ui.Text(slot, "label1"));
            }
        }

        [Fact]
        public void TooLittleMoneyRefusesTheSpinAndNoMoneyClosesTheGame()
        {
            Ui.SignIn(20);
            using (SlotMachine slot = Open())
            {
                // With 20 against a bet of 30, the spin is refused with a message and no reel
                // starts.
                Assert.Equal(new[] { "Insufficient Funds" }, Ui.Answering(() => Ui.Click(slot, "SpinButton")));
                Assert.False(Spinning(slot));
                Assert.Equal("$20", Ui.Text(slot, "label1"));
            }

            Ui.SignIn(0);
            SlotMachine broke = null;
            // With a balance of 0, opening the game shows the message and disposes the form.
            Assert.Equal(new[] { "Insufficient Funds" }, Ui.Answering(() => broke = Open()));
            Assert.True(broke.IsDisposed);
        }

        [Fact]
        public void ClosingSendsTheSessionToTheAccountAndKeepsTheBestOnTheScoreboard()
        {
            FullUser user = Ui.SignIn(100);
            SlotMachine slot = Open();
            SetCards(slot, "ccs");
            Ui.Answering(() => Ui.Click(slot, "Nudge3"));
            slot.Close();

            // At the default bet of 30, the nudge costs 15: 100 − 15 + 8 × 15 = 205, sent to the
            // account on close.
            Assert.Equal(205, user.Balance);
            Scoreboard scoreboard = ClientClass.Client.Application.GetScoreboardAsync().Result;
            // The score stored is the session's gain, 205 − 100 = 105.
            Assert.Equal(105, scoreboard.Scores.Single(s => s.User == user && s.Objective.Name == "Slot Machine (Single Session)").Value);

            slot = Open();
            Spin(slot, NoneAlike);
            slot.Close();

            // In the second session, one losing spin gives 205 − 30 = 175. Its gain of −30 is
            // below 105, so the score keeps 105.
            Assert.Equal(175, user.Balance);
            Assert.Equal(105, scoreboard.Scores.Single().Value);
        }
    }
}
