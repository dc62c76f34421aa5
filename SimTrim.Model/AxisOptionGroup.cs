/*
 * Stores the settings for one axis of one controller: sync, taxi and reverse flags plus a
 * sensitivity, keyed by the controller GUID and the axis name. All values are fixed at
 * construction and exposed read-only. Nothing here checks the sensitivity range or applies any of
 * the flags.
 */
using System;

namespace SimTrim.Model
{
	public class AxisOptionGroup
	{
		private Guid _controllerGuid;
		private string _name;
		private bool _isSynced;
		private bool _isTaxi;
		private bool _isReversed;
		private int _sensitivity;

		public AxisOptionGroup(Guid controllerGuid, string name, bool isSynced, bool isTaxi, bool isReversed, int sensitivity)
		{
			_controllerGuid = controllerGuid;
			_name = name;
			_isSynced = isSynced;
			_isTaxi = isTaxi;
			_isReversed = isReversed;
			_sensitivity = sensitivity;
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

		public bool IsSynced
		{
			get
			{
				return _isSynced;
			}
		}

		public bool IsReversed
		{
			get
			{
				return _isReversed;
			}
		}

		public int Sensitivity
		{
			get
			{
				return _sensitivity;
			}
		}

		public bool IsTaxi
		{
			get
			{
				return _isTaxi;
			}
		}
	}
}
