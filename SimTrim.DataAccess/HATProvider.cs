/*
 * Builds one Hat per device object flagged as a POV, numbered from 0 in the order the wrapper
 * lists them.
 */
using System.Collections.Generic;
using System.Linq;
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public class HATProvider : IHATProvider
    {
        public IList<Hat> ProvideHatsForController(IController controller)
        {
            var hats = new List<Hat>();
            // Only the count matters, so two POV objects give Hats 0 and 1.
            var deviceObjects = controller.JoystickWrapper.Objects.Where(deviceObject => (deviceObject.ObjectId.Flags & DeviceObjectTypeFlags.POV) != 0).ToList();
            for (int i = 0; i < deviceObjects.Count; i++)
            {
                hats.Add(new Hat(i));
            }
            return hats;
        }
    }
}
