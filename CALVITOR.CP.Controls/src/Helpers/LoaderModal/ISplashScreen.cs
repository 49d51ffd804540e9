/*
 * Contract for a splash screen that shows messages, then completes.
 */
namespace CALVITOR.CP.Controls.Helpers.LoaderModal
{
    public interface ISplashScreen
    {
        void Message(string message);
        void Complete(bool focusSender = true);
    }
}
