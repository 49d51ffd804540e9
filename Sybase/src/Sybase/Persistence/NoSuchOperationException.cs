/*
 * Exception for an operation lookup that failed, with an error code and an optional operation
 * name; the name-taking constructor sets the name before calling the overridable _init hook.
 */
using System;
using Sybase.Mobile;

namespace Sybase.Persistence
{
	public class NoSuchOperationException : BaseException {
		public	const int	NO_SUCH_OPERATION = 22300;
		private String __name;

		public String Name
		{
			get { return GetName(); }
			set { SetName(value); }
		}
		public NoSuchOperationException(int errorCode, String name) : base(errorCode) {
			SetName(name);
			_init();
		}
		public String GetName() {
			return __name;
		}
		public void SetName(String _name) {
			__name = _name;
		}
		public NoSuchOperationException(int errorCode) : base(errorCode) {
			_init();
		}
		protected virtual void _init() {
		}
	}
}
