/*
 * Holds a map point as latitude and longitude plus a description, all set through the constructor.
 */
namespace Obsalin;

public class Location
{
	public double latitude { get; set; }

	public double longitude { get; set; }

	public string description { get; set; }

	public Location(double latitude, double longitude, string description)
	{
		this.latitude = latitude;
		this.longitude = longitude;
		this.description = description;
	}
}
