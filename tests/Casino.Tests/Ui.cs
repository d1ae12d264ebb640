using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TobyMeehan.OAuth;
using TobyMeehan.OAuth.Models;
using Xunit;

// Forms share Application.OpenForms and the settings: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Casino.Tests
{
    /// <summary>
    /// Drives the forms as a user would: clicks, waits with the message loop running, and answers
    /// message boxes.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A new account service, signed in as Program does, holding the balance. Sound is off: with
        /// no sound card, Mono's SoundPlayer keeps a core busy and the test host never ends.
        /// </summary>
        public static FullUser SignIn(int balance)
        {
            Properties.Settings.Default.Language = "en";
            Properties.Settings.Default.playSound = false;
            ClientClass.Client = new OAuthClient();
            ClientClass.Client.SignInAsync("YOUR_CLIENT_ID", 5000).Wait();
            FullUser user = ClientClass.Client.GetSignedInUserAsync().Result;
            user.TrySendTransactionAsync("Test", balance).Wait();
            return user;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Click(Form form, string name)
        {
            Control control = Get<Control>(form, name);
            if (control is Button button)
            {
                button.PerformClick();
            }
            else
            {
                Call(control, "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>Moves a trackbar as the user's drag does, raising its Scroll event.</summary>
        public static void Slide(Form form, string name, int value)
        {
            TrackBar bar = Get<TrackBar>(form, name);
            bar.Value = value;
            Call(bar, "OnScroll", EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>Runs the message loop until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action while a timer closes every message box that it shows; returns their captions.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }
    }
}
