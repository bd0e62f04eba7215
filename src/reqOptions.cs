/*
 * Holds a single integer size setting, nested inside the URL options.
 */
namespace Obsalin
{
	public class reqOptions
	{
		public int size { get; set; }
	}
}
