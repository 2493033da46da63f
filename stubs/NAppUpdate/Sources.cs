// Stand-in for NAppUpdate.Framework's update sources (the library is not served by any
// registry): FtpSource reads the feed and its files from the address it is given (ftp://,
// http://, file://, with the user name and password when there is one) or from a folder.
using System;
using System.IO;
using System.Net;

namespace NAppUpdate.Framework.Sources
{
    public interface IUpdateSource
    {
        string GetUpdatesFeed();
        void GetFile(string source, string targetPath);
    }

    public class FtpSource : IUpdateSource
    {
        public string FeedUrl { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public FtpSource(string feedUrl, string username, string password)
        {
            FeedUrl = feedUrl;
            Username = username;
            Password = password;
        }

        /// <summary>The feed's address; a folder means its update.xml.</summary>
        private Uri FeedUri
        {
            get
            {
                if (Directory.Exists(FeedUrl)) return new Uri(Path.Combine(Path.GetFullPath(FeedUrl), "update.xml"));
                if (Path.IsPathRooted(FeedUrl) || File.Exists(FeedUrl)) return new Uri(Path.GetFullPath(FeedUrl));
                return new Uri(FeedUrl);
            }
        }

        private WebClient Client()
        {
            WebClient client = new WebClient();
            if (!string.IsNullOrEmpty(Username)) client.Credentials = new NetworkCredential(Username, Password);
            return client;
        }

        public string GetUpdatesFeed()
        {
            using (WebClient client = Client())
                return client.DownloadString(FeedUri);
        }

        public void GetFile(string source, string targetPath)
        {
            using (WebClient client = Client())
                client.DownloadFile(new Uri(FeedUri, source), targetPath);
        }
    }
}
