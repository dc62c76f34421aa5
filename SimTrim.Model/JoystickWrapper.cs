/*
 * Wraps a DirectInput joystick and tracks acquisition in its own flag, which State checks before
 * reading the device. Acquire and UnAcquire skip the device call when the flag already matches.
 * They update the flag only after the device call returns, so a call that throws leaves the flag
 * unchanged.
 */
using SharpDX.DirectInput;
using System;
using System.Collections.Generic;

namespace SimTrim.Model
{
	public class JoystickWrapper : IJoystickWrapper
	{
		private Joystick _joystick;
		private bool _isAcquired;

		public JoystickWrapper(Joystick joystick)
		{
			_joystick = joystick;
		}

		public bool IsAcquired
		{
			get
			{
				return _isAcquired;
			}
		}

		public void Acquire()
		{
			if (IsAcquired)
			{
				return;
			}

			_joystick.Acquire();
			_isAcquired = true;
		}

		public void UnAcquire()
		{
			if (!IsAcquired)
			{
				return;
			}

			_joystick.Unacquire();
			_isAcquired = false;
		}

		public void Finish()
		{
			// Once the joystick is disposed, Finish returns early, so a second call does nothing.
			if (_joystick.IsDisposed)
			{
				return;
			}

			// Unacquire runs whatever the flag says before disposal. The flag is cleared last so
			// that IsAcquired reports false afterwards.
			_joystick.Unacquire();
			_joystick.Dispose();
			_isAcquired = false;
		}

		public DeviceInstance DeviceInstance
		{
			get
			{
				return _joystick.Information;
			}
		}

		public IList<DeviceObjectInstance> Objects
		{
			get
			{
				return _joystick.GetObjects();
			}
		}

		public JoystickState State
		{
			get
			{
				if (!IsAcquired)
				{
					// Reading state before Acquire throws here instead of querying the device.
					throw new AccessViolationException("Cannot access joystick without it being acquired.");
				}

				return _joystick.GetCurrentState();
			}
		}
	}
}
