using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using TobyMeehan.OAuth;

namespace Casino
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        [STAThread]
        static async Task Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Set the clientId and port number.
            string clientId = "YOUR_CLIENT_ID";
            int port = 5000;
            
            

            // Sign-in is awaited first, so the menu opens only after it completes. An exception
            // here stops startup before any window shows.
            await ClientClass.Client.SignInAsync(clientId, port);
           
            
            
            
            Application.Run(new Selector());
        }
    }
}
