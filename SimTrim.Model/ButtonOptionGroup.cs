/*
 * Immutable pairing of a controller GUID, a button name and the trim value assigned to that
 * button. The name is stored exactly as given.
 */
using System;

namespace SimTrim.Model
{
	public class ButtonOptionGroup
	{
		private Guid _controllerGuid;
		private string _name;
		private double _trimValue;

		public ButtonOptionGroup(Guid controllerGuid, string name, double trimValue)
		{
			_controllerGuid = controllerGuid;
			_name = name;
			_trimValue = trimValue;
		}

		public Guid ControllerGuid
		{
			get
			{
				return _controllerGuid;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public double TrimValue
		{
			get
			{
				return _trimValue;
			}
		}
	}
}
