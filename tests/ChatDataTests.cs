/*
 * Xunit tests of the ChatData and ChatServerOptions stores: password logins, replacement of an
 * online user's record, the time filter of a stream, and reading length-prefixed strings. Each
 * test makes its own objects and shares nothing with the others.
 */
using System;
using System.IO;
using System.Text;
using ChatData;
using ChatServerOptions;
using Xunit;

namespace ChatTests
{
    public class ChatDataTests
    {
        /// <summary>
        /// Gives each stream item a fixed time, so the test sets exactly where each one falls
        /// against the cut.
        /// </summary>
        class Timed : IGetTime
        {
            public DateTime Time;
            public DateTime getTime() { return Time; }
        }

        [Fact]
        public void LoginNeedsAKnownUserAndHisPassword()
        {
            var users = new UserStore<StoreRecord>();
            users.Add(new StoreRecord("ann", "127.0.0.1", 7000, "", Utils.EncodePasswordToBase64("secret")));

            Assert.True(users.Login("ann", "c2VjcmV0"));
            Assert.False(users.Login("ann", Utils.EncodePasswordToBase64("wrong")));
            Assert.False(users.Login("bob", "c2VjcmV0"));

            // The plain UserStore is given the password as typed, both when adding and when
            // logging in.
            var hashed = new UserStore();
            hashed.AddNewUser("ann", "secret");
            Assert.True(hashed.Login("ann", "secret"));
            Assert.False(hashed.Login("bob", "secret"));
        }

        [Fact]
        public void SecondAddOfAnOnlineUserReplacesItsRecord()
        {
            var active = new ActiveUserStore<ChatServerOptions.Record>();
            active.Add("ann", "127.0.0.1", "7000", "Avaliable");
            active.Add("ann", "127.0.0.2", "7001", "Busy");

            Assert.Single(active.ToList());
            Assert.Equal("127.0.0.2", active.getIP("ann"));
            Assert.Equal(7001, active.getPort("ann"));
            Assert.Equal("Busy", active.getStatus("ann"));
        }

        [Fact]
        public void StreamSinceGivesOnlyLaterItems()
        {
            var t = new DateTime(2026, 1, 1);
            var stream = new TimeStream<Timed>();
            stream.Add(new Timed { Time = t.AddMinutes(-1) });
            // An item stamped exactly at the cut is left out: only strictly later ones come back.
            stream.Add(new Timed { Time = t });
            stream.Add(new Timed { Time = t.AddMinutes(1) });

            Assert.Equal(new[] { t.AddMinutes(1) }, stream.getStreamSince(t).ConvertAll(i => i.Time));
        }

        [Fact]
        public void GetStringReadsLengthPrefixedStrings()
        {
            var bytes = new MemoryStream();
            foreach (var text in new[] { "Status", "ann" })
            {
                // Each string is one length byte, then its ASCII bytes, and the strings are read
                // back in the order written.
                bytes.WriteByte((byte)text.Length);
                bytes.Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
            }
            bytes.Position = 0;

            Assert.Equal("Status", Utils.GetString(bytes));
            Assert.Equal("ann", Utils.GetString(bytes));
        }
    }
}
