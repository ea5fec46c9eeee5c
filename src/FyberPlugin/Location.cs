/*
 * Holds a longitude and latitude as two settable double properties.
 */
namespace FyberPlugin
{
	public class Location
	{
		public double Long { get; set; }
		public double Lat { get; set; }
	}
}
