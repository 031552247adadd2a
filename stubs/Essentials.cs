// Stand-in for the Essentials helper library, which NuGet does not serve: only Internet.GetRequest,
// which Backup+ calls for its update check.
using System.Net;

namespace Essentials
{
    public static class Internet
    {
        /// <summary>
        /// Does an HTTP GET of url, with data as its query when data is not empty, and returns the
        /// body. A request that fails returns an empty string.
        /// </summary>
        public static string GetRequest(string url, string data)
        {
            try
            {
                using (var client = new WebClient())
                {
                    return client.DownloadString(data == "" ? url : url + "?" + data);
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
