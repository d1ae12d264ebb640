/*
 * One shared OAuthClient, signed in at startup before the menu opens.
 */
using System.Windows.Forms;
using TobyMeehan.OAuth;

namespace Casino
{
    public static class ClientClass
    {
        public static OAuthClient Client { get; set; } = new OAuthClient();
    }
}
