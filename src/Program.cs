using System;
using System.Windows.Forms;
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
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Set the clientId and port number.
            string clientId = "YOUR_CLIENT_ID";
            int port = 5000;
            
            

            // Sign-in is waited for first, on this thread, so the menu opens only after it completes
            // and its message loop keeps the single-thread apartment. An exception here stops startup
            // before any window shows.
            ClientClass.Client.SignInAsync(clientId, port).GetAwaiter().GetResult();
           
            
            
            
            Application.Run(new Selector());
        }
    }
}
