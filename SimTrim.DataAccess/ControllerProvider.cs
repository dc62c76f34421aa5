using System;
using System.Collections.Generic;
using System.Linq;
using SharpDX.DirectInput;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    /// <summary>
    /// Keeps one controller instance per device across calls, so callers see the same objects while
    /// a device stays connected.
    /// </summary>
    public class ControllerProvider : IControllerProvider
    {
        private readonly IDirectInput _directInput;
        private readonly IControllerCreator _controllerCreator;
        private readonly List<IController> _controllers;
        private readonly HashSet<Guid> _controllerGuids;

        public ControllerProvider(IControllerCreator controllerCreator, IDirectInput directInput)
        {
            this._directInput = directInput;
            this._controllerCreator = controllerCreator;
            _controllers = new List<IController>();
            _controllerGuids = new HashSet<Guid>();
        }
        
        public IController ProvideController(DeviceInstance deviceInstance)
        {
            return this._controllerCreator.CreateController(deviceInstance, _directInput);
        }

        public List<IController> ProvideControllers()
        {
            // The GUID set must be rebuilt from the current list before computing additions, or
            // devices seen earlier would be added twice.
            SetControllerGuids();
            // Devices whose instance name contains "vjoy", in any case, are skipped as virtual.
            var connectedControllers = _directInput.GetControllerDevices().Where(d => !d.InstanceName.Contains("vjoy", StringComparison.OrdinalIgnoreCase)).ToList();
            var controllersToRemove = GetControllersToRemove(connectedControllers);
            var controllersToAdd = GetControllersToAdd(connectedControllers);

            // Both queries are lazy; removals are materialised before the list changes so
            // iteration never runs over a modified collection.
            controllersToRemove.ToList().ForEach(c => { c.Close(); _controllers.Remove(c); });
            _controllers.AddRange(controllersToAdd.ToList());
            // The same list instance is returned each time and changes on later calls.
            return _controllers;
        }

        private IEnumerable<IController> GetControllersToRemove(IList<DeviceInstance> deviceInstances)
        {
            // A controller is removed when no connected device has its GUID.
            return _controllers.Where(c => deviceInstances.All(di => c.Guid != di.InstanceGuid));
        }
        
        private IEnumerable<IController> GetControllersToAdd(IList<DeviceInstance> deviceInstances)
        {
            return deviceInstances.Where(di => !_controllerGuids.Contains(di.InstanceGuid)).Select(ProvideController);
        }

        private void SetControllerGuids()
        {
            _controllerGuids.Clear();
            foreach (var guid in _controllers.Select(c => c.Guid))
            {
                _controllerGuids.Add(guid);
            }

        }
    }
}
