/*
 * Holds optional settings accepted by the URL-based media loader.
 */
namespace Obsalin
{
	public class fromUrlOptions
	{
		public bool unsafeMime { get; set; }

		public string filename { get; set; }

		public object client { get; set; }

		public reqOptions reqOptions { get; set; }
	}
}
