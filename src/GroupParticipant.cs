/*
 * Records a group member's id with admin and super-admin flags.
 */
namespace Obsalin;

public class GroupParticipant
{
	public object id { get; set; }

	public bool isAdmin { get; set; }

	public bool isSuperAdmin { get; set; }

	public GroupParticipant()
	{
	}
}
