/*
 * Contract for reading and replacing the profile list and the active profile.
 */
using System.Collections.Generic;

namespace SimTrim.Model
{
	public interface IGlobalOptions
	{
		List<Profile> Profiles { get; set; }
		Profile ActiveProfile { get; set; }
	}
}
