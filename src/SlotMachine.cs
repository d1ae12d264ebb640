/*
 * Runs a three-reel slot machine game in a Windows Forms window, playing against a balance read
 * from the signed-in user's account. On load the balance is fetched and also stored as the
 * session's starting point. Each spin deducts the bet and starts one timer per reel; each tick
 * moves its reel through four cards until that reel's counter passes its limit. The third reel has
 * the longest limit and does the win check, paying eight times the bet when all three cards match.
 * Hold and nudge buttons change single reels between spins, and closing the form sends the net
 * change as a transaction and may update a best-session score.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using TobyMeehan.OAuth.Models;

namespace Casino
{
    /// <summary>
    /// The game state lives entirely in private fields shared by the click handlers and the three
    /// timer tick handlers, all of which run on the UI thread.
    /// </summary>
    public class SlotMachine : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the Bet track bar that the nudge
        /// cost is computed from.
        /// </summary>
        public SlotMachine()
        {
            InitializeComponent();
            // Scroll only fires when the user moves the track bar, so the starting cost is set
            // here; with the designer's Bet of 30 this gives (30 + 1) / 2 = 15.
            nudgecost = (Bet.Value + 1) / 2;
        }

        /// <summary>
        /// Set by the first nudge after a spin and cleared by the next spin, so all three nudge
        /// buttons share one nudge per spin. It is also forced to true while the balance is 20000
        /// or more, which blocks nudging.
        /// </summary>
        private bool nudged = false;

        /// <summary>
        /// Half the bet rounded up, by integer division: Bet 30 gives 15, Bet 31 gives 16, Bet 1
        /// gives 1 and Bet 0 gives 0.
        /// </summary>
        private int nudgecost;

        /// <summary>
        /// Each card holds 'c', 'd', 'h' or 's' once its reel has spun. The three starting
        /// characters differ from each other, so the three-way match test cannot pass before the
        /// reels have spun.
        /// </summary>
        private char card1 = ' ';
        private char card2 = ',';
        private char card3 = '.';

        /// <summary>
        /// Each counter adds up the intervals of its reel's ticks, roughly the milliseconds since
        /// the spin began, and is compared against that reel's stop limit.
        /// </summary>
        private int counter1;
        private int counter2;
        private int counter3;
        /// <summary>
        /// Shared by all three reels for their tick intervals.
        /// </summary>
        Random random = new Random();

        /// <summary>
        /// Number of reels currently held. Hold is accepted only while this is 0, so at most one
        /// reel can be held at a time; unholding or a spin that uses the hold brings it back down.
        /// </summary>
        private int holding = 0;
        private bool ishold1 = false;
        private bool ishold2 = false;
        private bool ishold3 = false;

        /// <summary>
        /// Balance during the session. Spins and nudges subtract from it and wins add to it; it
        /// only goes to the server when the form closes.
        /// </summary>
        private int coins;
        /// <summary>
        /// Balance at load time. The close handler subtracts it from coins to get the session's net
        /// change.
        /// </summary>
        private int startcoins;

        /// <summary>
        /// Load handler. It reads the server balance, shows it, and applies the chosen language to
        /// the hold buttons. A language other than "en" or "eo" leaves the designer's English texts
        /// and also skips the empty-balance check.
        /// </summary>
        private async void SlotMachine_Load(object sender, EventArgs e)
        {
            TobyMeehan.OAuth.Models.FullUser user = await ClientClass.Client.GetSignedInUserAsync();
            coins = user.Balance;
            label1.Text = "$" + coins;
            // Both fields start from the same value, so a session with no play has a net change of
            // 0.
            startcoins = coins;

            switch (Casino.Properties.Settings.Default.Language)
            {
                case "en":
                    if (coins <= 0)
                    {
                        MessageBox.Show("Sorry, but you have no money.", "Insufficient Funds");
                        // The switch still runs to the end after Close, so the hold texts are set
                        // before the form goes away.
                        this.Close();
                    }

                    Hold1.Text = "Hold";
                    Hold2.Text = "Hold";
                    Hold3.Text = "Hold";
                    break;
                case "eo":
                    if (coins <= 0)
                    {
                        MessageBox.Show("Vi ne havas iom da mono.", "Malsufiĉe da Mono");
                        this.Close();
                    }

                    Hold1.Text = "Malŝanĝu";
                    Hold2.Text = "Malŝanĝu";
                    Hold3.Text = "Malŝanĝu";
                    break;
            }
        }

        /// <summary>
        /// Returns an odd number in [min, max). Random.Next excludes max, and an even draw is
        /// raised by one. With max 100 the top draw is 99, which is already odd, so the result
        /// never reaches max: 98 becomes 99 and 26 becomes 27. The odd value matters to the tick
        /// handlers. Adding an odd step to a counter and taking it mod 4 walks through all four
        /// residues, so all four cards appear. An even step would reach only two of them.
        /// </summary>
        private int RandomOdd(int min, int max)
        {
            int next = random.Next(min, max);
            if (next % 2 == 0)
            {
                next++;
            }

            return next;
        }

        /// <summary>
        /// Close handler. It sends the net coin change for the session as a transaction. Only if
        /// that is accepted does it compare the change with the user's stored score for the
        /// single-session objective.
        /// </summary>
        private async void OnClose(object sender, EventArgs e)
        {
            // For example, a session that starts at 500 and ends at 380 sends -120.
            int coinChange = coins - startcoins;
            TobyMeehan.OAuth.Models.FullUser user = await ClientClass.Client.GetSignedInUserAsync();

            // A refused transaction leaves the scoreboard as it is.
            if (!await user.TrySendTransactionAsync("Slot Machine", coinChange))
            {
                return;
            }

            TobyMeehan.OAuth.Models.Scoreboard scoreboard = await ClientClass.Client.Application.GetScoreboardAsync();
            // Single throws unless exactly one objective has this name, so the objective must
            // exist on the application's scoreboard.
            TobyMeehan.OAuth.Models.Objective objective = scoreboard.Objectives.Single(o => o.Name == "Slot Machine (Single Session)");
            // SingleOrDefault gives null when the user has no score for this objective yet.
            TobyMeehan.OAuth.Models.Score score = scoreboard.Scores.SingleOrDefault(s => s.User == ClientClass.Client.User && s.Objective == objective);

            int userscore = 0;
            // With no existing score, reading score.Value throws. The catch then records the net
            // change as the first score, even when it is negative. Otherwise the score is replaced
            // only when this session's change beats it, so the stored value is the best single
            // session.
            try
            {
                userscore = score.Value;
                if (coins - startcoins > userscore)
                {
                    await objective.SetScoreAsync(coins - startcoins);
                }
            }
            catch
            {
                await objective.SetScoreAsync(coins - startcoins);
            }
        }


        /// <summary>
        /// Spin handler. It checks funds, takes the bet, then starts every reel that is not held. A
        /// held reel is released instead of spun, so a hold lasts for one spin only.
        /// </summary>
        private void SpinButton_Click(object sender, EventArgs e)
        {
            // The sound plays before the funds checks, so it also plays on clicks that end in a
            // refusal or a close.
            if (Casino.Properties.Settings.Default.playSound)
            {
                new System.Media.SoundPlayer(Casino.Properties.Resources.Slot_Machine_Spin).Play();
            }
            // Clearing this here allows one new nudge after every spin attempt, including attempts
            // refused for lack of funds.
            nudged = false;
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
                Close();
                return;
            }

            // A balance below the bet gives a message and no spin. Holds are left set, so they
            // still apply to the next spin that is paid for.
            if (coins < Bet.Value)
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
            }
            else
            {
                // The whole bet is taken up front. A win is added back later by the third reel's
                // timer, so for a moment the label shows the balance without the payout.
                coins -= Bet.Value;
                label1.Text = "$" + coins;

                if (!ishold1)
                {
                    Spin1();
                }
                else
                {
                    // Releasing the hold here also lowers holding back to 0, which lets the player
                    // hold a reel again before the next spin.
                    ishold1 = false;
                    holding--;
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            Hold1.Text = "Hold";
                            break;
                        case "eo":
                            Hold1.Text = "Malŝanĝu";
                            break;
                    }

                }

                if (!ishold2)
                {
                    Spin2();
                }
                else
                {
                    ishold2 = false;
                    holding--;
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            Hold2.Text = "Hold";
                            break;
                        case "eo":
                            Hold2.Text = "Malŝanĝu";
                            break;
                    }
                }

                if (!ishold3)
                {
                    Spin3();
                }
                else
                {
                    ishold3 = false;
                    holding--;
                    // The held reel keeps its card; timer3 ticks once, after the other reels stop, to check for a win.
                    counter3 = 1400;
                    timer3.Interval = 1400;
                    timer3.Enabled = true;
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            Hold3.Text = "Hold";
                            break;
                        case "eo":
                            Hold3.Text = "Malŝanĝu";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Restarts reel 1 from a zero count with a random odd tick interval between 25 and 99 ms.
        /// </summary>
        private void Spin1()
        {
            this.counter1 = 0;
            timer1.Interval = this.RandomOdd(25, 100);
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// The stop test runs before the counter is advanced, so the card set on the tick that
        /// first reaches 800 is the final one. With an interval of 27, counters 27, 54, 81, 108
        /// show spade, heart, diamond, club. The 30th tick reaches 810, and 810 % 4 = 2 leaves
        /// heart. The 31st tick then stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.counter1 >= 800)
            {
                this.timer1.Enabled = false;
                this.counter1 = 0;
                return;
            }
            this.counter1 += this.timer1.Interval;

            // The counter's residue picks the card, so the card that stays is set by the interval
            // chosen in Spin1. It does not depend on how long the wall clock took.
            switch (counter1 % 4)
            {
                case 0:
                    this.pictureBox1.Image = global::Casino.Properties.Resources.club;
                    card1 = 'c';
                    break;
                case 1:
                    this.pictureBox1.Image = global::Casino.Properties.Resources.diamond;
                    card1 = 'd';
                    break;
                case 2:
                    this.pictureBox1.Image = global::Casino.Properties.Resources.heart;
                    card1 = 'h';
                    break;
                default:
                    this.pictureBox1.Image = global::Casino.Properties.Resources.spade;
                    card1 = 's';
                    break;
            }
        }

        /// <summary>
        /// Same as Spin1 with a lower bound of 20. Reel 2 also runs longer, to 1000.
        /// </summary>
        private void Spin2()
        {
            this.counter2 = 0;
            timer2.Interval = this.RandomOdd(20, 100);
            this.timer2.Enabled = true;
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            // With an interval of 21, the 48th tick reaches 1008, and 1008 % 4 = 0 leaves club.
            // The next tick stops.
            if (this.counter2 >= 1000)
            {
                this.timer2.Enabled = false;
                this.counter2 = 0;
                return;
            }
            this.counter2 += this.timer2.Interval;

            switch (counter2 % 4)
            {
                case 0:
                    this.pictureBox2.Image = global::Casino.Properties.Resources.club;
                    card2 = 'c';
                    break;
                case 1:
                    this.pictureBox2.Image = global::Casino.Properties.Resources.diamond;
                    card2 = 'd';
                    break;
                case 2:
                    this.pictureBox2.Image = global::Casino.Properties.Resources.heart;
                    card2 = 'h';
                    break;
                default:
                    this.pictureBox2.Image = global::Casino.Properties.Resources.spade;
                    card2 = 's';
                    break;
            }
        }

        /// <summary>
        /// Same as the other spins with a lower bound of 15. Reel 3 has the longest limit, 1400, so
        /// by tick count it stops after reels 1 and 2.
        /// </summary>
        private void Spin3()
        {
            this.counter3 = 0;
            timer3.Interval = this.RandomOdd(15, 100);
            this.timer3.Enabled = true;
        }
        /// <summary>
        /// Besides spinning reel 3, this handler is the only place a spin is scored. On the tick
        /// after its counter passes 1400 it stops the timer and compares all three cards.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (this.counter3 >= 1400)
            {
                this.timer3.Enabled = false;
                this.counter3 = 0;

                // This test relies on reels 1 and 2 having already stopped, which their lower
                // limits of 800 and 1000 make likely.
                if (card1 == card2 && card2 == card3)
                {
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            MessageBox.Show("You have won!", "Slot Machine");
                            break;
                        case "eo":
                            MessageBox.Show("Vi Gajnas!", "Monereniranta Maŝino");
                            break;
                    }

                    // The payout uses the bet's value at the time of the check. A Bet of 30 costs
                    // 30 and pays 240 on a match, a net gain of 210.
                    this.coins += Bet.Value * 8;
                    label1.Text = "$" + coins;
                }
                return;
            }
            // The counter is advanced before the card is chosen, as in the other reels. A 15 ms
            // interval moves through 15, 30, 45, 60, which gives spade, heart, diamond, club.
            this.counter3 += this.timer3.Interval;

            switch (counter3 % 4)
            {
                case 0:
                    this.pictureBox3.Image = global::Casino.Properties.Resources.club;
                    card3 = 'c';
                    break;
                case 1:
                    this.pictureBox3.Image = global::Casino.Properties.Resources.diamond;
                    card3 = 'd';
                    break;
                case 2:
                    this.pictureBox3.Image = global::Casino.Properties.Resources.heart;
                    card3 = 'h';
                    break;
                default:
                    this.pictureBox3.Image = global::Casino.Properties.Resources.spade;
                    card3 = 's';
                    break;
            }
        }

        /// <summary>
        /// The button's own text holds the hold state. The English and Esperanto labels are matched
        /// separately, so the text set for the current language decides which branch runs. Any
        /// other text only shows an error message and changes no state.
        /// </summary>
        private void Hold1_Click(object sender, EventArgs e)
        {
            switch (Hold1.Text)
            {
                case "Hold":
                    // Holding is refused silently while another reel is held, which keeps holding
                    // at 0 or 1.
                    if (holding == 0)
                    {
                        ishold1 = true;
                        Hold1.Text = "Unhold";
                        holding++;
                    }
                    break;
                // No holding check is needed here: this text is only shown after a hold on this
                // reel, which means holding is 1.
                case "Unhold":
                    ishold1 = false;
                    Hold1.Text = "Hold";
                    holding--;
                    break;
                case "Malŝanĝu":
                    if (holding == 0)
                    {
                        ishold1 = true;
                        Hold1.Text = "Ŝanĝu";
                        holding++;
                    }
                    break;
                case "Ŝanĝu":
                    ishold1 = false;
                    Hold1.Text = "Malŝanĝu";
                    holding--;
                    break;
                default:
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            MessageBox.Show("An error occured. Please close application.", "Error");
                            break;
                        case "eo":
                            MessageBox.Show("Malfunkciaĵo okazis. Bonvolu fermi programon.", "Malfunkciaĵo");
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Same hold toggle as Hold1_Click, applied to reel 2 and its flag. The holding count it
        /// uses is shared with the other reels.
        /// </summary>
        private void Hold2_Click(object sender, EventArgs e)
        {
            switch (Hold2.Text)
            {
                case "Hold":
                    if (holding == 0)
                    {
                        ishold2 = true;
                        Hold2.Text = "Unhold";
                        holding++;
                    }
                    break;
                case "Unhold":
                    ishold2 = false;
                    Hold2.Text = "Hold";
                    holding--;
                    break;
                case "Malŝanĝu":
                    if (holding == 0)
                    {
                        ishold2 = true;
                        Hold2.Text = "Ŝanĝu";
                        holding++;
                    }
                    break;
                case "Ŝanĝu":
                    ishold2 = false;
                    Hold2.Text = "Malŝanĝu";
                    holding--;
                    break;
                default:
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            MessageBox.Show("An error occured. Please close application.", "Error");
                            break;
                        case "eo":
                            MessageBox.Show("Malfunkciaĵo okazis. Bonvolu fermi programon.", "Malfunkciaĵo");
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Same hold toggle as Hold1_Click for reel 3. A hold here is used up by the spin handler's
        /// timer3 path, which still runs the win check.
        /// </summary>
        private void Hold3_Click(object sender, EventArgs e)
        {
            switch (Hold3.Text)
            {
                case "Hold":
                    if (holding == 0)
                    {
                        ishold3 = true;
                        Hold3.Text = "Unhold";
                        holding++;
                    }
                    break;
                case "Unhold":
                    ishold3 = false;
                    Hold3.Text = "Hold";
                    holding--;
                    break;
                case "Malŝanĝu":
                    if (holding == 0)
                    {
                        ishold3 = true;
                        Hold3.Text = "Ŝanĝu";
                        holding++;
                    }
                    break;
                case "Ŝanĝu":
                    ishold3 = false;
                    Hold3.Text = "Malŝanĝu";
                    holding--;
                    break;
                default:
                    switch (Casino.Properties.Settings.Default.Language)
                    {
                        case "en":
                            MessageBox.Show("An error occured. Please close application.", "Error");
                            break;
                        case "eo":
                            MessageBox.Show("Malfunkciaĵo okazis. Bonvolu fermi programon.", "Malfunkciaĵo");
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Keeps the nudge cost and the button captions in line with the current bet. It runs only
        /// when the user moves the track bar, so the constructor sets the first cost.
        /// </summary>
        private void Bet_Scroll(object sender, EventArgs e)
        {
            nudgecost = (Bet.Value + 1) / 2;
            switch (Casino.Properties.Settings.Default.Language)
            {
                case "en":
                    // The track bar here allows bets from 0 to 50, with the designer's Maximum of
                    // 50 and default Minimum of 0. A bet of 0 gives a free spin and a nudge cost
                    // of 0.
                    SpinButton.Text = "Spin!(" + Bet.Value + ")";
                    Nudge1.Text = "Nudge(" + nudgecost + ")";
                    Nudge2.Text = "Nudge(" + nudgecost + ")";
                    Nudge3.Text = "Nudge(" + nudgecost + ")";
                    break;
                case "eo":
                    SpinButton.Text = "Ŝpinu!(" + Bet.Value + ")";
                    Nudge1.Text = "Puŝu(" + nudgecost + ")";
                    Nudge2.Text = "Puŝu(" + nudgecost + ")";
                    Nudge3.Text = "Puŝu(" + nudgecost + ")";
                    break;
            }
        }

        /// <summary>
        /// Nudge for reel 1. It moves the card one step along club, diamond, heart, spade and back
        /// to club. It costs nudgecost and pays eight times nudgecost if that step completes a
        /// match.
        /// </summary>
        private void Nudge1_Click(object sender, EventArgs e)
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
                this.Close();
                return;
            }

            // This check uses the nudge cost, not the bet, so a nudge can be afforded when a spin
            // cannot.
            if (coins < nudgecost)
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
            }
            else
            {
                // At a balance of 20000 or more, the flag is set before it is read, so the nudge
                // is skipped with no message and no charge.
                if (coins >= 20000)
                {
                    nudged = true;
                }

                if (!nudged)
                {

                    nudged = true;
                    // The cost is taken before the card changes. A card that is not one of the
                    // four letters, such as the starting characters, matches no case and is left
                    // as it is.
                    coins -= nudgecost;
                    label1.Text = "$" + coins;

                    // The step order is the same as a reel's ticks with residues 0 to 3, so a
                    // nudge shows the card a slightly longer spin would have shown.
                    switch (card1)
                    {
                        case 'c':
                            pictureBox1.Image = global::Casino.Properties.Resources.diamond;
                            card1 = 'd';
                            break;
                        case 'd':
                            pictureBox1.Image = global::Casino.Properties.Resources.heart;
                            card1 = 'h';
                            break;
                        case 'h':
                            pictureBox1.Image = global::Casino.Properties.Resources.spade;
                            card1 = 's';
                            break;
                        case 's':
                            pictureBox1.Image = global::Casino.Properties.Resources.club;
                            card1 = 'c';
                            break;
                    }

                    if (card1 == card2 && card1 == card3)
                    {
                        switch (Casino.Properties.Settings.Default.Language)
                        {
                            case "en":
                                MessageBox.Show("You have won!", "Slot Machine");
                                break;
                            case "eo":
                                MessageBox.Show("Vi Gajnas!", "Monereniranta Maŝino");
                                break;
                        }

                        // With Bet 30, a nudge costs 15 and a match pays 120. This payout is based
                        // on the nudge cost, not on the bet.
                        coins += nudgecost * 8;
                        label1.Text = "$" + coins;

                    }
                }
            }
        }

        /// <summary>
        /// Same as Nudge1_Click for reel 2. It shares the nudged flag, so only one of the three
        /// nudge buttons works per spin.
        /// </summary>
        private void Nudge2_Click(object sender, EventArgs e)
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
                this.Close();
                return;
            }

            if (coins < nudgecost)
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
            }
            else
            {
                if (coins >= 20000)
                {
                    nudged = true;
                }

                if (!nudged)
                {

                    nudged = true;
                    coins -= nudgecost;
                    label1.Text = "$" + coins;

                    switch (card2)
                    {
                        case 'c':
                            pictureBox2.Image = global::Casino.Properties.Resources.diamond;
                            card2 = 'd';
                            break;
                        case 'd':
                            pictureBox2.Image = global::Casino.Properties.Resources.heart;
                            card2 = 'h';
                            break;
                        case 'h':
                            pictureBox2.Image = global::Casino.Properties.Resources.spade;
                            card2 = 's';
                            break;
                        case 's':
                            pictureBox2.Image = global::Casino.Properties.Resources.club;
                            card2 = 'c';
                            break;
                    }

                    if (card1 == card2 && card1 == card3)
                    {
                        switch (Casino.Properties.Settings.Default.Language)
                        {
                            case "en":
                                MessageBox.Show("You have won!", "Slot Machine");
                                break;
                            case "eo":
                                MessageBox.Show("Vi Gajnas!", "Monereniranta Maŝino");
                                break;
                        }

                        coins += nudgecost * 8;
                        label1.Text = "$" + coins;

                    }
                }
            }
        }

        /// <summary>
        /// Same as Nudge1_Click for reel 3. It shares the nudged flag and the funds checks.
        /// </summary>
        private void Nudge3_Click(object sender, EventArgs e)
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
                this.Close();
                return;
            }

            if (coins < nudgecost)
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
            }
            else
            {
                if (coins >= 20000)
                {
                    nudged = true;
                }

                if (!nudged)
                {

                    nudged = true;
                    coins -= nudgecost;
                    label1.Text = "$" + coins;

                    switch (card3)
                    {
                        case 'c':
                            pictureBox3.Image = global::Casino.Properties.Resources.diamond;
                            card3 = 'd';
                            break;
                        case 'd':
                            pictureBox3.Image = global::Casino.Properties.Resources.heart;
                            card3 = 'h';
                            break;
                        case 'h':
                            pictureBox3.Image = global::Casino.Properties.Resources.spade;
                            card3 = 's';
                            break;
                        case 's':
                            pictureBox3.Image = global::Casino.Properties.Resources.club;
                            card3 = 'c';
                            break;
                    }

                    if (card1 == card2 && card1 == card3)
                    {
                        switch (Casino.Properties.Settings.Default.Language)
                        {
                            case "en":
                                MessageBox.Show("You have won!", "Slot Machine");
                                break;
                            case "eo":
                                MessageBox.Show("Vi Gajnas!", "Monereniranta Maŝino");
                                break;
                        }

                        coins += nudgecost * 8;
                        label1.Text = "$" + coins;
                    }
                }
            }
        }

        /// <summary>
        /// The three timers are created with this container, so disposing it in Dispose also
        /// disposes the timers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Button Hold1;
        private Button Hold2;
        private Button Hold3;
        private Button Nudge1;
        private Button Nudge2;
        private Button Nudge3;
        private Button SpinButton;
        /// <summary>
        /// Bet value from 0 to 50, starting at 30. Spins, nudge costs and payouts all read it
        /// directly.
        /// </summary>
        private TrackBar Bet;
        /// <summary>
        /// Shows the balance with a leading "$". Every change to coins updates it by hand.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Each timer drives one reel. They start disabled and are turned on by Spin1, Spin2 or
        /// Spin3, or by the held-reel path for timer3. Each tick handler turns its own timer off.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Hold1 = new System.Windows.Forms.Button();
            this.Hold2 = new System.Windows.Forms.Button();
            this.Hold3 = new System.Windows.Forms.Button();
            this.Nudge1 = new System.Windows.Forms.Button();
            this.Nudge2 = new System.Windows.Forms.Button();
            this.Nudge3 = new System.Windows.Forms.Button();
            this.SpinButton = new System.Windows.Forms.Button();
            this.Bet = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bet)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Casino.Properties.Resources.club;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 210);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Casino.Properties.Resources.diamond;
            this.pictureBox2.Location = new System.Drawing.Point(198, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(180, 210);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Casino.Properties.Resources.diamond;
            this.pictureBox3.Location = new System.Drawing.Point(384, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(180, 210);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // Hold1
            // 
            this.Hold1.Location = new System.Drawing.Point(12, 228);
            this.Hold1.Name = "Hold1";
            this.Hold1.Size = new System.Drawing.Size(180, 57);
            this.Hold1.TabIndex = 3;
            this.Hold1.Text = "Hold";
            this.Hold1.UseVisualStyleBackColor = true;
            this.Hold1.Click += new System.EventHandler(this.Hold1_Click);
            // 
            // Hold2
            // 
            this.Hold2.Location = new System.Drawing.Point(198, 228);
            this.Hold2.Name = "Hold2";
            this.Hold2.Size = new System.Drawing.Size(180, 57);
            this.Hold2.TabIndex = 4;
            this.Hold2.Text = "Hold";
            this.Hold2.UseVisualStyleBackColor = true;
            this.Hold2.Click += new System.EventHandler(this.Hold2_Click);
            // 
            // Hold3
            // 
            this.Hold3.Location = new System.Drawing.Point(384, 228);
            this.Hold3.Name = "Hold3";
            this.Hold3.Size = new System.Drawing.Size(180, 57);
            this.Hold3.TabIndex = 5;
            this.Hold3.Text = "Hold";
            this.Hold3.UseVisualStyleBackColor = true;
            this.Hold3.Click += new System.EventHandler(this.Hold3_Click);
            // 
            // Nudge1
            // 
            this.Nudge1.Location = new System.Drawing.Point(12, 291);
            this.Nudge1.Name = "Nudge1";
            this.Nudge1.Size = new System.Drawing.Size(180, 57);
            this.Nudge1.TabIndex = 6;
            this.Nudge1.Text = "Nudge(15)";
            this.Nudge1.UseVisualStyleBackColor = true;
            this.Nudge1.Click += new System.EventHandler(this.Nudge1_Click);
            // 
            // Nudge2
            // 
            this.Nudge2.Location = new System.Drawing.Point(198, 291);
            this.Nudge2.Name = "Nudge2";
            this.Nudge2.Size = new System.Drawing.Size(180, 57);
            this.Nudge2.TabIndex = 7;
            this.Nudge2.Text = "Nudge(15)";
            this.Nudge2.UseVisualStyleBackColor = true;
            this.Nudge2.Click += new System.EventHandler(this.Nudge2_Click);
            // 
            // Nudge3
            // 
            this.Nudge3.Location = new System.Drawing.Point(384, 291);
            this.Nudge3.Name = "Nudge3";
            this.Nudge3.Size = new System.Drawing.Size(180, 57);
            this.Nudge3.TabIndex = 8;
            this.Nudge3.Text = "Nudge(15)";
            this.Nudge3.UseVisualStyleBackColor = true;
            this.Nudge3.Click += new System.EventHandler(this.Nudge3_Click);
            // 
            // SpinButton
            // 
            this.SpinButton.Location = new System.Drawing.Point(570, 12);
            this.SpinButton.Name = "SpinButton";
            this.SpinButton.Size = new System.Drawing.Size(97, 336);
            this.SpinButton.TabIndex = 9;
            this.SpinButton.Text = "Spin(30)";
            this.SpinButton.UseVisualStyleBackColor = true;
            this.SpinButton.Click += new System.EventHandler(this.SpinButton_Click);
            // 
            // Bet
            // 
            this.Bet.Location = new System.Drawing.Point(12, 354);
            this.Bet.Maximum = 50;
            this.Bet.Name = "Bet";
            this.Bet.Size = new System.Drawing.Size(552, 45);
            this.Bet.TabIndex = 10;
            this.Bet.Value = 30;
            this.Bet.Scroll += new System.EventHandler(this.Bet_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(570, 354);
            this.label1.MaximumSize = new System.Drawing.Size(97, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 25);
            this.label1.TabIndex = 11;
            this.label1.Text = "$$$$$$$";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // SlotMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 413);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Bet);
            this.Controls.Add(this.SpinButton);
            this.Controls.Add(this.Nudge3);
            this.Controls.Add(this.Nudge2);
            this.Controls.Add(this.Nudge1);
            this.Controls.Add(this.Hold3);
            this.Controls.Add(this.Hold2);
            this.Controls.Add(this.Hold1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Name = "SlotMachine";
            this.Text = "SlotMachine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClose);
            this.Load += new System.EventHandler(this.SlotMachine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
