// Stand-in for the TobyMeehan.OAuth client library's models: users, balances and the
// application's scoreboard, held in memory. Only the members that Casino calls.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TobyMeehan.OAuth.Models
{
    public class FullUser
    {
        public FullUser(string username)
        {
            Username = username;
        }

        public string Username { get; }

        public int Balance { get; private set; }

        /// <summary>Changes the balance by amount; refused, with no change, where it would fall below 0.</summary>
        public Task<bool> TrySendTransactionAsync(string description, int amount)
        {
            if (Balance + amount < 0)
            {
                return Task.FromResult(false);
            }
            Balance += amount;
            return Task.FromResult(true);
        }
    }

    public class ClientApplication
    {
        private readonly Scoreboard scoreboard = new Scoreboard();

        public ClientApplication(OAuthClient client)
        {
            scoreboard.Objectives.Add(new Objective("Slot Machine (Single Session)", client, scoreboard));
        }

        public Task<Scoreboard> GetScoreboardAsync()
        {
            return Task.FromResult(scoreboard);
        }
    }

    public class Scoreboard
    {
        public List<Objective> Objectives { get; } = new List<Objective>();

        public List<Score> Scores { get; } = new List<Score>();
    }

    public class Objective
    {
        private readonly OAuthClient client;
        private readonly Scoreboard scoreboard;

        public Objective(string name, OAuthClient client, Scoreboard scoreboard)
        {
            Name = name;
            this.client = client;
            this.scoreboard = scoreboard;
        }

        public string Name { get; }

        /// <summary>Sets the signed-in user's score on this objective.</summary>
        public Task SetScoreAsync(int value)
        {
            Score score = scoreboard.Scores.SingleOrDefault(s => s.User == client.User && s.Objective == this);
            if (score == null)
            {
                scoreboard.Scores.Add(new Score(client.User, this, value));
            }
            else
            {
                score.Value = value;
            }
            return Task.CompletedTask;
        }
    }

    public class Score
    {
        public Score(FullUser user, Objective objective, int value)
        {
            User = user;
            Objective = objective;
            Value = value;
        }

        public FullUser User { get; }

        public Objective Objective { get; }

        public int Value { get; set; }
    }
}
