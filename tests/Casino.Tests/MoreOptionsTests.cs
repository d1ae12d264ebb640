/*
 * Tests the More Options window opened from the menu. It covers the language picker and its effect
 * on the still-open menu, the music and sound toggles stored in the settings, the back button, and
 * the highscores and credits windows. OpenMore presses the menu's button and expects exactly one
 * More_Options form among the open forms.
 */
using System.Linq;
using System.Windows.Forms;
using TobyMeehan.OAuth.Models;
using Xunit;

namespace Casino.Tests
{
    public class MoreOptionsTests
    {
        static More_Options OpenMore(Selector menu)
        {
            Ui.Click(menu, "MoreOptionsButton");
            return Application.OpenForms.OfType<More_Options>().Single();
        }

        [Fact]
        public void LanguageChangesTheOpenMenuAtOnce()
        {
            Ui.SignIn(0);
            using (Selector menu = new Selector())
            {
                menu.Show();
                More_Options more = OpenMore(menu);
                Ui.Click(more, "LanguageChangeButton");
                // Opening the language picker closes More Options, so the picker is looked up
                // again in OpenForms.
                Assert.True(more.IsDisposed);

                LanguageChanger language = Application.OpenForms.OfType<LanguageChanger>().Single();
                Ui.Click(language, "EsperantoButton");
                Assert.True(language.IsDisposed);
                Assert.Equal("eo", Properties.Settings.Default.Language);
                // The menu, still open, shows its Esperanto title without being reopened.
                Assert.Equal("Ludejo", menu.Text);

                // A fresh More Options form is needed because the old one was disposed. It is
                // built after the change, so it comes up in Esperanto.
                more = OpenMore(menu);
                Assert.Equal("Pli Elektoj", more.Text);
                Ui.Click(more, "LanguageChangeButton");
                Ui.Click(Application.OpenForms.OfType<LanguageChanger>().Single(), "EnglishButton");
                Assert.Equal("Casino", menu.Text);
            }
        }

        [Fact]
        public void TogglesFlipMusicAndSoundAndBackCloses()
        {
            Ui.SignIn(0);
            // Fixing both settings first gives each pair of clicks a known result: the first pair
            // turns music on and sound off, and the second pair restores both.
            Properties.Settings.Default.playMusic = false;
            Properties.Settings.Default.playSound = true;
            using (Selector menu = new Selector())
            {
                menu.Show();
                More_Options more = OpenMore(menu);
                Ui.Click(more, "pictureBox1");
                Ui.Click(more, "pictureBox2");
                Assert.True(Properties.Settings.Default.playMusic);
                Assert.False(Properties.Settings.Default.playSound);

                Ui.Click(more, "pictureBox1");
                Ui.Click(more, "pictureBox2");
                Assert.False(Properties.Settings.Default.playMusic);
                Assert.True(Properties.Settings.Default.playSound);

                Ui.Click(more, "BackButton");
                Assert.True(more.IsDisposed);
            }
        }

        [Fact]
        public void HighscoresListsEachObjectiveWithItsScoresHighestFirstAndCreditsOpen()
        {
            FullUser user = Ui.SignIn(0);
            // The scoreboard holds a single objective. The user's 105 goes in through
            // SetScoreAsync, while another user's 200 is added straight to Scores.
            Objective objective = ClientClass.Client.Application.GetScoreboardAsync().Result.Objectives.Single();
            objective.SetScoreAsync(105).Wait();
            ClientClass.Client.Application.GetScoreboardAsync().Result.Scores.Add(new Score(new FullUser("Other"), objective, 200));

            using (Selector menu = new Selector())
            {
                menu.Show();
                More_Options more = OpenMore(menu);
                Ui.Click(more, "HighscoresButton");
                Highscores highscores = Application.OpenForms.OfType<Highscores>().Single();
                // The list shows the objective name, then each score indented by four spaces as
                // name, colon and value, highest first: 200 before 105.
                Assert.Equal(new[] { "Slot Machine (Single Session)", "    Other: 200", "    " + user.Username + ": 105" },
                    Ui.Get<ListBox>(highscores, "ScoreList").Items.Cast<string>());
                highscores.Close();

                // Credits opens from the same More Options window, which stays open after
                // Highscores closes.
                Ui.Click(more, "CreditsButton");
                Credits credits = Application.OpenForms.OfType<Credits>().Single();
                Assert.StartsWith("Casino", Ui.Text(credits, "CreditsLabel"));
                credits.Close();
                more.Close();
            }
        }
    }
}
