/*
 * Adds a tick flag and an action string to a user record.
 */
namespace Obsalin;

public class DataContact : NbUser
{
	public bool Chk { get; set; }

	public string Act { get; set; }

	public DataContact()
	{
	}
}
