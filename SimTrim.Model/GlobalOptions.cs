/*
 * Mutable holder for the profile list and the currently active profile.
 */
using System.Collections.Generic;

namespace SimTrim.Model
{
	public class GlobalOptions : IGlobalOptions
	{
		public List<Profile> Profiles { get; set; }

		public Profile ActiveProfile { get; set; }
	}
}
