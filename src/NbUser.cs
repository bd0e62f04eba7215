/*
 * Holds a user's ids and contact fields and builds a display name from first and last name.
 */
namespace Obsalin;

public class NbUser
{
	public long id { get; set; }

	public string name { get; set; }

	public string username { get; set; }

	public string phone { get; set; }

	public string access_hash { get; set; }

	public string first_name { get; set; }

	public string last_name { get; set; }

	public NbUser()
	{
	}

	public NbUser(long id, long access_hash, string first_name, string last_name, string username, string phone)
	{
		this.id = id;
		// The numeric hash is kept as its decimal text.
		this.access_hash = access_hash.ToString();
		this.first_name = first_name;
		this.last_name = last_name;
		this.username = username;
		this.phone = phone;
		// The parts are joined by a separator string returned from Module1.SERT.
		name = first_name + Module1.SERT("伆", 928010022) + last_name;
	}

	public override string ToString()
	{
		return id.ToString();
	}

	/// <summary>
	/// name is not refreshed automatically; call this after changing first_name or last_name.
	/// </summary>
	public void SetName()
	{
		name = first_name + Module1.SERT("㻴", 163135188) + last_name;
	}
}
