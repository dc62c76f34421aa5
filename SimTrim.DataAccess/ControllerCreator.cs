/*
 * Opens a DirectInput joystick by the device instance's GUID, wraps it in a JoystickWrapper, then
 * in a Controller.
 */
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public class ControllerCreator : IControllerCreator
    {
        public IController CreateController(DeviceInstance deviceInstance, IDirectInput directInput)
        {
            return new Controller(new JoystickWrapper(new Joystick(directInput as DirectInput, deviceInstance.InstanceGuid)));
        }
    }
}
