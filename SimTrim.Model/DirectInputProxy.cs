/*
 * Exposes game-controller enumeration through IDirectInput.
 */
using System.Collections.Generic;
using SharpDX.DirectInput;

namespace SimTrim.Model
{
	public class DirectInputProxy : DirectInput, IDirectInput
	{
		private readonly DirectInput _directInput;

		public DirectInputProxy(DirectInput directInput)
		{
			_directInput = directInput;
		}

		public IList<DeviceInstance> GetControllerDevices()
		{
			// Goes to the DirectInput instance passed to the constructor and lists only attached
			// game-control devices.
			return _directInput.GetDevices(DeviceClass.GameControl, DeviceEnumerationFlags.AttachedOnly);
		}
	}
}
