/*
 * Extends NbChat with a tick flag and an action string.
 */
namespace Obsalin;

public class DataChat : NbChat
{
	public bool Chk { get; set; }

	public string Act { get; set; }

	public DataChat()
	{
	}
}
