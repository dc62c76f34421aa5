/*
 * Tracks one hat by its index. Value starts at -1 until it is set.
 */
using System;

namespace SimTrim.Model
{
	public class Hat
	{
		private int _index;
		public Hat(int index)
		{
			_index = index;
			Value = -1;
		}

		public int Value { get; set; }

		public int Index
		{
			get
			{
				return _index;
			}
		}
	}
}
