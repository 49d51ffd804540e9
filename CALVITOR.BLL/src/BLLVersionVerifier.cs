/*
 * Delegates the version-difference check to the shared WELRANO version verifier.
 */
using CALVITOR.CP.BLL;

namespace CALVITOR.BLL
{
    public class BLLVersionVerifier
    {
        public static string IsDiffVersion()
        {
            return CALVITOR.CP.BLL.WELRANO.SFABLLVersionVerifier.IsDiffVersion();
        }
    }
}
