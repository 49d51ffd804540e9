/*
 * Holds one order-line row for display, pairing each decimal (multiple, quantity, price, two
 * discounts and total) with a _ToShow text that its setter keeps in step. A value of 0 always
 * becomes empty text. Multiple and quantity are formatted with no decimals, price and total as
 * Brazilian-real currency, and both discounts with two decimals in the current culture. Each
 * numeric setter raises change notifications for both the number and its text. OldOrderItem only
 * holds an OrderItem reference and returns the same reference.
 */
using System.Globalization;
using System.IO;
using CALVITOR.BLL;
using CALVITOR.CP.Model;
using CALVITOR.Model;

namespace CALVITOR.CP.Windows.Views.Order
{
	public class ProductQk : BaseModel
	{
		private decimal _Product_Multiple;
		private decimal _Quantity_Purchased;
		private decimal _Value;
		private decimal _DiscountItem_Value;
		private decimal _DiscountAdditional_Value;
		private decimal _Value_Total;

		/// <summary>
		/// Backing store for Product_Id_Sort; only the public property raises a change
		/// notification.
		/// </summary>
		private string _Product_Id_Sort { get; set; }
		public string Product_Id_Sort
		{
			get
			{
				return _Product_Id_Sort;
			}
			set
			{
				_Product_Id_Sort = value;
				NotifyPropertyChanged("Product_Id_Sort");
			}
		}

		public string Name { get; set; }

		/// <summary>
		/// Written by the Product_Multiple setter; assigning it directly raises no notification.
		/// </summary>
		public string Product_Multiple_ToShow { get; set; }
		public decimal OriginalPrice { get; set; }
		public decimal Product_Multiple
		{
			get
			{
				return _Product_Multiple;
			}
			set
			{
				_Product_Multiple = value;

				if (value == 0)
				{
					Product_Multiple_ToShow = "";
				}
				else
				{
					// "F0" drops the decimals for display, for example 12.5 becomes "12" or "13"
					// depending on rounding, while the full decimal stays in _Product_Multiple.
					Product_Multiple_ToShow = value.ToString("F0");
				}

				NotifyPropertyChanged("Product_Multiple");
				NotifyPropertyChanged("Product_Multiple_ToShow");
			}
		}

		public string Quantity_Purchased_ToShow { get; set; }
		public decimal Quantity_Purchased
		{
			get
			{
				return _Quantity_Purchased;
			}
			set
			{
				_Quantity_Purchased = value;

				if (value == 0)
				{
					Quantity_Purchased_ToShow = "";
				}
				else
				{
					Quantity_Purchased_ToShow = value.ToString("F0");
				}

				NotifyPropertyChanged("Quantity_Purchased");
				NotifyPropertyChanged("Quantity_Purchased_ToShow");
			}
		}

		public string Value_ToShow { get; set; }
		public decimal Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;

				if (value == 0)
				{
					Value_ToShow = "";
				}
				else
				{
					// Uses pt-BR explicitly, so the currency text does not depend on the machine
					// culture; for example 1234.5 shows as "R$ 1.234,50".
					Value_ToShow = string.Format(new CultureInfo("pt-BR", false), "{0:C}", value);
				}

				NotifyPropertyChanged("Value");
				NotifyPropertyChanged("Value_ToShow");
			}
		}

		public string DiscountItem_Value_ToShow { get; set; }
		public decimal DiscountItem_Value
		{
			get
			{
				return _DiscountItem_Value;
			}
			set
			{
				_DiscountItem_Value = value;

				if (value == 0)
				{
					DiscountItem_Value_ToShow = "";
				}
				else
				{
					// "F" uses the current culture with two decimals, for example 5 shows as
					// "5.00" or "5,00".
					DiscountItem_Value_ToShow = value.ToString("F");
				}

				NotifyPropertyChanged("DiscountItem_Value");
				NotifyPropertyChanged("DiscountItem_Value_ToShow");
			}
		}

		public string DiscountAdditional_Value_ToShow { get; set; }
		public decimal DiscountAdditional_Value
		{
			get
			{
				return _DiscountAdditional_Value;
			}
			set
			{
				_DiscountAdditional_Value = value;

				if (value == 0)
				{
					DiscountAdditional_Value_ToShow = "";
				}
				else
				{
					DiscountAdditional_Value_ToShow = value.ToString("F");
				}

				NotifyPropertyChanged("DiscountAdditional_Value");
				NotifyPropertyChanged("DiscountAdditional_Value_ToShow");
			}
		}

		public string Value_Total_ToShow { get; set; }
		public decimal Value_Total
		{
			get
			{
				return _Value_Total;
			}
			set
			{
				_Value_Total = value;

				if (value == 0)
				{
					Value_Total_ToShow = "";
				}
				else
				{
					Value_Total_ToShow = string.Format(new CultureInfo("pt-BR", false), "{0:C}", value);
				}

				NotifyPropertyChanged("Value_Total");
				NotifyPropertyChanged("Value_Total_ToShow");
			}
		}

		// Armazena o preco do produto antes de sofrer a alteracao pelo usuario
		// nos casos de quando o usuario altera o preco, ele compara o valor diposto aqui (valor do banco, caso nao tenha sido atualizado)
		// com o que foi modificado pelo usuario, assim pode calcular corretamente o preco e o percentual de desconto ou acrescimo
		// ele precisa ser atualizado juntamente com o item caso é alterado o valor de tabela pelo usuario
		public decimal CurrentValue { get; set; }
		/// <summary>
		/// Reads the icon from disk on every get; File.ReadAllBytes throws if the file is missing.
		/// </summary>
		public byte[] RemoveCart
		{
			get
			{
				var path = Path.Combine(App.AppImagesPath, "ic-trash@3x.png");

				return File.ReadAllBytes(path);
			}
		}
		public OrderItem OrderItem { get; set; }
		public bool EnableRef { get; set; }
		private bool _IsValid { get; set; }
		public bool IsValid
		{
			get
			{
				return _IsValid;
			}
			set
			{
				_IsValid = value;
				NotifyPropertyChanged("IsValid");
			}
		}
	}

	/// <summary>
	/// Holds the OrderItem passed in and returns that same instance, so later changes to that item
	/// are visible through it.
	/// </summary>
	public class OldOrderItem
	{
		private readonly OrderItem orderItem;
		public OldOrderItem(OrderItem orderItem)
		{
			this.orderItem = orderItem;
		}

		public OrderItem GetOldOrderItem()
		{
			return orderItem;
		}
	}
}
