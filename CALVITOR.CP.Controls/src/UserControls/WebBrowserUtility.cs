using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using mshtml;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Attached properties that add arrow and page-key scrolling and a bindable address to the WPF
    /// WebBrowser.
    /// </summary>
    public static class WebBrowserUtility
    {
        // AllowKYBDNavegation - lets the arrow and page keys scroll the document of a webbrowser object
        public static readonly DependencyProperty AllowKYBDNavegationProperty =
        DependencyProperty.RegisterAttached("AllowKYBDNavegation", typeof(bool),
        typeof(WebBrowserUtility), new FrameworkPropertyMetadata(false,
        new PropertyChangedCallback(AllowKYBDNavegationPropertyChanged))
        {
            BindsTwoWayByDefault = true
        });

        // Gets the keyboard navigation flag of the webbrowser component
        public static object GetAllowKYBDNavegation(DependencyObject obj)
        {
            // The property is typed bool, so this cast always succeeds even though the return type
            // is object.
            return (bool)obj.GetValue(AllowKYBDNavegationProperty);
        }

        // Sets the keyboard navigation flag of the webbrowser component
        public static void SetAllowKYBDNavegation(DependencyObject obj, object value)
        {
            obj.SetValue(AllowKYBDNavegationProperty, value);
        }

        // Event handling for the webbrowser component
        public static void AllowKYBDNavegationPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var webBrowser = o as WebBrowser;
                if (webBrowser == null) return;
                // The handler is only added on true; setting false later leaves scrolling active,
                // and each true adds another handler.
                if ((bool)e.NewValue)
                {
                    webBrowser.KeyDown += WebBrowser_KeyDown;
                }
            }
            catch
            {
            }
        }

        private static void WebBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Document is null or not an HTMLDocument until a page has loaded; then keys pass
                // through unhandled.
                var doc = (sender as WebBrowser).Document as HTMLDocument;

                if (doc == null)
                {
                    return;
                }

                // Only the scroll keys are marked handled once a document exists.
                e.Handled = e.Key == Key.Up || e.Key == Key.PageUp || e.Key == Key.Down ||
                    e.Key == Key.PageDown || e.Key == Key.Left || e.Key == Key.Right;

                // Arrow keys scroll by 10 pixels and page keys by 400 pixels through the page's
                // window object.
                var _scrollAmountLinear = 10;
                var _scrollAmountPage = 400;

                if (e.Key == Key.Up)
                {
                    doc.parentWindow.scrollBy(0, -_scrollAmountLinear);
                }
                else if (e.Key == Key.PageUp)
                {
                    doc.parentWindow.scrollBy(0, -_scrollAmountPage);
                }
                else if (e.Key == Key.Down)
                {
                    doc.parentWindow.scrollBy(0, _scrollAmountLinear);
                }
                else if (e.Key == Key.PageDown)
                {
                    doc.parentWindow.scrollBy(0, _scrollAmountPage);
                }
                else if (e.Key == Key.Left)
                {
                    doc.parentWindow.scrollBy(-_scrollAmountLinear, 0);
                }
                else if (e.Key == Key.Right)
                {
                    doc.parentWindow.scrollBy(_scrollAmountLinear, 0);
                }
            }
            catch
            {
            }
        }


        public static readonly DependencyProperty BindableSourceProperty =
            DependencyProperty.RegisterAttached("BindableSource", typeof(string),
            typeof(WebBrowserUtility), new UIPropertyMetadata(null, BindableSourcePropertyChanged));

        // Gets the source address of the webbrowser component
        public static object GetBindableSource(DependencyObject obj)
        {
            return (string)obj.GetValue(BindableSourceProperty);
        }

        // Sets the source address of the webbrowser component
        public static void SetBindableSource(DependencyObject obj, object value)
        {
            obj.SetValue(BindableSourceProperty, value);
        }

        // Event handling for the webbrowser component
        public static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            WebBrowser browser = o as WebBrowser;
            if (browser == null) return;

            Uri uri = null;

            if (e.NewValue is string)
            {
                string url = e.NewValue as string;
                // Blank or whitespace text clears the page source; a string that is not an
                // absolute address also clears it.
                if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    uri = null;
                }
            }
            else if (e.NewValue is Uri)
            {
                uri = e.NewValue as Uri;
            }

            // Setting Source navigates the browser right away.
            browser.Source = uri;
        }
    }
}
