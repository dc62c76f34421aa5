/*
 * Holds one named controller axis and its latest reading. The reading is extracted from a full
 * joystick state by the function passed to the constructor, so callers refresh Value by passing
 * each new state to UpdateValue.
 */
using System;
using SharpDX.DirectInput;

namespace SimTrim.Model
{
	public class Axis
	{
		private string _name;
		private Guid _controllerGuid;
		private readonly Func<JoystickState, int> _joystickStateValueFunc;

		public Axis(string name, Guid controllerGuid, Guid objectType, Func<JoystickState, int> joystickStateValueFunc)
		{
			_name = name;
			_controllerGuid = controllerGuid;
			_joystickStateValueFunc = joystickStateValueFunc;
			ObjectType = objectType;
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public Guid ControllerGuid
		{
			get
			{
				return _controllerGuid;
			}
		}

		public Guid ObjectType { get; }

		/// <summary>
		/// Stays 0 until UpdateValue runs or a caller sets it directly.
		/// </summary>
		public int Value { get; set; }

		public void UpdateValue(JoystickState joystickState)
		{
			Value = _joystickStateValueFunc.Invoke(joystickState);
		}
	}
}
