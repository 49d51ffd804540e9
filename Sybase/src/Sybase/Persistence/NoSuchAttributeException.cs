/*
 * Exception for an attribute lookup that failed, with an error code and an optional attribute
 * name; the name-taking constructor sets the name before calling the overridable _init hook.
 */
using System;
using Sybase.Mobile;

namespace Sybase.Persistence
{
	public class NoSuchAttributeException : BaseException {
		public	const int	NO_SUCH_ATTRIBUTE = 22100;
		private String __name;

		public String Name
		{
			get { return GetName(); }
			set { SetName(value); }
		}
		public NoSuchAttributeException(int errorCode, String name) : base(errorCode) {
			SetName(name);
			_init();
		}
		public String GetName() {
			return __name;
		}
		public void SetName(String _name) {
			__name = _name;
		}
		public NoSuchAttributeException(int errorCode) : base(errorCode) {
			_init();
		}
		protected virtual void _init() {
		}
	}
}
