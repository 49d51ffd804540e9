/*
 * Text box input modes: none, decimal input or digit input.
 */
namespace CALVITOR.CP.Controls.Behaviors
{
    public enum TextBoxInputMode
    {
        None,
        DecimalInput,
        DigitInput
    }
}
