/*
 * Builds the button list for a controller by counting the wrapped joystick's device objects whose
 * type flags include Button.
 */
using System.Collections.Generic;
using System.Linq;
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public class ButtonProvider : IButtonProvider
    {
        public IList<Button> ProvideButtonsForController(IController controller)
        {
            var buttons = new List<Button>();
            // Only the count of matching objects is used, so three button objects give Buttons 0,
            // 1 and 2 in listing order.
            var deviceObjects = controller.JoystickWrapper.Objects.Where(deviceObject => (deviceObject.ObjectId.Flags & DeviceObjectTypeFlags.Button) != 0).ToList();
            for (int i = 0; i < deviceObjects.Count; i++)
            {
                buttons.Add(new Button(i));
            }
            return buttons;
        }
    }
}
