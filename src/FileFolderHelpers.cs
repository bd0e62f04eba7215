using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Obsalin
{
    public static class FileFolderHelpers
    {
        public static string GetBase64FromFile(string filePath)
        {
            return Convert.ToBase64String(File.ReadAllBytes(filePath));
        }

        public static async Task<string> GetBase64FromUrlAsync(string url)
        {
            using (var http = new HttpClient())
            {
                return Convert.ToBase64String(await http.GetByteArrayAsync(url));
            }
        }
    }
}
