/*
 * Contract for listing game-controller device instances.
 */
using SharpDX.DirectInput;
using System.Collections.Generic;

namespace SimTrim.Model
{
	public interface IDirectInput
	{
		IList<DeviceInstance> GetControllerDevices();
	}
}
