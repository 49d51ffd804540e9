// Stands for the mshtml COM interop interfaces of the IE browser engine (a host these machines
// lack): only the document's parentWindow and the window's scrollBy that WebBrowserUtility calls.
namespace mshtml
{
    public interface HTMLDocument
    {
        IHTMLWindow2 parentWindow { get; }
    }

    public interface IHTMLWindow2
    {
        void scrollBy(int x, int y);
    }
}
