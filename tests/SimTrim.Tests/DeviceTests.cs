using System;
using System.Collections.Generic;
using System.Linq;
using SharpDX.DirectInput;
using SimTrim.DataAccess;
using SimTrim.Model;
using Xunit;

namespace SimTrim.Tests;

/// <summary>
/// Plugs devices into the DirectInput stand-in's machine-wide list and reaches them as the program
/// does; being one class, these tests never run in parallel with each other.
/// </summary>
public sealed class DeviceTests : IDisposable
{
    private readonly List<Guid> _plugged = new List<Guid>();
    private readonly ControllerProvider _provider = new ControllerProvider(new ControllerCreator(), new DirectInputProxy(new DirectInput()));

    private Guid Plug(string name, JoystickState? state = null, params (string Name, Guid Type, DeviceObjectTypeFlags Flags)[] objects)
    {
        var instance = new DeviceInstance { InstanceGuid = Guid.NewGuid(), InstanceName = name };
        var deviceObjects = objects.Select(o => new DeviceObjectInstance { Name = o.Name, ObjectType = o.Type, ObjectId = new DeviceObjectId { Flags = o.Flags } }).ToList();
        DirectInput.Plug(instance, deviceObjects, state ?? new JoystickState());
        _plugged.Add(instance.InstanceGuid);
        return instance.InstanceGuid;
    }

    private IController Single() => Assert.Single(_provider.ProvideControllers());

    public void Dispose() => _plugged.ForEach(DirectInput.Unplug);

    [Fact]
    public void ControllersSkipVJoyKeepInstancesAndFollowPlugging()
    {
        var stick = Plug(" Stick ");
        Plug("vJoy Device");
        Plug("Pedals");

        var first = _provider.ProvideControllers().ToList();
        Assert.Equal(new[] { "Stick", "Pedals" }, first.Select(c => c.Name));
        Assert.Equal(first, _provider.ProvideControllers());

        DirectInput.Unplug(stick);
        Plug("Throttle");
        var controllers = _provider.ProvideControllers();
        Assert.Equal(new[] { "Pedals", "Throttle" }, controllers.Select(c => c.Name));
        Assert.Same(first[1], controllers[0]);
    }

    [Fact]
    public void AxesComeInFixedOrderAndReadTheirOwnField()
    {
        var state = new JoystickState { X = 1, Y = 2, RotationZ = 6 };
        state.Sliders[0] = 7;
        state.Sliders[1] = 8;
        Plug("Stick", state,
            ("Rz", ObjectGuid.RzAxis, DeviceObjectTypeFlags.Axis),
            ("Slider A", ObjectGuid.Slider, DeviceObjectTypeFlags.Axis),
            ("X", ObjectGuid.XAxis, DeviceObjectTypeFlags.Axis),
            ("Slider B", ObjectGuid.Slider, DeviceObjectTypeFlags.Axis),
            ("Y", ObjectGuid.YAxis, DeviceObjectTypeFlags.Axis),
            ("Wheel", Guid.NewGuid(), DeviceObjectTypeFlags.Axis),
            ("Trigger", ObjectGuid.ZAxis, DeviceObjectTypeFlags.Button));
        var controller = Single();

        var axes = new AxisProvider().ProvideAxesForController(controller);
        Assert.Equal(new[] { "X", "Y", "Rz", "Slider A", "Slider B" }, axes.Select(a => a.Name));

        controller.Acquire();
        foreach (var axis in axes)
        {
            axis.UpdateValue(controller.JoystickWrapper.State);
        }
        Assert.Equal(new[] { 1, 2, 6, 7, 8 }, axes.Select(a => a.Value));
    }

    [Fact]
    public void ButtonsAndHatsAreNumberedFromZero()
    {
        Plug("Stick", null,
            ("Trigger", Guid.NewGuid(), DeviceObjectTypeFlags.Button),
            ("X", ObjectGuid.XAxis, DeviceObjectTypeFlags.Axis),
            ("Hat", Guid.NewGuid(), DeviceObjectTypeFlags.POV),
            ("Thumb", Guid.NewGuid(), DeviceObjectTypeFlags.Button));
        var controller = Single();

        var buttons = new ButtonProvider().ProvideButtonsForController(controller);
        Assert.Equal(new[] { 0, 1 }, buttons.Select(b => b.Number));
        Assert.Equal(new[] { "1", "2" }, buttons.Select(b => b.Name));
        var hat = Assert.Single(new HATProvider().ProvideHatsForController(controller));
        Assert.Equal(0, hat.Index);
    }

    [Fact]
    public void StateNeedsAcquireAndCloseReleases()
    {
        Plug("Stick");
        var controller = Single();

        Assert.Throws<AccessViolationException>(() => controller.JoystickWrapper.State);
        controller.Acquire();
        Assert.True(controller.IsAcquired);
        Assert.NotNull(controller.JoystickWrapper.State);
        controller.UnAquire();
        Assert.False(controller.IsAcquired);

        controller.Acquire();
        controller.Close();
        Assert.False(controller.IsAcquired);
        Assert.Throws<AccessViolationException>(() => controller.JoystickWrapper.State);
        controller.Close();
    }
}
