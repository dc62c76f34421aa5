/*
 * Contract that exposes only a profile's name.
 */
namespace SimTrim.Model
{
	public interface IProfile
	{
		string Name { get; }
	}
}
