/*
 * Contract for a joystick whose acquisition, current state and final release can be driven and
 * queried.
 */
using SharpDX.DirectInput;
using System.Collections.Generic;

namespace SimTrim.Model
{
	public interface IJoystickWrapper
	{
		DeviceInstance DeviceInstance { get; }
		IList<DeviceObjectInstance> Objects { get; }
		JoystickState State { get; }
		bool IsAcquired { get; }
		void Acquire();
		void UnAcquire();
		void Finish();
	}
}
