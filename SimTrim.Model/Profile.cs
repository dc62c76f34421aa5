/*
 * Named profile. ToString returns the name, so the profile appears as its name wherever it is
 * converted to text.
 */
namespace SimTrim.Model
{
	public class Profile : IProfile
	{
		public Profile(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public override string ToString()
		{
			return Name;
		}
	}
}
