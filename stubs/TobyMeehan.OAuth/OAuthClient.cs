// Stand-in for the TobyMeehan.OAuth client library: the account service held in memory for the
// life of the program, with no network. Only the members that Casino calls.
using System;
using System.Threading.Tasks;
using TobyMeehan.OAuth.Models;

namespace TobyMeehan.OAuth
{
    public class OAuthClient
    {
        public OAuthClient()
        {
            Application = new ClientApplication(this);
        }

        /// <summary>The signed-in user; null before sign-in.</summary>
        public FullUser User { get; private set; }

        public ClientApplication Application { get; }

        /// <summary>Signs in the local user, who starts with a balance of 0.</summary>
        public Task SignInAsync(string clientId, int port)
        {
            User = new FullUser(Environment.UserName);
            return Task.CompletedTask;
        }

        public Task<FullUser> GetSignedInUserAsync()
        {
            return Task.FromResult(User);
        }
    }
}
