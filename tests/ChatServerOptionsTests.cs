/*
 * Xunit tests of ChatServer through its ChatServerOptions interface: login, posts, direct
 * messages, files and logout. They check what the server returns and the notices it sends over TCP
 * to each logged-in user's port, where a NoticeListener plays the client. Every test gets a new
 * class instance, so the constructor prepares a fresh data folder with three users and a new
 * server each time.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ChatData;
using ChatServerOptions;
using DMPost = ChatServerOptions.DMPost;
using Xunit;

// The tests share the process's environment (the data folder), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChatTests
{
    /// <summary>
    /// Stands in for a client's listener: reads the server's notices ("Login ann", ...).
    /// </summary>
    public class NoticeListener
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which Port reads back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly BlockingCollection<string> notices = new BlockingCollection<string>();

        public NoticeListener()
        {
            listener.Start();
            new Thread(() =>
            {
                // Each connection carries one notice: two length-prefixed strings joined with a
                // space. The loop runs for the life of the process, on a background thread so that
                // it does not keep the process alive.
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Stream stream = client.GetStream();
                        notices.Add(Utils.GetString(stream) + " " + Utils.GetString(stream));
                    }
            }) { IsBackground = true }.Start();
        }

        public string Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port.ToString(); } }

        public string Next()
        {
            string notice;
            // Waits up to five seconds; null means no notice came, which fails an Assert.Equal
            // against the expected text.
            return notices.TryTake(out notice, 5000) ? notice : null;
        }
    }

    /// <summary>
    /// Points LocalApplicationData at a new folder holding a settings.xml with ann, bob and carl.
    /// </summary>
    public static class ServerData
    {
        public static string Folder;

        public static void Prepare(bool withSettings = true)
        {
            string home = Path.Combine(Path.GetTempPath(), "chattests-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Folder = Path.Combine(home, "Chatserver");
            Directory.CreateDirectory(Folder);
            // Each user's password is stored as EncodePasswordToBase64 of the name plus pw, which
            // is what the test's Login helper sends by default.
            if (withSettings)
                File.WriteAllText(Path.Combine(Folder, "settings.xml"), "<Users>" + string.Concat(
                    new[] { "ann", "bob", "carl" }.Select(u => "<User><Username>" + u + "</Username><Password>"
                        + Utils.EncodePasswordToBase64(u + "pw") + "</Password><IP>127.0.0.1</IP><Port>7000</Port></User>")) + "</Users>");
        }
    }

    public class ChatServerOptionsTests
    {
        readonly ChatServerOptions.IChatServer server;
        readonly NoticeListener ann = new NoticeListener(), bob = new NoticeListener(), carl = new NoticeListener();

        public ChatServerOptionsTests()
        {
            ServerData.Prepare();
            server = new ChatServer();
        }

        bool Login(string user, NoticeListener listener, string password = null)
        {
            return server.Login("127.0.0.1", listener.Port, user, Utils.EncodePasswordToBase64(password ?? user + "pw"));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndTellsTheOthers()
        {
            // carl's listener is gone: the others log in all the same
            Assert.True(server.Login("127.0.0.1", ClientTests.FreePort().ToString(), "carl", Utils.EncodePasswordToBase64("carlpw")));
            Assert.False(Login("ann", ann, "wrong"));
            Assert.True(Login("ann", ann));
            Assert.True(Login("bob", bob));

            // ann's first notice is bob's login, so she is not told of her own.
            Assert.Equal("Login bob", ann.Next());
            Assert.Equal(new[] { "ann", "bob", "carl" }, server.getActiveUsers().Select(r => r.Username).OrderBy(u => u));
        }

        [Fact]
        public void ServerStartsWithoutSettingsFile()
        {
            // Points the data folder at a new one with no settings file before the server is made.
            ServerData.Prepare(false);
            ChatServerOptions.IChatServer empty = new ChatServer();

            Assert.False(empty.Login("127.0.0.1", ann.Port, "ann", Utils.EncodePasswordToBase64("annpw")));
            // the empty settings file the service makes can be filled in
            typeof(ChatServerService.ChatServerService).GetMethod("checkfiles", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            File.WriteAllText(Path.Combine(ServerData.Folder, "settings.xml"), "<Users/>");
        }

        [Fact]
        public void PostReachesTheStream()
        {
            Login("ann", ann);
            // Backing off one second keeps the post's own time later than before, whatever the
            // clock's resolution.
            DateTime before = DateTime.Now.AddSeconds(-1);
            server.Post("127.0.0.1", "ann", "", "hello");

            Assert.Equal("hello", server.getUpdatedStream("ann", before).Single().MessageContent);
            Assert.Empty(server.getUpdatedStream("ann", DateTime.Now.AddSeconds(1)));
            var stream = server.getStream("ann");
            server.Post("127.0.0.1", "ann", "", "again");
            // stream was read before again was posted and still holds one post, so getStream
            // returns what was there at the call.
            Assert.Equal("ann", stream.Single().User);
        }

        [Fact]
        public void DMNotifiesAnAvailableReceiver()
        {
            Login("ann", ann);
            Login("bob", bob);
            // Takes ann's notice of bob's login, so the next notice read is the status one.
            ann.Next();
            server.UpdateStatus("bob", "Avaliable");
            DateTime before = DateTime.Now.AddSeconds(-1);
            server.DM("127.0.0.1", "ann", "", "psst", "bob");

            Assert.Equal("Status bob", ann.Next());
            Assert.Equal("DM ann", bob.Next());
            DMPost dm = server.getDMStreamSince("bob", before).Single();
            Assert.Equal("ann", dm.Origin);
            Assert.Equal("psst", dm.MessageContent);
            Assert.Empty(server.getDMStreamSince("ann", before));
        }

        [Fact]
        public void FileIsSentForwardedAndRequestedAgain()
        {
            Login("ann", ann);
            Login("bob", bob);
            Login("carl", carl);
            // Takes bob's notice of carl's login.
            bob.Next();
            byte[] bytes = { 1, 2, 3, 4 };
            server.PostFile("127.0.0.1", "ann", "", bytes.Reverse().ToArray(), "/somewhere/a.txt", "bob");
            // The notice is File followed by the file's id, which also names the folder the file
            // is kept in.
            string guid = bob.Next().Substring("File ".Length);

            // The file is kept under its bare name, without the sender's folders. It holds the
            // bytes in the reverse of the order sent, while RequestFile below gives back the order
            // sent.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(ServerData.Folder, guid, "a.txt")));
            server.PostFile("127.0.0.1", "carl", "", new byte[] { 9 }, "a.txt", "bob");
            // carl's file to bob gets its own notice and id, so the request by the first id still
            // gives ann's file.
            Assert.StartsWith("File ", bob.Next());
            var first = server.RequestFile("bob", guid);
            Assert.Equal("a.txt", first.LocalFile);
            Assert.Equal(bytes.Reverse(), first.File);

            // Forwarding sends carl the same id, and carl can then request the file by it.
            server.ForwardFile("bob", "carl", guid);
            Assert.Equal("File " + guid, carl.Next());
            Assert.Equal(bytes.Reverse(), server.RequestFile("carl", guid).File);
        }

        [Fact]
        public void LogoutTellsTheOthers()
        {
            Login("ann", ann);
            Login("bob", bob);
            // Takes ann's notice of bob's login.
            ann.Next();
            server.Logout("bob");

            Assert.Equal("Logoff bob", ann.Next());
            Assert.Equal("ann", server.getActiveUsers().Single().Username);
            // bob's stream has nothing left after logout.
            Assert.Null(server.getStream("bob").FirstOrDefault());
        }
    }
}
