/*
 * Exception carrying an error code for a required login; _init is an empty hook that subclasses
 * may override.
 */
using Sybase.Mobile;

namespace Sybase.Persistence
{
	public class LoginRequiredException : BaseException {
		public	const int	LOGIN_REQUIRED = 22000;
		public LoginRequiredException(int errorCode) : base(errorCode) {
			_init();
		}
		protected virtual void _init() {
		}
	}
}
