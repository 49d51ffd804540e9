/*
 * Plain data holder for a status and the image, message, color and path shown for it.
 */
namespace CALVITOR.CP.Windows.Views.Customer
{
    public class FilterStatus
    {
        public string Status { get; set; }
        public string StatusImage { get; set; }
        public string StatusMessage { get; set; }
        public string Hex { get; set; }
        public string ImagePath { get; set; }
    }


}
