/*
 * Exercises the cloud role's ChatServer and AdminService directly in process, and once through a
 * WCF host and the generated proxy. The constructor registers three users whose names end in a
 * fresh random suffix, each with the encoding of its own name as password. Every login passes a
 * NoticeListener's port, and Next returns that listener's next notice as text such as "Login "
 * plus a user name. Notices arrive in order, so tests call Next to skip the ones they do not
 * check.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ChatData;
using WCFServiceWebRole1;
using Post = WCFServiceWebRole1.Post;
using StreamStore = WCFServiceWebRole1.StreamStore;
using Xunit;

namespace ChatTests
{
    /// <summary>
    /// The cloud role's ChatServer and AdminService over the stand-in storage. The storage lives as
    /// long as the process, so each test makes users of its own.
    /// </summary>
    public class CloudTests
    {
        readonly WCFServiceWebRole1.IChatServer server = new WCFServiceWebRole1.ChatServer();
        readonly IAdminService admin = new AdminService();
        readonly NoticeListener ann = new NoticeListener(), bob = new NoticeListener(), carl = new NoticeListener();
        readonly string a, b, c;

        public CloudTests()
        {
            // Six hex digits from a new Guid, so user names differ between tests that share
            // storage.
            string run = Guid.NewGuid().ToString("N").Substring(0, 6);
            a = "ann" + run;
            b = "bob" + run;
            c = "carl" + run;
            foreach (string user in new[] { a, b, c })
                admin.addUser(new StoreRecord { Username = user, Password = Utils.EncodePasswordToBase64(user), Ip = "127.0.0.1", Port = 7000, Status = "" });
        }

        bool Login(string user, NoticeListener listener, string password = null)
        {
            // The password defaults to the user's own name, matching what the constructor stored.
            return server.Login("127.0.0.1", listener.Port, user, Utils.EncodePasswordToBase64(password ?? user));
        }

        [Fact]
        public void AdminAddsEditsGetsAndListsUsers()
        {
            StoreRecord record = admin.getUser(a);
            Assert.Equal(Utils.EncodePasswordToBase64(a), record.Password);
            record.Port = 7001;
            admin.editUser(record);

            Assert.Equal(7001, admin.getUser(a).Port);
            // An unknown user yields null rather than an error.
            Assert.Null(admin.getUser("nobody" + a));
            Assert.Contains(admin.getAllUsers(), user => user.Username == b);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndTellsTheOthers()
        {
            Assert.False(Login(a, ann, "wrong"));
            // An unknown user is refused like a wrong password.
            Assert.False(Login("nobody" + a, carl));
            Assert.True(Login(a, ann));
            Assert.True(Login(b, bob));

            // ann logged in first, so her listener receives bob's login notice.
            Assert.Equal("Login " + b, ann.Next());
            // Only the two successful logins count as active.
            Assert.Equal(2, server.getActiveUsers().Count);
        }

        [Fact]
        public void PostReachesTheStream()
        {
            Login(a, ann);
            // Taken a second early so the post's timestamp lies after it; one second ahead
            // excludes it again.
            DateTime before = DateTime.Now.AddSeconds(-1);
            server.Post("127.0.0.1", a, "", "hello " + a);

            Assert.Equal(a, server.getUpdatedStream(a, before).Single(post => post.MessageContent == "hello " + a).User);
            Assert.DoesNotContain(server.getUpdatedStream(a, DateTime.Now.AddSeconds(1)), post => post.User == a);
            Assert.Contains(server.getStream(a), post => post.MessageContent == "hello " + a);
            StreamStore posts = new StreamStore { new Post { User = a }, new Post { User = b } };
            // getUserStream keeps only the given user's posts.
            Assert.Equal(a, posts.getUserStream(a).Single().User);
        }

        [Fact]
        public void DMNotifiesAnAvailableReceiverAndStatusIsTold()
        {
            Login(a, ann);
            Login(b, bob);
            // carl's listener is gone: the others are still told
            Assert.True(server.Login("127.0.0.1", ClientTests.FreePort().ToString(), c, Utils.EncodePasswordToBase64(c)));
            // Skips ann's notices for bob's and carl's logins, and bob's for carl's.
            ann.Next();
            ann.Next();
            bob.Next();
            server.UpdateStatus(b, "Avaliable");
            server.DM("127.0.0.1", a, "", "psst", b);

            Assert.Equal("Status " + b, ann.Next());
            Assert.Equal("DM " + a, bob.Next());
            // Single holds because b is new to this test, so only this DM exists for b.
            DMPost dm = server.getDMStreamSince(b, DateTime.Now.AddMinutes(-1)).Single();
            Assert.Equal(a, dm.Origin);
            Assert.Equal("psst", dm.MessageContent);

            DateTime after = DateTime.Now;
            // The pause puts the following DMs after the timestamp; the DM sent to ann lands in
            // a's stream, not in b's.
            System.Threading.Thread.Sleep(20);
            server.DM("127.0.0.1", a, "", "again", b);
            server.DM("127.0.0.1", b, "", "to ann", a);
            Assert.Equal("again", server.getDMStreamSince(b, after).Single().MessageContent);
        }

        [Fact]
        public void FileIsSentForwardedAndRequestedAgain()
        {
            Login(a, ann);
            Login(b, bob);
            Login(c, carl);
            bob.Next();
            byte[] bytes = { 1, 2, 3, 4 };
            // The file bytes are 4, 3, 2, 1, and bob's notice reads "File " followed by the stored
            // file's guid.
            server.PostFile("127.0.0.1", a, "", bytes.Reverse().ToArray(), "a.txt", b);
            string guid = bob.Next().Substring("File ".Length);

            Assert.Equal(bytes.Reverse(), server.RequestFile(b, guid).File);
            server.ForwardFile(b, c, guid);
            // Forwarding reuses the same guid, and carl can fetch identical bytes.
            Assert.Equal("File " + guid, carl.Next());
            Assert.Equal(bytes.Reverse(), server.RequestFile(c, guid).File);
        }

        [Fact]
        public void LogoutTellsTheOthers()
        {
            Login(a, ann);
            Login(b, bob);
            ann.Next();
            // Logout notifies the remaining users and drops b from the active list.
            server.Logout(b);

            Assert.Equal("Logoff " + b, ann.Next());
            Assert.Equal(a, server.getActiveUsers().Single().Username);
        }

        [Fact]
        public void ClientProxyReceivesTheRolesPosts()
        {
            Uri url = new Uri("http://localhost:" + ClientTests.FreePort() + "/ChatServer");
            // Hosts this test's server object, so the proxy's calls reach the same state as direct
            // calls.
            ServiceHost host = new ServiceHost(server, url);
            host.AddServiceEndpoint(typeof(WCFServiceWebRole1.IChatServer), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                ChatServerClient client = new ChatServerClient(new BasicHttpBinding(), new EndpointAddress(url));
                Assert.True(client.Login("127.0.0.1", ann.Port, a, Utils.EncodePasswordToBase64(a)));
                client.Post("127.0.0.1", a, "", "through the proxy");

                Assert.Contains(client.getStream(a), post => post.MessageContent == "through the proxy" && post.User == a);
                Assert.Equal(a, client.getActiveUsers().Single().Username);
            }
            finally
            {
                // Abort in finally frees the port even when an assertion fails.
                host.Abort();
            }
        }
    }
}
