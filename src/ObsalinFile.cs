/*
 * One file to send: a path on this machine or an http URL.
 */
namespace Obsalin
{
    public class ObsalinFile
    {
        public string FilePath { get; set; }

        public ObsalinFile(string FilePath)
        {
            this.FilePath = FilePath;
        }
    }
}
