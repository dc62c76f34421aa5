/*
 * Contract for getting one controller from a device instance, or a list of controllers.
 */
using System.Collections.Generic;
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IControllerProvider
    {
        IController ProvideController(DeviceInstance deviceInstance);
        List<IController> ProvideControllers();
    }
}
