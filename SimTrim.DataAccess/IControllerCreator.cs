/*
 * Contract for turning a DirectInput device instance into a Controller; ControllerCreator
 * implements it.
 */
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IControllerCreator
    {
        IController CreateController(DeviceInstance deviceInstance, IDirectInput directInput);
    }
}
