using System.Diagnostics;

namespace Obsalin
{
	public class fromUrlOptions
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _unsafeMime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filename;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _client;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private reqOptions _reqOptions;

		public bool unsafeMime
		{
			get
			{
				return _unsafeMime;
			}
			set
			{
				_unsafeMime = value;
			}
		}

		public string filename
		{
			get
			{
				return _filename;
			}
			set
			{
				_filename = value;
			}
		}

		public object client
		{
			get
			{
				return _client;
			}
			set
			{
				_client = value;
			}
		}

		public reqOptions reqOptions
		{
			get
			{
				return _reqOptions;
			}
			set
			{
				_reqOptions = value;
			}
		}
	}
}
