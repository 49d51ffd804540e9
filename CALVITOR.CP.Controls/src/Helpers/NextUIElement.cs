using System.Windows;
using System.Windows.Input;

namespace CALVITOR.CP.Controls.Helpers
{
    public static class NextUIElement
    {
        //https://stackoverflow.com/questions/17583171/how-to-move-to-next-ui-element-in-tab-order
        public static void MoveToNextUIElement(KeyEventArgs e, bool handle = true)
        {
            // Creating a FocusNavigationDirection object and setting it to a
            // local field that contains the direction selected.
            FocusNavigationDirection focusDirection = FocusNavigationDirection.Next;

            // MoveFocus takes a TraveralReqest as its argument.
            TraversalRequest request = new TraversalRequest(focusDirection);

            // Gets the element with keyboard focus.
            UIElement elementWithFocus = Keyboard.FocusedElement as UIElement;

            // Change keyboard focus.
            if (elementWithFocus != null && elementWithFocus.MoveFocus(request) && handle == true)
            {
                e.Handled = true;
            }
        }
    }
}
