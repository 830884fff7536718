using System.Net.Http;
using System.Threading.Tasks;

namespace App.Startup
{
    internal sealed class LicenseChecker
    {
        /// <summary>
        /// Returns 1 when key is the seven-digit number that the user name maps to: the name's
        /// FNV-1a hash mixed with the first number, reduced modulo the second. Any other key
        /// gives 0.
        /// </summary>
        internal int bg(string user, string key, int a, int b)
        {
            UInt32 gerechnet = (Fnv1aHasher.ComputeHash(user) ^ (UInt32)a) % (UInt32)b;
            return (key == gerechnet.ToString("D7")) ? 1 : 0;
        }

        /// <summary>
        /// Downloads url into the file at path. An HTTP error status or an unreachable server
        /// throws, and nothing is written then.
        /// </summary>
        internal async Task DownloadFileAsync(string url, string path)
        {
            using (HttpClient client = new HttpClient())
            using (HttpResponseMessage response = await client.GetAsync(url))
            {
                response.EnsureSuccessStatusCode();
                byte[] inhalt = await response.Content.ReadAsByteArrayAsync();
                File.WriteAllBytes(path, inhalt);
            }
        }
    }
}
