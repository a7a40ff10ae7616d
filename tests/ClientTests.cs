/*
 * Drives the WinForms chat client end to end against a ChatServer hosted in process over
 * BasicHttpBinding on a free loopback port. Each test builds clients through Start, which writes
 * the user name, the encoded password and a fresh port into the client assembly's settings before
 * constructing ClientBase. Tests then find controls by type and name in the control tree and click
 * them. Results that arrive later are awaited with WaitFor, which pumps the message loop. Modal
 * dialogs are answered by timers that OnDialog arms before the action that opens them. The
 * settings object is static, so values written by one test remain visible to the next.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using ChatData;
using Client;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace ChatTests
{
    /// <summary>
    /// Clients as Program.Main makes them, over WCF to the real ChatServer hosted on a loopback port.
    /// </summary>
    public class ClientTests : IDisposable
    {
        /// <summary>
        /// Reaches the client's Settings.Default through reflection; it is one shared instance, so
        /// whatever a test writes here is what every client it starts reads.
        /// </summary>
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(ClientBase).Assembly
            .GetType("Client.Properties.Settings").GetProperty("Default").GetValue(null);

        readonly ServiceHost host;
        readonly string url;
        /// <summary>
        /// Clients that survived their constructor, kept so Dispose can close the ones a test left
        /// open.
        /// </summary>
        readonly List<ClientBase> clients = new List<ClientBase>();
        /// <summary>
        /// Folder where clients save received files, handed to them through the DefaultFilePath
        /// setting.
        /// </summary>
        readonly string downloads;

        public ClientTests()
        {
            ServerData.Prepare();
            // CreateDirectory returns the existing folder when it is already there, so repeated
            // runs reuse it.
            downloads = Directory.CreateDirectory(Path.Combine(ServerData.Folder, "downloads")).FullName;
            Settings["DefaultFilePath"] = downloads;
            url = "http://localhost:" + FreePort() + "/ChatServerService";
            // Hosting a ready instance means every client in a test talks to the same server
            // object and shares its state.
            host = new ServiceHost(new ChatServerOptions.ChatServer(), new Uri(url));
            host.AddServiceEndpoint(typeof(ChatServerOptions.IChatServer), Binding(), "");
            // The service has a process of its own in use; here it must not resume on the forms' thread.
            SynchronizationContext.SetSynchronizationContext(null);
            // Opened only after the synchronization context is cleared, per the note above.
            host.Open();
        }

        public void Dispose()
        {
            // Clients a test already closed itself, such as bob in ClosingLogsOut, are disposed
            // and skipped.
            foreach (ClientBase client in clients.Where(c => !c.IsDisposed))
                client.Close();
            // Abort tears the host down at once instead of waiting for calls still in progress.
            host.Abort();
        }

        static BasicHttpBinding Binding()
        {
            // 1 << 24 is 16,777,216 bytes, well above WCF's default of 65,536, so file transfers
            // fit; the host and every proxy use this same binding.
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 1 << 24 };
            binding.ReaderQuotas.MaxArrayLength = 1 << 24;
            return binding;
        }

        internal static int FreePort()
        {
            // Port 0 makes the OS choose a free port; the listener is stopped again so the caller
            // can bind to that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        ClientBase Start(string user, string password = null)
        {
            Settings["UserName"] = user;
            // With no password given, user ann saves the encoding of "annpw", the same pair the
            // login test types by hand.
            Settings["Password"] = Utils.EncodePasswordToBase64(password ?? user + "pw");
            Settings["DefaultPort"] = FreePort();
            ChatServerClient service = new ChatServerClient(Binding(), new EndpointAddress(url));
            service.Endpoint.Behaviors.Add(new CallerContextBehavior());
            ClientBase client = new ClientBase(service);
            // A client whose login fails is already disposed when the constructor returns; it is
            // returned to the caller but neither shown nor tracked.
            if (!client.IsDisposed)
            {
                client.Show();
                clients.Add(client);
            }
            return client;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first, with each control listed before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static T Find<T>(Control parent, string name = null) where T : Control
        {
            // First throws when nothing matches; with no name, the first control of type T in
            // depth-first order is taken.
            return All(parent).OfType<T>().First(c => name == null || c.Name == name);
        }

        /// <summary>
        /// What the feed shows: headings, descriptions and lines of text
        /// </summary>
        static List<string> Feed(ClientBase client)
        {
            // Flattens the feed, with a header giving "Heading | Description", for example "hello
            // all | ann", and a label giving its text; other controls are dropped.
            return All(Find<EntryList>(client)).Select(c => c is KryptonHeader h ? h.Values.Heading + " | " + h.Values.Description
                : c is KryptonLabel ? c.Text : null).Where(t => t != null).ToList();
        }

        /// <summary>
        /// Runs the forms' message loop until the condition holds
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Failing the assertion inside the loop ends the test after 20 seconds rather than
                // hanging it.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                // DoEvents lets WinForms timers and callbacks marshalled to this thread run while
                // the test waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static void WaitForFeed(ClientBase client, string text)
        {
            WaitFor(() => Feed(client).Any(line => line.Contains(text)));
        }

        /// <summary>
        /// Answers the next dialog of type T as a user would
        /// </summary>
        static void OnDialog<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal dialog's own loop, so arming it before the call that shows the dialog
            // lets it answer from within that call.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dialog == null)
                    return;
                // Disposed before answering, so the timer handles exactly one dialog even when the
                // answer opens another.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        static void Choose(string user)
        {
            // Arm this before the action that opens the Users dialog; it picks the user and
            // confirms.
            OnDialog<Users>(users =>
            {
                Find<ListBox>(users).SelectedItem = user;
                Find<Button>(users, "kryptonButtonSelect").PerformClick();
            });
        }

        static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        static void Write(ClientBase client, string text, string button)
        {
            // Types into the edit panel's text box and presses the given button, post or DM.
            Edit edit = Find<Edit>(client);
            Find<TextBox>(edit).Text = text;
            Click(edit, button);
        }

        [Fact]
        public void LoginTellsTheOthers()
        {
            ClientBase ann = Start("ann");
            Start("bob");

            WaitForFeed(ann, "bob has logged in");
            // The header description carries the status text spelled exactly as the client writes
            // it.
            Assert.Contains("ann | Avaliable", Feed(ann));
        }

        [Fact]
        public void WrongSavedPasswordAsksAndWrongTypedPasswordEndsQuietly()
        {
            // Armed before Start because the login prompt appears inside ClientBase's constructor
            // when the saved password is refused; a correct typed password keeps the client alive.
            OnDialog<Login>(login =>
            {
                Find<TextBox>(login, "kryptonUsername").Text = "ann";
                Find<TextBox>(login, "kryptonPassword").Text = "annpw";
                Click(login, "kryptonButtonLogin");
            });
            Assert.False(Start("ann", "wrong").IsDisposed);

            // A wrong typed password gets no second prompt: the client ends up disposed.
            OnDialog<Login>(login =>
            {
                Find<TextBox>(login, "kryptonUsername").Text = "bob";
                Find<TextBox>(login, "kryptonPassword").Text = "wrong";
                Click(login, "kryptonButtonLogin");
            });
            Assert.True(Start("bob", "wrong").IsDisposed);
        }

        [Fact]
        public void PostArrivesAtEveryClient()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            Write(ann, "hello all", "kryptonButtonPost");
            // A refresh that fails leaves the post to the next one.
            FieldInfo proxy = typeof(ClientBase).GetField("client", BindingFlags.NonPublic | BindingFlags.Instance);
            // The private proxy field is swapped for one aimed at a port nothing listens on, so
            // Reset's call fails; the real proxy is then restored so the next timed refresh
            // succeeds.
            object service = proxy.GetValue(bob);
            proxy.SetValue(bob, new ChatServerClient(Binding(), new EndpointAddress("http://localhost:" + FreePort() + "/ChatServerService")));
            typeof(ClientBase).GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bob, null);
            proxy.SetValue(bob, service);

            // The feed refreshes on a timer (30 s); it is shortened here.
            foreach (ClientBase client in new[] { ann, bob })
                ((System.Windows.Forms.Timer)typeof(ClientBase).GetField("RefreshTimer", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(client)).Interval = 2000;
            // With the interval at 2000 ms, the post should show within a few refreshes, well
            // inside WaitFor's 20 seconds.
            WaitForFeed(bob, "hello all | ann");
            WaitForFeed(ann, "hello all | ann");

            // Reply on a feed post addresses the edit panel to the post's author.
            Find<Button>(Find<Client.Message>(bob), "Reply").PerformClick();
            Assert.Equal("To ann", Find<KryptonHeader>(Find<Edit>(bob)).Values.Heading);
        }

        [Fact]
        public void DirectMessageAndReply()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            WaitForFeed(ann, "bob has logged in");
            // Armed first because the DM button opens the Users dialog to pick the receiver.
            Choose("bob");
            Write(ann, "psst", "kryptonButtonDM");
            WaitForFeed(bob, "psst | Direct message from ann");

            Find<Button>(Find<DMMessage>(bob), "Reply").PerformClick();
            Assert.Equal("To ann", Find<KryptonHeader>(Find<Edit>(bob)).Values.Heading);
            Write(bob, "hi ann", "kryptonButtonDM");
            WaitForFeed(ann, "hi ann | Direct message from bob");
        }

        [Fact]
        public void StatusChangeIsShownToTheOthers()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            Find<ComboBox>(bob).SelectedItem = "Busy";

            // The expected text has two spaces, matching the client's message character for
            // character.
            WaitForFeed(ann, "bob is  Busy");
            string shown = null;
            OnDialog<Users>(users =>
            {
                Find<ListBox>(users).SelectedItem = "bob";
                shown = Find<Label>(users, "kryptonLabelStatus").Text;
                Click(users, "kryptonButtonCancel");
            });
            // getDestination opens the Users dialog answered above; Cancel yields null even though
            // bob was selected.
            Assert.Null(Find<Edit>(ann).getDestination());
            Assert.Equal("Busy", shown);
            // Select with nothing chosen also yields no destination.
            OnDialog<Users>(users => Click(users, "kryptonButtonSelect"));
            Assert.Null(Find<Edit>(ann).getDestination());
        }

        [Fact]
        public void FileIsReceivedSavedAndForwarded()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            ClientBase carl = Start("carl");
            WaitForFeed(ann, "carl has logged in");
            WaitForFeed(bob, "carl has logged in");
            string path = Path.Combine(ServerData.Folder, "report.txt");
            File.WriteAllText(path, "figures");
            // SendFile asks for the receiver through the same Users dialog.
            Choose("bob");
            Find<Edit>(ann).SendFile(path);

            WaitForFeed(bob, "report.txt | File from ann");
            // A received file is written straight into the downloads folder.
            Assert.Equal("figures", File.ReadAllText(Path.Combine(downloads, "report.txt")));
            string saved = Path.Combine(ServerData.Folder, "kept.txt");
            Find<FileMessage>(bob).SaveTo(saved);
            Assert.Equal("figures", File.ReadAllText(saved));
            bool told = false;
            // Saving again onto an existing path shows a message box, recognised by its form type
            // name and closed.
            OnDialog<Form>(box => { told = true; box.Close(); }, form => form.GetType().Name == "MessageBoxForm");
            Find<FileMessage>(bob).SaveTo(saved);
            Assert.True(told);

            Choose("carl");
            // Forward asks for the receiver through the Users dialog armed with carl.
            Find<Button>(Find<FileMessage>(bob), "Forward").PerformClick();
            WaitForFeed(carl, "report.txt | File from ann");
            // All clients share one downloads folder, so carl's copy lands on the same path.
            Assert.Equal("figures", File.ReadAllText(Path.Combine(downloads, "report.txt")));
        }

        [Fact]
        public void FileReplyAnswersTheSender()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            WaitForFeed(ann, "bob has logged in");
            File.WriteAllText(Path.Combine(ServerData.Folder, "a.txt"), "a");
            Choose("bob");
            Find<Edit>(ann).SendFile(Path.Combine(ServerData.Folder, "a.txt"));
            WaitForFeed(bob, "a.txt | File from ann");

            Find<Button>(Find<FileMessage>(bob), "Reply").PerformClick();
            Assert.Equal("To ann", Find<KryptonHeader>(Find<Edit>(bob)).Values.Heading);
        }

        [Fact]
        public void OptionsSaveEncodedPasswordAndRefuseServerPorts()
        {
            ClientBase ann = Start("ann");
            OnDialog<Options>(options =>
            {
                Find<TextBox>(options, "kryptonPort").Text = "7100";
                Find<TextBox>(options, "kryptonUsername").Text = "ann";
                Find<TextBox>(options, "kryptonPassword").Text = "secret";
                Find<CheckBox>(options, "kryptonCheckBox1").Checked = true;
                Click(options, "kryptonButtonSave");
            });
            // The options button opens the dialog modally, and the timer fills it in from inside
            // that loop.
            Click(Find<Edit>(ann), "kryptonButtonOptions");
            // The settings keep the encoded password, not the typed one.
            Assert.Equal(Utils.EncodePasswordToBase64("secret"), Settings["Password"]);
            Assert.Equal(7100, Settings["DefaultPort"]);

            // Saving without edits must leave the stored encoding as it was, not encode it a
            // second time.
            OnDialog<Options>(options => Click(options, "kryptonButtonSave"));
            Click(Find<Edit>(ann), "kryptonButtonOptions");
            Assert.Equal(Utils.EncodePasswordToBase64("secret"), Settings["Password"]);

            bool refused = false;
            OnDialog<Options>(options =>
            {
                // Armed inside the outer answer so it catches the message box that the Save click
                // below raises.
                OnDialog<Form>(box =>
                {
                    refused = true;
                    box.Close();
                }, form => form.GetType().Name == "MessageBoxForm");
                Find<TextBox>(options, "kryptonPort").Text = "8080";
                Click(options, "kryptonButtonSave");
                // After the refusal, Cancel closes the dialog without saving, so the port stays
                // 7100.
                Click(options, "kryptonButtonCancel");
            });
            Click(Find<Edit>(ann), "kryptonButtonOptions");
            Assert.True(refused);
            Assert.Equal(7100, Settings["DefaultPort"]);

            refused = false;
            // Shown non-modally, so the Save click here raises the message box directly and the
            // timer answers it inside that call.
            using (Options options = new Options())
            {
                options.Show();
                OnDialog<Form>(box =>
                {
                    refused = true;
                    box.Close();
                }, form => form.GetType().Name == "MessageBoxForm");
                // An empty port is refused as well.
                Find<TextBox>(options, "kryptonPort").Text = "";
                Click(options, "kryptonButtonSave");
            }
            Assert.True(refused);
            Assert.Equal(7100, Settings["DefaultPort"]);
        }

        [Fact]
        public void ClosingLogsOut()
        {
            ClientBase ann = Start("ann");
            ClientBase bob = Start("bob");
            // Closing the form logs the user out on the server, and the others are told.
            bob.Close();

            WaitForFeed(ann, "bob has logged out");
        }
    }
}
