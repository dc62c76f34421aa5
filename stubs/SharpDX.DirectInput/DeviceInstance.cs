// Stand-in for the DirectInput device API: what a device and its objects describe of themselves.
using System;

namespace SharpDX.DirectInput
{
    public class DeviceInstance
    {
        public Guid InstanceGuid { get; set; }
        public string InstanceName { get; set; } = "";
    }

    public class DeviceObjectInstance
    {
        public string Name { get; set; } = "";
        public Guid ObjectType { get; set; }
        public DeviceObjectId ObjectId { get; set; }
    }

    public struct DeviceObjectId
    {
        public DeviceObjectTypeFlags Flags { get; set; }
    }

    [Flags]
    public enum DeviceObjectTypeFlags
    {
        Axis = 1,
        Button = 2,
        POV = 4
    }

    public static class ObjectGuid
    {
        public static readonly Guid XAxis = new Guid("00000001-0000-0000-0000-00000000d1a0");
        public static readonly Guid YAxis = new Guid("00000002-0000-0000-0000-00000000d1a0");
        public static readonly Guid ZAxis = new Guid("00000003-0000-0000-0000-00000000d1a0");
        public static readonly Guid RxAxis = new Guid("00000004-0000-0000-0000-00000000d1a0");
        public static readonly Guid RyAxis = new Guid("00000005-0000-0000-0000-00000000d1a0");
        public static readonly Guid RzAxis = new Guid("00000006-0000-0000-0000-00000000d1a0");
        public static readonly Guid Slider = new Guid("00000007-0000-0000-0000-00000000d1a0");
    }
}
