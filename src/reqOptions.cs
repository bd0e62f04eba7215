using System.Diagnostics;

namespace Obsalin
{
	public class reqOptions
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _size;

		public int size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}
	}
}
