using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Serves the site as ./start.sh does, fetches IoCTest.aspx once, and stops both servers after.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process fastCgi;
        private readonly Process nginx;

        public string Page { get; private set; }

        public SiteFixture()
        {
            // The test output folder, four levels up, is taken as the folder that holds
            // Lession6Ioc.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../"));
            fastCgi = Start("fastcgi-mono-server4", "/applications=/:" + root + "Lession6Ioc/src /socket=tcp:127.0.0.1:9000");
            nginx = Start("nginx", "-p " + root + "Lession6Ioc/ -c nginx.conf -e stderr -g \"daemon off; master_process off;\"");
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                // Retries once a second while the servers come up; the when filter catches only
                // tries 1 to 59, so the 60th WebException escapes and the constructor fails after
                // about a minute instead of looping forever.
                for (int tries = 1; Page == null; tries++)
                {
                    try
                    {
                        Page = client.DownloadString("http://127.0.0.1:8080/IoCTest.aspx");
                    }
                    catch (WebException) when (tries < 60)
                    {
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        private static Process Start(string fileName, string arguments)
        {
            return Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false });
        }

        public void Dispose()
        {
            nginx.Kill();
            fastCgi.Kill();
        }
    }
}
