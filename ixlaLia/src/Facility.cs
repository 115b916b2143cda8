/*
 * Holds one record's settable values: an integer id and reference, five strings, and a handled
 * flag.
 */
namespace ixlaLia
{
	public class Facility
	{

		public int Id { get; set; }
		public string RCO_Path { get; set; }
		public string RCO_Filename { get; set; }
		public string RCO_Pincode { get; set; }
		public string RCO_Card { get; set; }
		public string RCO_Forbidden { get; set; }
		public bool Handled { get; set; }
		public int Reference { get; set; }

		/// <summary>
		/// Sets nothing, so ints start at zero, strings at null and Handled at false.
		/// </summary>
		public Facility()
		{}

	}
}
