/*
 * Contract for a controller that can be named, acquired, released and closed.
 */
using System;

namespace SimTrim.Model
{
	public interface IController
	{
		string Name { get; }
		Guid Guid { get; }
		IJoystickWrapper JoystickWrapper { get; }
		bool IsAcquired { get; }
		void Close();
		void Acquire();
		void UnAquire();
	}
}
