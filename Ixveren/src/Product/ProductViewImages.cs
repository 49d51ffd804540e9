/*
 * Reads eight image files from App.AppImagesPath into byte arrays when the object is constructed.
 * Each property holds the raw bytes of one file, and the files are chosen by name: four
 * display-mode icons, three mix images and one for bought products.
 */
namespace CALVITOR.CP.Windows.Views.Product
{
    public class ProductViewImages
    {

        /// <summary>
        /// The setters are public, so a caller can replace any image after construction.
        /// </summary>
        public byte[] ic_imagemode_on { get; set; }
        public byte[] ic_imagemode { get; set; }
        public byte[] ic_listmodeon { get; set; }
        public byte[] ic_listmode { get; set; }
        public byte[] chkMixRelease { get; set; }
        public byte[] chkMixState { get; set; }
        public byte[] chkMixPriceGroup { get; set; }
        public byte[] chkBought { get; set; }
        public ProductViewImages()
        {
            ic_imagemode_on = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "ic_imagemode_on@2x.png");
            ic_imagemode = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "ic_imagemode@2x.png");
            ic_listmodeon = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "ic_listmodeon@2x.png");
            ic_listmode = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "ic_listmode@2x.png");
            chkMixRelease = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "mix_release.png");
            chkMixState = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "mix_state.png");
            chkMixPriceGroup = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "mix_pricegroup.png");
            chkBought = CALVITORManager.LoadImageFromPath(App.AppImagesPath, "ic_prod_rep.png");
        }
    }
}
