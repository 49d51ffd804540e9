/*
 * Product extended with an image, supplier, family, price, mix flags, purchase and add state, an
 * IPI percentage and display helpers. Only IsPurchased and CanAdd raise change notifications; the
 * other added properties are plain.
 */
using System;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_PRODUCT")]
    public class Product : CALVITORProduct
    {
        #region Propriedades

        /// <summary>
        /// Sort form of the id, produced by IdConverter.ConvertId; the setter ignores values.
        /// </summary>
        public String Product_Id_Sort { get { return IdConverter.ConvertId(this.Product_Id); } set { } }

        private Boolean _IsPurchased;
        private bool _CanAdd;

        public byte[] Image { get; set; }

        public CenterSupplier CenterSupplier { get; set; }

        public ProductFamily ProductFamily { get; set; }

        public decimal Value { get; set; }

        public Boolean IsMixRelease { get; set; }
        public Boolean IsMixState { get; set; }
        public Boolean IsMixPriceGroup { get; set; }
        public Boolean IsBought { get; set; }
        public Boolean IsPurchased
        {
            get { return _IsPurchased; }
            set
            {
                _IsPurchased = value;
                NotifyPropertyChanged();
            }
        }

        public bool CanAdd
        {
            get { return _CanAdd; }
            set
            {
                _CanAdd = value;
                NotifyPropertyChanged();
            }
        }


        public string Name_Full
        {
            get
            {
                // Prefixes the converted id and " - " only when Product_Id is non-empty, so a
                // product without an id shows just its name.
                string value = "";
                if (!string.IsNullOrEmpty(this.Product_Id))
                {

                    value += IdConverter.ConvertId(this.Product_Id) + " - ";
                }
                value += this.Name;
                return value;
            }
            set
            {

            }
        }

        public decimal IPI_Percent { get; set; }

        #endregion Propriedades
    }

}
