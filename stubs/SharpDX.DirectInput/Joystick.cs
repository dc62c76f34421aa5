// Stand-in for the DirectInput device API: a joystick bound to one attached device.
using System;
using System.Collections.Generic;

namespace SharpDX.DirectInput
{
    public class Joystick : IDisposable
    {
        private readonly AttachedDevice _device;
        private bool _isAcquired;

        /// <summary>
        /// Throws when no device with that instance guid is attached.
        /// </summary>
        public Joystick(DirectInput directInput, Guid instanceGuid)
        {
            _device = DirectInput.Find(instanceGuid) ?? throw new InvalidOperationException($"Device {instanceGuid} is not attached.");
        }

        public DeviceInstance Information => _device.Instance;

        public bool IsDisposed { get; private set; }

        public IList<DeviceObjectInstance> GetObjects()
        {
            return _device.Objects;
        }

        public void Acquire()
        {
            ObjectDisposedException.ThrowIf(IsDisposed, this);
            _isAcquired = true;
        }

        public void Unacquire()
        {
            _isAcquired = false;
        }

        public JoystickState GetCurrentState()
        {
            if (!_isAcquired)
            {
                throw new InvalidOperationException("The device is not acquired.");
            }

            return _device.State;
        }

        public void Dispose()
        {
            _isAcquired = false;
            IsDisposed = true;
        }
    }

    public class JoystickState
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public int RotationX { get; set; }
        public int RotationY { get; set; }
        public int RotationZ { get; set; }
        public int[] Sliders { get; } = new int[2];
    }
}
