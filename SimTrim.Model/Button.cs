/*
 * Tracks whether one button, identified by its zero-based number, is pressed.
 */
namespace SimTrim.Model
{
	public class Button
	{
		private int _number;

		public Button(int number)
		{
			_number = number;
		}

		public int Number
		{
			get
			{
				return _number;
			}
		}

		public string Name
		{
			get
			{
				// The display name is one-based, so button 0 is shown as "1".
				return (_number + 1).ToString();
			}
		}

		public bool IsPressed { get; set; }
	}
}
