/*
 * Immutable record of the trim value assigned to one direction of one hat on a controller. It is
 * keyed by controller GUID and hat index. Direction is kept as a raw integer with no range check.
 */
using System;

namespace SimTrim.Model
{
	public class HatOptionGroup
	{
		private Guid _controllerGuid;
		private int _hatIndex;
		private int _direction;
		private double _trimValue;
		
		public HatOptionGroup(Guid controllerGuid, int hatIndex, int direction, double trimValue)
		{
			_controllerGuid = controllerGuid;
			_hatIndex = hatIndex;
			_direction = direction;
			_trimValue = trimValue;
		}

		public Guid ControllerGuid
		{
			get
			{
				return _controllerGuid;
			}
		}

		public int HatIndex
		{
			get
			{
				return _hatIndex;
			}
		}

		public int Direction
		{
			get
			{
				return _direction;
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
