// Stand-in for the DirectInput device API: the attached game controllers are one machine-wide
// list, into which a caller plugs a device and from which it unplugs it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SharpDX.DirectInput
{
    public enum DeviceClass
    {
        GameControl
    }

    public enum DeviceEnumerationFlags
    {
        AttachedOnly
    }

    public class DirectInput
    {
        private static readonly List<AttachedDevice> AttachedDevices = new List<AttachedDevice>();

        /// <summary>
        /// Attaches a device with its objects and the state it reports.
        /// </summary>
        public static void Plug(DeviceInstance instance, IList<DeviceObjectInstance> objects, JoystickState state)
        {
            AttachedDevices.Add(new AttachedDevice(instance, objects, state));
        }

        public static void Unplug(Guid instanceGuid)
        {
            AttachedDevices.RemoveAll(device => device.Instance.InstanceGuid == instanceGuid);
        }

        internal static AttachedDevice Find(Guid instanceGuid)
        {
            return AttachedDevices.FirstOrDefault(device => device.Instance.InstanceGuid == instanceGuid);
        }

        /// <summary>
        /// Every attached device, in the order they were plugged in.
        /// </summary>
        public IList<DeviceInstance> GetDevices(DeviceClass deviceClass, DeviceEnumerationFlags flags)
        {
            return AttachedDevices.Select(device => device.Instance).ToList();
        }
    }

    internal record AttachedDevice(DeviceInstance Instance, IList<DeviceObjectInstance> Objects, JoystickState State);
}
