using System;
using System.Collections.Generic;
using System.Linq;
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    /// <summary>
    /// Builds the axis list of a controller from its DirectInput device objects, keeping only the
    /// six standard axes and sliders.
    /// </summary>
    public class AxisProvider : IAxisProvider
    {
        private readonly Dictionary<Guid, Func<JoystickState, int>> _joystickStatesMap;

        public AxisProvider()
        {
            // Maps each standard axis type to a reader of the matching JoystickState field;
            // sliders are absent because their index depends on order of discovery.
            _joystickStatesMap = new Dictionary<Guid, Func<JoystickState, int>>()
            {
                { ObjectGuid.XAxis, joystickState => joystickState.X },
                { ObjectGuid.YAxis, joystickState => joystickState.Y },
                { ObjectGuid.ZAxis, joystickState => joystickState.Z },
                { ObjectGuid.RxAxis, joystickState => joystickState.RotationX },
                { ObjectGuid.RyAxis, joystickState => joystickState.RotationY },
                { ObjectGuid.RzAxis, joystickState => joystickState.RotationZ },
            };
        }

        public IList<Axis> ProvideAxesForController(IController controller)
        {
            var axes = new List<Axis>();
            foreach (var deviceObject in controller.JoystickWrapper.Objects.Where(deviceObject => (deviceObject.ObjectId.Flags & DeviceObjectTypeFlags.Axis) != 0))
            {
                // Any axis-flagged object whose type is neither a mapped axis nor a slider is
                // dropped.
                if (_joystickStatesMap.Keys.Contains(deviceObject.ObjectType) && deviceObject.ObjectType != ObjectGuid.Slider)
                {
                    axes.Add(new Axis(deviceObject.Name, controller.Guid, deviceObject.ObjectType, _joystickStatesMap[deviceObject.ObjectType]));
                }
                else if (deviceObject.ObjectType == ObjectGuid.Slider)
                {
                    // The first slider found reads Sliders[0]; every later slider reads
                    // Sliders[1], so a third slider would share the second's value.
                    var sliderAlreadyExists = axes.Any(axis => axis.ObjectType == ObjectGuid.Slider);
                    axes.Add(!sliderAlreadyExists
                        ? new Axis(deviceObject.Name, controller.Guid, deviceObject.ObjectType, (joystickState) => joystickState.Sliders[0])
                        : new Axis(deviceObject.Name, controller.Guid, deviceObject.ObjectType, (joystickState) => joystickState.Sliders[1]));
                }
            }
            return OrderAxes(axes);
        }
        
        /// <summary>
        /// Fixed order X, Y, Z, Rx, Ry, Rz, then sliders; the sort is stable, so two sliders keep
        /// their discovery order.
        /// </summary>
        private static IList<Axis> OrderAxes(List<Axis> axes)
        {
            return axes
                .OrderByDescending(axis => axis.ObjectType == ObjectGuid.XAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.YAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.ZAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.RxAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.RyAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.RzAxis)
                .ThenByDescending(axis => axis.ObjectType == ObjectGuid.Slider)
                .ToList();
        }
    }
}
