/*
 * Adapts a joystick wrapper into a controller that has a display name and an identity from the
 * device's instance GUID. Acquire and UnAquire check the wrapper's state first, so repeated calls
 * do nothing. Close hands off to the wrapper's Finish.
 */
using SharpDX.DirectInput;
using System;

namespace SimTrim.Model
{
	public class Controller : IController
	{
		private readonly DeviceInstance _deviceInstance;

		public Controller(IJoystickWrapper joystickWrapper)
		{
			// Name and Guid read from the device instance fetched here and do not ask the wrapper
			// again.
			_deviceInstance = joystickWrapper.DeviceInstance;
			JoystickWrapper = joystickWrapper;
		}

		public string Name
		{
			get
			{
				// Whitespace around the device name is removed.
				return _deviceInstance.InstanceName.Trim();
			}
		}

		public Guid Guid
		{
			get
			{
				return _deviceInstance.InstanceGuid;
			}
		}

		public IJoystickWrapper JoystickWrapper { get; }

		public bool IsAcquired
		{
			get
			{
				return JoystickWrapper.IsAcquired;
			}
		}

		public void Close()
		{
			JoystickWrapper.Finish();
		}

		public void Acquire()
		{
			if (JoystickWrapper.IsAcquired)
			{
				return;
			}
			
			JoystickWrapper.Acquire();
		}

		public void UnAquire()
		{
			if (!JoystickWrapper.IsAcquired)
			{
				return;
			}

			JoystickWrapper.UnAcquire();
		}
	}
}
