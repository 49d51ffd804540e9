/*
 * Edits the active order of the selected customer in a WPF grid. The constructor takes a
 * field-by-field snapshot of the order's items, then fills the bound collection data with one row
 * per available non-bonus item plus a trailing blank row where new product codes are typed. Focus
 * and key handlers on the grid's text boxes feed typed quantities, net prices, discounts and
 * surcharges through UpdateChanges, which calls CalculateChanges and CalculateValues to check
 * limits, let the business layer recompute the item and copy the results back to the row and the
 * total. AddProduct looks up a typed code, appends a row and moves focus with SelectCellByIndex
 * and GetCell, which locate cells through the visual tree. btnFinalizar_Click validates and
 * recalculates the rows, deletes removed rows and the order's sale items, re-adds bonus lines from
 * the snapshot and saves each row again, while btnClose_Click puts the snapshot back unless that
 * save succeeded, tracked by isAdding.
 */
using CALVITOR.BLL;
using CALVITOR.CP.Controls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Windows;
using CALVITOR.CP.Windows.Views;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace CALVITOR.CP.Windows.Views.Order
{
    using Customer = CALVITOR.Model.Customer;
    using Product = CALVITOR.Model.Product;

    /// <summary>
    /// Lógica interna para OrderQuickProduct.xaml
    /// </summary>
    public partial class OrderQuickProduct : UserControl
    {
        /// <summary>
        /// Customer whose ActiveOrder is edited. It is reassigned from CALVITORApp.SelectedCustomer
        /// while items are saved.
        /// </summary>
        public Customer customer;
        /// <summary>
        /// Application object from CALVITORManager; each BLL service in this class is built from
        /// it, and it supplies SelectedCustomer, CalculateImpacts and the cached ProductsByCustomer
        /// list.
        /// </summary>
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Passed by reference to each BLLOrderItems.CreateNewOrderItem call; it is never assigned
        /// in this class, so the first call receives null unless that method sets it.
        /// </summary>
        private List<string> blockedDiscounts;
        /// <summary>
        /// Rows bound to DGrid. Product rows carry an OrderItem; the last row is normally a blank
        /// ProductQk with a null OrderItem, where a product code is typed. Several handlers remove
        /// every row whose OrderItem is null and then append a fresh blank one, which keeps the
        /// insert row at the bottom.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<ProductQk> data;
        /// <summary>
        /// Copy of the order's items taken when the control is built. btnClose_Click restores it
        /// when nothing was saved, and btnFinalizar_Click takes the bonus lines back from it.
        /// </summary>
        private List<OrderItem> oldOrderItems;
        /// <summary>
        /// Rows taken out of data by RemoveProduct; btnFinalizar_Click deletes their OrderItems
        /// through BLLOrderItems before saving the remaining rows.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<ProductQk> dataDeleted;
        /// <summary>
        /// Used by AddProduct to search the customer's products when CALVITORApp has no cached
        /// product list.
        /// </summary>
        BLLProduct bllProduct;

        private string LastProductIDAdded = string.Empty;

        /// <summary>
        /// Set to true only after btnFinalizar_Click has saved all rows; while it is false,
        /// btnClose_Click replaces the order items with the snapshot.
        /// </summary>
        private bool isAdding = false;
        /// <summary>
        /// Builds the collections, reads the selected customer, snapshots its order items and loads
        /// the grid rows. SelectedCustomer and its ActiveOrder must be set, since
        /// customer.ActiveOrder is read without a null check.
        /// </summary>
        public OrderQuickProduct()
        {
            this.data = new System.Collections.ObjectModel.ObservableCollection<ProductQk>();
            this.oldOrderItems = new List<OrderItem>();
            this.dataDeleted = new System.Collections.ObjectModel.ObservableCollection<ProductQk>();
            this.bllProduct = new BLLProduct(CALVITORManager.Application());

            InitializeComponent();
            this.CALVITORApp = CALVITORManager.Application();

            // Recupera o cliente selecionado
            this.customer = CALVITORApp.SelectedCustomer;

            // The item list is copied into clone first, and each item is rebuilt as a new
            // OrderItem with the same field values, so assigning fields on the live items later
            // does not change the objects held in oldOrderItems.
            var clone = new List<OrderItem>(customer.ActiveOrder.OrderItems);
            clone.ForEach(delegate (CALVITOR.Model.OrderItem item)
            {
                this.oldOrderItems.Add(new OrderItem
                {
                    Additional = item.Additional,
                    Billing_Document_Date = item.Billing_Document_Date,
                    Billing_Document_Id = item.Billing_Document_Id,
                    Bonus = item.Bonus,
                    Bonus_Value = item.Bonus_Value,
                    Bonus_Value_Total = item.Bonus_Value_Total,
                    Date_Estimate_Billing = item.Date_Estimate_Billing,
                    CanceledQtd = item.CanceledQtd,
                    COFINS_Aliquot = item.COFINS_Aliquot,
                    COFINS_Aliquot_Precision = item.COFINS_Aliquot_Precision,
                    COFINS_Percentage = item.COFINS_Percentage,
                    COFINS_Value = item.COFINS_Value,
                    Comission = item.Comission,
                    Comission_Percenage = item.Comission_Percenage,
                    Comission_Recompense = item.Comission_Recompense,
                    Cubage = item.Cubage,
                    Customer_Id = item.Customer_Id,
                    Date_Canceled = item.Date_Canceled,
                    Discount = item.Discount,
                    DiscountAdditional = item.DiscountAdditional,
                    DiscountItem = item.DiscountItem,
                    Field_Aux_1 = item.Field_Aux_1,
                    Field_Aux_2 = item.Field_Aux_2,
                    ICMS_Aliquot = item.ICMS_Aliquot,
                    ICMS_Aliquot_Precision = item.ICMS_Aliquot_Precision,
                    ICMS_Base = item.ICMS_Base,
                    ICMS_Percentage = item.ICMS_Percentage,
                    ICMS_Value = item.ICMS_Value,
                    InvoiceDocumentItem = item.InvoiceDocumentItem,
                    Invoice_Document_Id = item.Invoice_Document_Id,
                    IPI_Aliquot = item.IPI_Aliquot,
                    IPI_Percentage = item.IPI_Percentage,
                    IPI_Value = item.IPI_Value,
                    IsAvailable = item.IsAvailable,
                    IsOK = item.IsOK,
                    Item_First_Time = item.Item_First_Time,
                    Mobile_Id = item.Mobile_Id,
                    Name_Company = item.Name_Company,
                    Order_Id = item.Order_Id,
                    Order_Type = item.Order_Type,
                    Partner_Id = item.Partner_Id,
                    PIS_Aliquot = item.PIS_Aliquot,
                    PIS_Aliquot_Precision = item.PIS_Aliquot_Precision,
                    PIS_Percentage = item.PIS_Percentage,
                    PIS_Value = item.PIS_Value,
                    Position = item.Position,
                    Product = item.Product,
                    Product_Id = item.Product_Id,
                    Product_Id_Sort = item.Product_Id_Sort,
                    Product_Multiple = item.Product_Multiple,
                    Product_Name = item.Product_Name,
                    Product_Weight_Gross = item.Product_Weight_Gross,
                    Quantity_Billed = item.Quantity_Billed,
                    Quantity_Canceled = item.Quantity_Canceled,
                    Quantity_Purchased = item.Quantity_Purchased,
                    Quantity_Volume = item.Quantity_Volume,
                    ReasonRefusal = item.ReasonRefusal,
                    Reason_Refusal_Desc = item.Reason_Refusal_Desc,
                    Reason_Refusal_Id = item.Reason_Refusal_Id,
                    Recompense = item.Recompense,
                    Reduction_Percentage = item.Reduction_Percentage,
                    Reduction_Value = item.Reduction_Value,
                    Sales_Organization_Id = item.Sales_Organization_Id,
                    Shipping_Value = item.Shipping_Value,
                    Status_Billing = item.Status_Billing,
                    Status_Billing_Color_Hex = item.Status_Billing_Color_Hex,
                    Status_Billing_Desc = item.Status_Billing_Desc,
                    ST_Aliquot = item.ST_Aliquot,
                    ST_Base = item.ST_Base,
                    ST_Percentage = item.ST_Percentage,
                    ST_Value = item.ST_Value,
                    Surrogatekey = item.Surrogatekey,
                    Tax = item.Tax,
                    Type_Sync = item.Type_Sync,
                    Unit_Measurement = item.Unit_Measurement,
                    Value = item.Value,
                    Value_Aux_1 = item.Value_Aux_1,
                    Value_Aux_2 = item.Value_Aux_2,
                    Value_Aux_3 = item.Value_Aux_3,
                    Value_Canceled = item.Value_Canceled,
                    Value_Gross = item.Value_Gross,
                    Value_Negotiated = item.Value_Negotiated,
                    Value_Total = item.Value_Total,
                    Value_Without_Bonus = item.Value_Without_Bonus,
                    Volume = item.Volume
                });
            });

            // When impacts are not calculated the total label and box are hidden; txtTotal.Text is
            // still written here and by the other recalculating methods.
            if (!CALVITORApp.CalculateImpacts)
            {
                lbltotal.Visibility = Visibility.Collapsed;
                txtTotal.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Carrega os produtos do carrinho
            if (customer.ActiveOrder.OrderItems != null && customer.ActiveOrder.OrderItems.Count > 0)
            {
                // Only items whose Bonus is not "X" and that are available become rows, ordered by
                // Product_Id_Sort; bonus lines stay in the order's collection and are handled
                // separately when saving.
                foreach (var item in customer.ActiveOrder.OrderItems.Where(x => !x.Bonus.Equals("X") && x.IsAvailable).OrderBy(x => x.Product_Id_Sort))
                {
                    var orderItem = item;
                    // orderItem is a local copy of the reference so it can be passed by ref; the
                    // row below reads from item, so a reference replaced by CreateNewOrderItem
                    // would not reach the row.
                    BLLOrderItems bllOrderItem = new BLLOrderItems(CALVITORApp);
                    bllOrderItem.CreateNewOrderItem(customer, ref orderItem, ref blockedDiscounts, true, false, false, customer.ActiveOrder.OrderItems.ToList());

                    var p = new ProductQk();
                    p.Name = item.Product.Name;
                    p.Product_Id_Sort = item.Product_Id_Sort;
                    p.Product_Multiple = item.Product.Multiple;
                    p.Quantity_Purchased = item.Quantity_Purchased;
                    p.Value = item.Value;
                    p.DiscountItem_Value = item.DiscountItem == null ? 0 : item.DiscountItem.Value;
                    p.DiscountAdditional_Value = item.DiscountAdditional == null ? 0 : item.DiscountAdditional.Value;
                    p.Value_Total = item.Value_Total;
                    // CurrentValue starts equal to Value; the net-price handler later moves the
                    // previous Value into it before storing the newly typed one.
                    p.CurrentValue = item.Value;
                    p.EnableRef = true;
                    p.OrderItem = item;

                    // OriginalPrice is rebuilt from the stored net value by undoing the surcharge
                    // and the discount. Example: Value 90, Discount 10, Additional 0 gives 90 and
                    // 100, so (90 - 90) + 100 = 100; Value 110, Discount 0, Additional 10 gives
                    // 100 and 110, so (100 - 110) + 110 = 100.
                    decimal valueSemDesc = item.Value / (1 + (item.Additional / 100));
                    decimal valueSemAcres = item.Value / (1 - (item.Discount / 100));
                    decimal ogValue = (valueSemDesc - item.Value) + valueSemAcres;

                    // Rounded to cents with halves away from zero, for example 99.995 becomes
                    // 100.00 and 12.345 becomes 12.35.
                    p.OriginalPrice = Math.Round(ogValue, 2, MidpointRounding.AwayFromZero);

                    // Loaded rows are checked without pop-ups; a null discount or surcharge object
                    // counts as valid.
                    bool validaDiscount = VerifyDiscount(item.DiscountItem, false) && VerifyDiscount(item.DiscountAdditional, false);
                    // Quantity must be positive and a whole multiple of the product's Multiple;
                    // with Multiple 6, quantities 6 and 12 pass while 0 and 10 fail. Multiple is
                    // tested above zero before the modulo, so a zero Multiple marks the row
                    // invalid instead of dividing by zero.
                    bool validaProduct = p.Quantity_Purchased > 0 && p.OrderItem.Product.Multiple > 0 && p.Quantity_Purchased % p.OrderItem.Product.Multiple == 0;
                    // IsValid decides whether txtQtd_LostFocus accepts a new quantity for this row
                    // and whether AddProduct treats its code as already added.
                    p.IsValid = validaProduct && validaDiscount;
                    data.Add(p);
                }
                // The total sums Value_Total over the rows and is shown as currency in pt-BR
                // format, for example 1234.5 as R$ 1.234,50.
                this.txtTotal.Text = string.Format(new System.Globalization.CultureInfo("pt-BR", false), "{0:C}", data.Where(x => x != null).Sum(x => x.Value_Total)); ;
            }

            // Coloca uma linha em branco para insert
            data.Add(new ProductQk());
            // The blank row is added even when the order had no items, so the grid opens with a
            // row for typing a code. Because data is an ObservableCollection, later Add and Remove
            // calls show up in the grid without rebinding.
            DGrid.ItemsSource = data;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Recalculates one row after an edit and copies the results from its OrderItem back onto
        /// the row's display fields, then refreshes the total. product.OrderItem and its Product,
        /// DiscountItem and DiscountAdditional must be non-null, since all are read without checks.
        /// cell and cellNumber are passed on so CalculateChanges can mark the edited cell.
        /// </summary>
        private void UpdateChanges(ref object sender, ref ProductQk product, System.Windows.Controls.DataGridCell cell = null, int cellNumber = 0)
        {
            // validate is false here, so CalculateChanges picks the net-price or the discount path
            // from the sender's Name.
            this.CalculateChanges(ref product, sender, false, cell, cellNumber);

            product.Name = product.OrderItem.Product_Name;
            product.Product_Id_Sort = product.OrderItem.Product_Id_Sort;
            product.Product_Multiple = product.OrderItem.Product.Multiple;
            product.Quantity_Purchased = product.OrderItem.Quantity_Purchased;
            product.Value = product.OrderItem.Value;
            product.DiscountItem_Value = product.OrderItem.DiscountItem.Value;
            product.DiscountAdditional_Value = product.OrderItem.DiscountAdditional.Value;
            product.Value_Total = product.OrderItem.Value_Total;
            product.EnableRef = true;
            product.OrderItem = product.OrderItem;

            // The total is recomputed over all rows after each edit handled here, in the same
            // pt-BR currency format as the constructor.
            this.txtTotal.Text = string.Format(new System.Globalization.CultureInfo("pt-BR", false), "{0:C}", data.Sum(x => x.Value_Total));
        }

        /// <summary>
        /// Validates and recalculates one row in one of two modes. With a sender named
        /// txtPrecoLiquido, or with validate true, the typed net price is compared with
        /// OriginalPrice to derive a discount or surcharge percentage; otherwise the discount and
        /// surcharge already on the item are checked against their limits. Either way
        /// CalculateValues then lets the business layer recompute the item, and a failed limit
        /// check restores the previous Value. Only cellNumber 5 or 6 paints a cell border.
        /// </summary>
        private void CalculateChanges(ref ProductQk product, object sender = null, bool validate = false, System.Windows.Controls.DataGridCell cell = null, int cellNumber = 0)
        {
            try
            {
                // Recebe no sender somente os itens que forma alterados, apenas caixa que o usuario alterou e focou em outra caixa faz o calculo de valores
                // O padrao somente do validate
                var sd = sender != null ? sender as TextBox : new TextBox();
                // Value before the edit; a failed limit check puts it back on the row, and it is
                // handed to CalculateValues as originalValue.
                decimal reloadValue = product.Value;
                bool hasError = false;

                // The current grid row's container is looked up so that, when no cell is given,
                // the net-price cell in column 4 is used; that cell is painted only for cellNumber
                // 5 or 6.
                ProductQk product2 = DGrid.CurrentCell.Item as ProductQk;
                DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product2);

                if (cell == null)
                {
                    cell = GetCell(DGrid, row, 4);
                }


                if (sd.Name == "txtPrecoLiquido" || validate)
                {
                    // Preco que esta no caixa abaixo de Preco Liquido
                    decimal ValorAtualPrecoLiquido;

                    // Caso o produto ja tenha uma quantidade vendida, utiliza o preco informado, caso nao utiliza do banco
                    if (product.OrderItem.Value > 0 && product.CurrentValue > 0)
                    {
                        // Eh preciso validar isso, pois o campo fica sendo atualizado o tempo todo, sendo modificado quando ele sofre alteracao manual informando o preco liquido
                        if (Math.Round(product.OriginalPrice, 2) == Math.Round(product.Value, 2))
                        {
                            // Reached only when the item already has a price and a previous value;
                            // otherwise the suggested discount and surcharge are used. When the
                            // typed net price equals OriginalPrice at two decimals, the item's
                            // Value is set back to CurrentValue.
                            product.OrderItem.Value = product.CurrentValue;
                        }

                        // Limpa os valores para recalcular
                        product.OrderItem.Discount = 0;
                        // All four fields are zeroed so that only one of discount or surcharge
                        // ends up set from the new percentage; a price equal to OriginalPrice
                        // leaves both at zero.
                        product.OrderItem.DiscountItem.Value = 0;
                        product.OrderItem.Additional = 0;
                        product.OrderItem.DiscountAdditional.Value = 0;

                        // Descobre a porcentagem e joga no desconto ou acrescimo, o usuario normalmente informa o valor liquido final
                        decimal PorcentagemOuValor = ((product.Value / product.OriginalPrice) * 100) - 100;
                        // Signed percentage of the typed price against OriginalPrice. Example:
                        // OriginalPrice 100 and Value 92 give -8, stored as an 8% discount; Value
                        // 105 gives 5, stored as a 5% surcharge; Value 100 gives 0 and neither
                        // branch runs.
                        if (PorcentagemOuValor < 0)
                        {
                            // Coloca o valor no desconto
                            product.OrderItem.DiscountAdditional.Value = 0;
                            // Negated so the discount is held as a positive percentage; it is then
                            // checked against its limits with a pop-up.
                            product.OrderItem.DiscountItem.Value = PorcentagemOuValor * -1;

                            // Verifica se pode aplicar desconto
                            if (this.VerifyDiscount(product.OrderItem.DiscountItem))
                            {
                                // Chama o evento do desconto que busca a descricao e outras coisas
                                if (cellNumber != 0 && cellNumber == 5)
                                {
                                    // Only a call with cellNumber 5 copies the percentage into
                                    // Discount and clears the border. The net-price edit passes 4
                                    // and btnFinalizar_Click passes 0, so for them Discount stays
                                    // zero here and only DiscountItem.Value carries the
                                    // percentage.
                                    product.OrderItem.Discount = product.OrderItem.DiscountItem.Value;
                                    cell.BorderThickness = new Thickness(0, 0, 0, 0);
                                    cell.BorderBrush = System.Windows.Media.Brushes.White;
                                }
                            }
                            else
                            {
                                // Retorna o preco original
                                product.Value = reloadValue;
                                // On a limit failure the row's Value is restored, and hasError
                                // makes CalculateValues write the old value back onto the item
                                // after recalculating.
                                hasError = true;
                                if (cellNumber != 0 && cellNumber == 5)
                                {
                                    cell.BorderThickness = new Thickness(2, 2, 2, 2);
                                    cell.BorderBrush = System.Windows.Media.Brushes.Red;
                                }
                            }
                        }
                        else if (PorcentagemOuValor > 0)
                        {
                            // Coloca no acrescimo
                            product.OrderItem.DiscountItem.Value = 0;
                            // The positive percentage goes to the surcharge and is checked against
                            // the surcharge limits with a pop-up.
                            product.OrderItem.DiscountAdditional.Value = PorcentagemOuValor;

                            // Valida
                            if (this.VerifyDiscount(product.OrderItem.DiscountAdditional))
                            {
                                // Chama o evento do Acrescimo que busca a descricao e outras coisas
                                if (cellNumber != 0 && cellNumber == 6)
                                {
                                    // Adiciona o desconto ao item, para calculo dos impostos
                                    product.OrderItem.Discount = product.OrderItem.DiscountItem.Value;
                                    cell.BorderThickness = new Thickness(0, 0, 0, 0);
                                    cell.BorderBrush = System.Windows.Media.Brushes.White;
                                }
                            }
                            else
                            {
                                // Retorna o preco original
                                product.Value = reloadValue;
                                hasError = true;
                                if (cellNumber != 0 && cellNumber == 6)
                                {
                                    cell.BorderThickness = new Thickness(2, 2, 2, 2);
                                    cell.BorderBrush = System.Windows.Media.Brushes.Red;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Quando nao tem quantidade vendida, utiliza o desconto e o acrescimo do cliente.
                        product.OrderItem.DiscountItem.Value = product.OrderItem.DiscountItem.Suggestion;
                        // Without a price or previous value the discount and surcharge fall back
                        // to their Suggestion values.
                        product.OrderItem.DiscountAdditional.Value = product.OrderItem.DiscountAdditional.Suggestion;
                    }

                    // Caso nao tenha erro e hardocar o preco liquido, faz como antes, faz o calculo de aumento ou diminuicao de desconto
                    // Caso contrario, faz o calculo de descontos no final
                    ValorAtualPrecoLiquido = product.OrderItem.Value;
                    if (product.OrderItem.Value > 0)
                    {
                        // Total is price times quantity, with a zero quantity counted as one:
                        // 12.50 with quantity 6 gives 75.00, and 12.50 with quantity 0 gives
                        // 12.50.
                        product.OrderItem.Value_Total = product.OrderItem.Value * (product.OrderItem.Quantity_Purchased > 0 ? product.OrderItem.Quantity_Purchased : 1);
                    }
                    // sendNetValue true passes the item's Value to the business layer as the
                    // manually entered net price.
                    this.CalculateValues(true, false, product, hasError, reloadValue);

                    // No final para nao atrapalhar o calculo
                    product.OrderItem.Discount = Math.Round(product.OrderItem.Discount, 2, MidpointRounding.ToEven);
                    // Rounded only after the recalculation, to two places with halves to even, for
                    // example 2.345 to 2.34 and 2.355 to 2.36.
                    product.OrderItem.DiscountItem.Value = Math.Round(product.OrderItem.DiscountItem.Value, 2, MidpointRounding.ToEven);
                    product.OrderItem.Additional = Math.Round(product.OrderItem.Additional, 2, MidpointRounding.ToEven);
                    product.OrderItem.DiscountAdditional.Value = Math.Round(product.OrderItem.DiscountAdditional.Value, 2, MidpointRounding.ToEven);
                }
                else
                {
                    // A zero price is replaced by CurrentValue first, because CalculateValues
                    // returns without recalculating when the item's Value is 0.
                    if (product.OrderItem.Value == 0)
                    {
                        product.OrderItem.Value = product.CurrentValue;
                    }

                    // Valida acrescimo e desconto
                    if (this.VerifyDiscount(product.OrderItem.DiscountItem))
                    {
                        // Chama o evento do desconto que busca a descricao e outras coisas
                        if (cellNumber != 0 && cellNumber == 5)
                        {
                            // Adiciona o desconto ao item, para calculo dos impostos
                            product.OrderItem.Discount = product.OrderItem.DiscountItem.Value;
                            cell.BorderThickness = new Thickness(0, 0, 0, 0);
                            cell.BorderBrush = System.Windows.Media.Brushes.White;
                        }
                    }
                    else
                    {
                        // Discount and surcharge are checked separately, each with its own pop-up,
                        // and either failure restores the row's Value and sets hasError. Only
                        // cellNumber 5 copies the discount into Discount, and only cellNumber 6
                        // copies the surcharge into Additional.
                        product.Value = reloadValue;
                        hasError = true;
                        if (cellNumber != 0 && cellNumber == 5)
                        {
                            cell.BorderThickness = new Thickness(2, 2, 2, 2);
                            cell.BorderBrush = System.Windows.Media.Brushes.Red;
                        }
                    }

                    // Valida Acrescimo
                    if (this.VerifyDiscount(product.OrderItem.DiscountAdditional))
                    {
                        // Chama o evento do Acrescimo que busca a descricao e outras coisas
                        if (cellNumber != 0 && cellNumber == 6)
                        {
                            // Adiciona o desconto ao item, para calculo dos impostos
                            product.OrderItem.Additional = product.OrderItem.DiscountAdditional.Value;
                            cell.BorderThickness = new Thickness(0, 0, 0, 0);
                            cell.BorderBrush = System.Windows.Media.Brushes.White;
                        }
                    }
                    else
                    {
                        product.Value = reloadValue;
                        hasError = true;

                        // Chama o evento do Acrescimo que busca a descricao e outras coisas

                        if (cellNumber != 0 && cellNumber == 6)
                        {
                            cell.BorderThickness = new Thickness(2, 2, 2, 2);
                            cell.BorderBrush = System.Windows.Media.Brushes.Red;
                        }
                    }

                    // sendNetValue false, so the business layer receives a zero manual net price
                    // and works from the percentages.
                    this.CalculateValues(false, false, product, hasError, reloadValue);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and thrown on; UpdateChanges does not catch it, so it
                // reaches the calling event handler.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Rounds the item's percentage fields to two places, then, for an item with a nonzero
        /// Value, lets BLLOrder reapply discounts across the customer's order and BLLOrderItems
        /// recompute this item. roundBonus goes to UpdateDiscountsInItems; sendNetValue decides
        /// whether the item's Value is passed as a manual net price. With hasError, originalValue
        /// overwrites both row and item Value after the recalculation, so a caller setting hasError
        /// must also pass originalValue, which otherwise defaults to 0.
        /// </summary>
        public void CalculateValues(bool sendNetValue = false, bool roundBonus = false, ProductQk productQk = null, bool hasError = false, decimal originalValue = 0)
        {
            // A null productQk falls back to the grid's current row.
            ProductQk product = (productQk != null) ? productQk : DGrid.CurrentCell.Item as ProductQk;
            // Local copy of the reference for the ref argument; if the business layer replaced it,
            // product.OrderItem would still point to the old object.
            OrderItem orderItem = product.OrderItem;

            // Deixa tudo com duas casas apenas
            product.OrderItem.Discount = Math.Round(product.OrderItem.Discount, 2, MidpointRounding.ToEven);

            // The discount objects are checked for null, while Discount and Additional are plain
            // fields rounded directly.
            if (product.OrderItem.DiscountItem != null)
            {
                product.OrderItem.DiscountItem.Value = Math.Round(product.OrderItem.DiscountItem.Value, 2, MidpointRounding.ToEven);
            }

            product.OrderItem.Additional = Math.Round(product.OrderItem.Additional, 2, MidpointRounding.ToEven);

            if (product.OrderItem.DiscountAdditional != null)
            {
                product.OrderItem.DiscountAdditional.Value = Math.Round(product.OrderItem.DiscountAdditional.Value, 2, MidpointRounding.ToEven);
            }

            // With no price there is nothing to recalculate, so only the rounding above takes
            // effect.
            if (product.OrderItem.Value == 0)
            {
                return;
            }

            decimal discountBonus = customer.ActiveOrder.Discount_Bonus;
            // Zero unless the caller asked for the item's Value to count as a manually entered net
            // price.
            decimal ValorLiquidoManual = sendNetValue ? product.OrderItem.Value : decimal.Zero;

            // UpdateDiscountsInItems takes customer by ref, so this field may be replaced by the
            // business layer before the item is recalculated.
            BLLOrder bllOrder = new BLLOrder(CALVITORApp);

            // Neste momento o item já foi atualizado na grid principal
            bllOrder.UpdateDiscountsInItems(ref customer, roundBonus); // Item_Alterado
            BLLOrderItems bllOrderItems = new BLLOrderItems(CALVITORApp);
            // Value starts as the row's CurrentValue and is passed by ref; whatever the business
            // layer writes into it is not copied back to the row.
            decimal Value = product.CurrentValue;
            bllOrderItems.CalculateValues(customer.ActiveOrder, customer, ref orderItem, ref Value, ValorLiquidoManual);

            // Applies after the business layer has run, so the restored price wins over any price
            // it computed.
            if (hasError)
            {
                product.Value = originalValue;
                product.OrderItem.Value = originalValue;
            }
        }

        /// <summary>
        /// Verifica se o desconto possui limite de Maximo e minimo de preco, valores fixos.
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        private bool VerifyDiscount(Discount discount, bool showMessage = true)
        {
            // Valida regra do desconto principal e acrescimo
            if (discount == null)
            {
                // A missing discount object never blocks the row.
                return true;
            }

            // Caso o desconto ultrapasse o limite minimo ou maximo
            if ((discount.Value > discount.LimitMax || discount.Value < discount.LimitMin))
            {
                // Limits are inclusive: with LimitMin 0 and LimitMax 10, values 0 and 10 pass
                // while 10.01 and -1 fail. Callers checking many rows pass showMessage false to
                // avoid one pop-up per row.
                if (showMessage)
                {
                    // Both limits are shown with two decimals in the current culture.
                    var message = string.Format("LIMITE INFERIOR {0}% OU SUPERIOR {1}% FOI ULTRAPASSADO.", discount.LimitMin.ToString("N2"), discount.LimitMax.ToString("N2"));
                    CALVITORManager.ShowTempMessage(false, message, this);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds the product whose code was typed in the blank row; blank or whitespace codes do
        /// nothing. After the cart-limit check, a duplicate code is refused, a found code gets a
        /// new row built by CreateNewOrderItem, and an unknown code is reported. Each of those
        /// three outcomes removes the rows without an OrderItem, appends a fresh blank row and
        /// moves focus.
        /// </summary>
        private void AddProduct(string ProductID, TextBox sender)
        {
            if (ProductID.Trim().Length > 0)
            {
                // data includes the blank row, so with one blank row and a limit of 10, nine
                // products give a count of 10, which passes, and the tenth product can be added;
                // ten products give 11 and are refused.
                if(data.Count() > new CALVITOR.BLL.BLLProduct(CALVITORApp).RetrieveMaxQuantityAllowedInCart(customer.ActiveOrder))
                {
                    CALVITORManager.ShowTempMessage(false, "NÚMERO MÁXIMO DE PRODUTOS POR ORDEM DE VENDA ATINGIDO.", this);
                    return;
                }
                
                // Verifica se o produto já foi adicionado
                if (data.Any(x => x.IsValid && x.Product_Id_Sort == ProductID.Trim()))
                {
                    // A code already present on a valid row is refused; this comparison trims the
                    // typed code.
                    CALVITORManager.ShowTempMessage(false, "PRODUTO JÁ ADICIONANDO NA LISTA!", this);

                    // Remove as linhas em branco com o produto
                    if (data.Any(x => !x.IsValid && x.Product_Id_Sort == ProductID.Trim() && x.Product_Multiple != 0))
                    {
                        // Invalid rows carrying this code and a nonzero multiple get their code
                        // cleared.
                        foreach (ProductQk itemVerify in data.Where(x => !x.IsValid && x.Product_Id_Sort == ProductID.Trim() && x.Product_Multiple != 0))
                        {
                            itemVerify.Product_Id_Sort = "";
                        }
                    }

                    // Iterating a ToList copy lets rows be removed from data inside the loop; this
                    // drops the blank row where the code was typed.
                    foreach (var item in data.ToList())
                    {
                        if (item.OrderItem == null)
                        {
                            data.Remove(item);
                        }
                    }

                    // Any exception from Refresh is ignored, so the blank row is still re-added
                    // and focus still moved.
                    try
                    {
                        DGrid.Items.Refresh();
                    }
                    catch (Exception)
                    {

                    }

                    // Coloca uma linha em branco para insert
                    data.Add(new ProductQk());

                    // Muda a navegacao pra facilitar a navegacao
                    DGrid.CancelEdit();
                    // SelectCellByIndex acts only while SelectionUnit is Cell, so the grid is
                    // switched to Cell for the call and back to FullRow after it.
                    DGrid.SelectionUnit = DataGridSelectionUnit.Cell;
                    // The last index is the new blank row, and column 0 is the code column.
                    var index = DGrid.Items.Count - 1;
                    var columnIndex = 0;
                    SelectCellByIndex(DGrid, index, columnIndex);
                    DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;

                    return;
                }

                Product p;
                // The cached ProductsByCustomer list is used when it has entries; otherwise the
                // customer's products are fetched through bllProduct. Both match Product_Id_Sort
                // exactly against the code as passed in.
                if (CALVITORApp.ProductsByCustomer == null || CALVITORApp.ProductsByCustomer.Count == 0)
                {
                    p = this.bllProduct.FindProductsByCustomer(CALVITORApp.SelectedCustomer, true, false, false).Where(x => x.Product_Id_Sort == ProductID).FirstOrDefault();
                }
                else
                {
                    p = CALVITORApp.ProductsByCustomer.Where(x => x.Product_Id_Sort == ProductID).FirstOrDefault();
                }


                if (p != null)
                {
                    var product = new ProductQk();

                    // The new item carries only Product_Id; CreateNewOrderItem must fill Product,
                    // DiscountItem and DiscountAdditional, which the code below reads without null
                    // checks.
                    var orderItem = new OrderItem();
                    orderItem.Product_Id = p.Product_Id;
                    BLLOrderItems bllOrderItem = new BLLOrderItems(CALVITORApp);
                    bllOrderItem.CreateNewOrderItem(customer, ref orderItem, ref this.blockedDiscounts, false, false, false, null);

                    product.Name = orderItem.Product_Name;
                    product.Product_Id_Sort = orderItem.Product_Id_Sort;
                    product.Product_Multiple = orderItem.Product.Multiple;
                    product.Quantity_Purchased = orderItem.Quantity_Purchased;
                    product.Value = orderItem.Value;
                    product.DiscountItem_Value = orderItem.DiscountItem.Value;
                    product.DiscountAdditional_Value = orderItem.DiscountAdditional.Value;
                    product.Value_Total = orderItem.Value_Total;
                    product.OrderItem = orderItem;
                    product.EnableRef = true;
                    // New rows count as valid before a quantity is entered; the quantity rule is
                    // checked in txtAddRef_PreviewKeyDown and again on finishing.
                    product.IsValid = true;
                    // The item's initial price becomes the base that later net-price edits compare
                    // against.
                    product.OriginalPrice = orderItem.Value;

                    LastProductIDAdded = ProductID;
                    data.Add(product);

                    // The total is updated while the blank row is still in data.
                    this.txtTotal.Text = string.Format(new System.Globalization.CultureInfo("pt-BR", false), "{0:C}", data.Sum(x => x.Value_Total));

                    // Rows without an OrderItem, including the blank row holding the typed code,
                    // are dropped, so the new blank row lands below the new product.
                    foreach (var item in data.ToList())
                    {
                        if (item.OrderItem == null)
                        {
                            data.Remove(item);
                        }
                    }

                    DGrid.Items.Refresh();

                    // Coloca uma linha em branco para insert
                    data.Add(new ProductQk());

                    // Muda a navegacao pra facilitar a navegacao
                    DGrid.CancelEdit();
                    DGrid.SelectionUnit = DataGridSelectionUnit.Cell;
                    // With the blank row last, Count - 2 is the product just added, and column 3
                    // puts the cursor on its quantity.
                    var index = (data.Count - 2);
                    var columnIndex = 3;
                    SelectCellByIndex(DGrid, index, columnIndex);
                    DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
                }
                else
                {
                    // Not found: the code is cleared from rows without an item, those rows are
                    // replaced by one fresh blank row, and focus returns to its code column.
                    CALVITORManager.ShowTempMessage(false, "PRODUTO NÃO ENCONTRADO!", this);

                    // Remove as linhas em branco com o produto
                    if (data.Any(x => x.Product_Id_Sort == ProductID.Trim() && x.OrderItem == null))
                    {
                        foreach (ProductQk itemVerify in data.Where(x => x.Product_Id_Sort == ProductID.Trim() && x.OrderItem == null))
                        {
                            itemVerify.Product_Id_Sort = "";
                        }
                    }

                    foreach (var item in data.ToList())
                    {
                        if (item.OrderItem == null)
                        {
                            data.Remove(item);
                        }
                    }

                    DGrid.Items.Refresh();

                    // Coloca uma linha em branco para insert
                    data.Add(new ProductQk());

                    // Muda a navegacao pra facilitar a navegacao
                    var index = DGrid.Items.Count - 1;
                    DGrid.SelectionUnit = DataGridSelectionUnit.Cell;
                    var columnIndex = 0;
                    SelectCellByIndex(DGrid, index, columnIndex);
                    DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
                }
            }
        }

        /// <summary>
        /// Select cell in a wpf data grid cell starting from zero (top left cell) fast solution
        /// </summary>
        /// <param name="dataGrid">Current designated dataGridView (WPF)</param>
        /// <param name="rowIndex">dataGridView row index</param>
        /// <param name="columnIndex">dataGridView column index</param>
        public static void SelectCellByIndex(System.Windows.Controls.DataGrid dataGrid, int rowIndex, int columnIndex)
        {
            // Does nothing unless the grid selects by cell, which is why callers switch
            // SelectionUnit around the call. Out-of-range row or column indexes also return before
            // anything changes, so moving past the last row keeps the current selection.
            if (!dataGrid.SelectionUnit.Equals(DataGridSelectionUnit.Cell))
                return;

            if (rowIndex < 0 || rowIndex > (dataGrid.Items.Count - 1))
                return;

            if (columnIndex < 0 || columnIndex > (dataGrid.Columns.Count - 1))
                return;

            // The selection is cleared before the row is looked up, so a row or cell that cannot
            // be produced leaves nothing selected.
            dataGrid.SelectedCells.Clear();

            object item = dataGrid.Items[rowIndex];

            DataGridRow row = dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) as DataGridRow;
            if (row == null)
            {
                // may be virtualized, bring into view and try again
                dataGrid.ScrollIntoView(item);
                row = dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex) as DataGridRow;
            }
            if (row != null)
            {
                DataGridCell cell = GetCell(dataGrid, row, columnIndex);
                if (cell != null)
                {
                    // The cell is selected, focused and put into edit mode, so typing goes
                    // straight into its editor.
                    DataGridCellInfo dgci = new DataGridCellInfo(cell);

                    dataGrid.SelectedCells.Add(dgci);

                    cell.Focus();

                    dataGrid.BeginEdit();
                }
            }
        }

        /// <summary>
        /// http://social.msdn.microsoft.com/Forums/vstudio/en-US/f85c6abf-7bcd-449c-9281-955b350729d9/how-to-select-particular-cell-in-a-datagrid-wpf
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            // Depth-first search: each child is tested before its own descendants, and the first
            // match in child order is returned; null means no descendant of type T.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }
                else
                {
                    T childOfChild = FindVisualChild<T>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }


        /// <summary>
        /// 	
        /// Target Datagrid Cell that you want to put an object inside.
        /// </summary>
        /// <param name="dataGrid">the datagrid</param>
        /// <param name="rowContainer">row which contains the cell</param>
        /// <param name="column">column for the cell</param>
        /// <returns>returns the specified cell or null if cell is not found</returns>
        public static DataGridCell GetCell(DataGrid dataGrid, DataGridRow rowContainer, int column)
        {
            //try to get cell
            if (rowContainer != null)
            {
                // Cells live in the row's DataGridCellsPresenter; if it is not found,
                // ApplyTemplate builds the row's visual tree and the search is repeated.
                DataGridCellsPresenter presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter == null)
                {
                    rowContainer.ApplyTemplate();
                    presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                }

                //if presenter is found
                if (presenter != null)
                {
                    // The column index maps to the presenter's cell containers; a cell not yet
                    // generated is scrolled into view and fetched again, and may still be null.
                    // column must be a valid index into dataGrid.Columns.
                    DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    if (cell == null)
                    {
                        //bring target cell into view
                        dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
                        cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;
                    }

                    return cell;
                }
            }

            //return null if nothing is found
            return null;
        }

        /// <summary>
        /// Removes the grid's selected row and records it in dataDeleted, so its item is deleted
        /// only when the order is saved. A selection that is not in data changes nothing, but the
        /// total is recomputed either way.
        /// </summary>
        private void RemoveProduct()
        {
            var selectedItem = DGrid.SelectedItem as ProductQk;
            if (data.Contains(selectedItem))
            {
                data.Remove(selectedItem);
                dataDeleted.Add(selectedItem);

                DGrid.Items.Refresh();

                CALVITORManager.ShowTempMessage(true, "Produto removido com sucesso!.", this);
            }

            this.txtTotal.Text = string.Format(new System.Globalization.CultureInfo("pt-BR", false), "{0:C}", data.Where(x => x != null).Sum(x => x.Value_Total));
        }

        private void btnRemoveCart_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveProduct();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Em caso de fechar ou cancelar nao salva nada
            if (!isAdding)
            {
                // Replaces the order's items with a new collection built from the snapshot,
                // discarding the edits made in this control.
                customer.ActiveOrder.OrderItems = new System.Collections.ObjectModel.ObservableCollection<OrderItem>(this.oldOrderItems);
            }

            Window.GetWindow(this).Close();
        }

        private void txtPrecoLiquido_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            decimal val = 0;
            // Reads the displayed currency text in pt-BR, for example R$ 1.234,56 as 1234.56, and
            // replaces it with the bare number for editing; unreadable text becomes 0.
            bool isDecimal = decimal.TryParse(txt.Text, System.Globalization.NumberStyles.AllowCurrencySymbol |
                                            System.Globalization.NumberStyles.AllowDecimalPoint |
                                            System.Globalization.NumberStyles.AllowThousands |
                                            System.Globalization.NumberStyles.AllowLeadingSign |
                                            System.Globalization.NumberStyles.AllowLeadingWhite |
                                            System.Globalization.NumberStyles.AllowTrailingWhite |
                                            System.Globalization.NumberStyles.AllowTrailingSign, new System.Globalization.CultureInfo("pt-BR"), out val);
            if (!isDecimal)
                val = 0;

            (sender as TextBox).Text = val.ToString();
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtPrecoLiquido_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            decimal val = 0;
            // Unlike on focus, parsing here uses the current culture with the currency style.
            bool isDecimal = decimal.TryParse(txt.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out val);


            // Pinta a cor original
            ProductQk product = DGrid.CurrentCell.Item as ProductQk;
            DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);
            // Column 4 is the net-price cell of the current row.
            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 4);

            if (isDecimal)
            {
                if (product != null && product.OrderItem != null)
                {
                    // The old Value moves to CurrentValue before the typed price is stored on the
                    // row and the item; CalculateChanges compares these values.
                    product.CurrentValue = product.Value;
                    product.Value = val;
                    product.OrderItem.Value = val;

                    // The sender is passed on, and CalculateChanges takes the net-price path only
                    // when its Name is txtPrecoLiquido.
                    this.UpdateChanges(ref sender, ref product, cell, 4);

                    cell.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));
                }
                else
                {
                    // A number typed on a row without an item is only reformatted with an R$
                    // prefix.
                    txt.Text = "R$ " + val.ToString();
                    cell.BorderThickness = new Thickness(0, 0, 0, 0);
                    cell.BorderBrush = System.Windows.Media.Brushes.White;
                }
            }
            else
            {
                // Unreadable input leaves the row unchanged and marks the cell with a red border.
                CALVITORManager.ShowTempMessage(false, "DIGITE UM VALOR VÁLIDO!", this);
                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                cell.BorderBrush = System.Windows.Media.Brushes.Red;
            }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }


        private void txtPrecoLiquido_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void txtQtd_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            ProductQk product = DGrid.CurrentCell.Item as ProductQk;

            // On a row with a product code the text is normalised to an integer, or emptied if it
            // is not one.
            if (product != null && !string.IsNullOrEmpty(product.Product_Id_Sort))
            {
                int val = 0;
                bool isInt = int.TryParse(txt.Text, out val);
                if (!isInt)
                    txt.Text = "";
                else
                    txt.Text = val.ToString();
            }
            else
            {
                // Without a code, focus is sent back to the code column of the current row and the
                // blank rows are rebuilt; SelectionUnit is left as Cell here.
                int index = DGrid.Items.IndexOf(DGrid.CurrentItem);

                // Muda a navegacao pra facilitar a navegacao
                DGrid.SelectionUnit = DataGridSelectionUnit.Cell;
                var columnIndex = 0;
                SelectCellByIndex(DGrid, index, columnIndex);

                // Remove as linhas em branco se houver
                foreach (var item in data.ToList())
                {
                    if (item.OrderItem == null)
                    {
                        data.Remove(item);
                    }
                }
                DGrid.Items.Refresh();

                // Coloca uma linha em branco para insert
                data.Add(new ProductQk());
            }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtQtd_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void txtQtd_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            int val = 0;
            // The quantity must parse as an int; an empty box counts as 0, while text such as 2,5
            // is reported as invalid.
            bool isInt = int.TryParse(txt.Text, out val);

            ProductQk product = DGrid.CurrentCell.Item as ProductQk;
            DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);
            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 3);

            if (txt.Text == "")
            {
                isInt = true;
                val = 0;
            }

            if (isInt)
            {
                // Only rows marked IsValid take a new quantity.
                if (product != null && product.IsValid)
                {
                    product.Quantity_Purchased = val;
                    product.OrderItem.Quantity_Purchased = val;

                    // The multiple rule is checked on the new quantity before UpdateChanges; with
                    // Multiple 12, 24 passes and 30 gets the message and a red border.
                    bool validaProduct = product.Quantity_Purchased > 0 && product.OrderItem.Product.Multiple > 0 && product.Quantity_Purchased % product.OrderItem.Product.Multiple == 0;
                    this.UpdateChanges(ref sender, ref product, cell, 3);

                    if (!validaProduct)
                    {
                        CALVITORManager.ShowTempMessage(false, "QUANTIDADE INVÁLIDA.", this);
                        cell.BorderThickness = new Thickness(2, 2, 2, 2);
                        cell.BorderBrush = System.Windows.Media.Brushes.Red;
                    }
                    else
                    {
                        cell.BorderThickness = new Thickness(0, 0, 0, 0);
                        cell.BorderBrush = System.Windows.Media.Brushes.White;
                        cell.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));
                    }
                }
            }
            else
            {
                CALVITORManager.ShowTempMessage(false, "DIGITE UM VALOR VÁLIDO!", this);
                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                cell.BorderBrush = System.Windows.Media.Brushes.Red;
            }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }


        private void txtDesconto_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtDesconto_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            decimal val = 0;
            // Parsed with the current culture; an empty box counts as 0.
            bool isDecimal = decimal.TryParse(txt.Text, out val);

            ProductQk product = DGrid.CurrentCell.Item as ProductQk;
            DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);
            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 5);

            if (txt.Text == "")
            {
                isDecimal = true;
                val = 0;
            }

            if (isDecimal)
            {
                if (product != null && product.OrderItem != null)
                {
                    // Coloca o desconto
                    product.DiscountItem_Value = val;
                    // Both the row and the item take the discount; UpdateChanges with cellNumber 5
                    // then checks its limits and paints this cell.
                    product.OrderItem.DiscountItem.Value = val;

                    this.UpdateChanges(ref sender, ref product, cell, 5); // Calcula os valores e joga na celula
                    cell.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));
                }
            }
            else
            {
                CALVITORManager.ShowTempMessage(false, "DIGITE UM VALOR VÁLIDO!", this);
                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                cell.BorderBrush = System.Windows.Media.Brushes.Red;
            }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtAcrescimo_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            decimal val = 0;
            // Normalises the text to a plain decimal, or empties it when unreadable.
            bool isDecimal = decimal.TryParse(txt.Text, out val);
            if (!isDecimal)
                txt.Text = "";
            else
                txt.Text = val.ToString();

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtAcrescimo_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            decimal val = 0;
            bool isDecimal = decimal.TryParse(txt.Text, out val);

            ProductQk product = DGrid.CurrentCell.Item as ProductQk;
            DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);
            DataGridCell cell = GetCell(DGrid, row, 6);

            if (txt.Text == "")
            {
                isDecimal = true;
                val = 0;
            }

            if (isDecimal)
            {
                // Only rows with a nonzero Product_Multiple take the surcharge; UpdateChanges with
                // cellNumber 6 then checks its limits and paints this cell.
                if (product != null && product.Product_Multiple != 0)
                {
                    // Coloca o acrescimo
                    product.DiscountAdditional_Value = val;
                    product.OrderItem.DiscountAdditional.Value = val;

                    this.UpdateChanges(ref sender, ref product, cell, 6); // Calcula os valores e joga na celula

                    cell.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));
                }
            }
            else
            {
                CALVITORManager.ShowTempMessage(false, "DIGITE UM VALOR VÁLIDO!", this);
                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                cell.BorderBrush = System.Windows.Media.Brushes.Red;
            }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txtAddRef_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAddRef_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter, or Tab in an editable box, submits the typed code; as a preview event this
            // runs before DGrid_KeyDown receives the key.
            if (e.Key == Key.Return || (e.Key == Key.Tab && !(sender as TextBox).IsReadOnly))
            {
                var apr = DGrid.CurrentCell.Item as ProductQk;

                // Only a row without an item, normally the blank insert row, adds a product.
                if (apr == null || apr.OrderItem == null)
                {
                    string cod = (sender as TextBox).Text;
                    AddProduct(cod, sender as TextBox);

                    // Recupera os que forem validos e pinta de vermelho
                    foreach (var product in data.Where(x => x.IsValid).ToList())
                    {
                        // Right after AddProduct some rows may have no container yet, so GetCell
                        // can return null and that paint step is skipped.
                        DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);

                        // Each valid row's quantity, discount and surcharge cells get a red border
                        // when failing and no border when passing, without pop-ups.
                        bool validaProduct = product.Quantity_Purchased > 0 && product.OrderItem.Product.Multiple > 0 && product.Quantity_Purchased % product.OrderItem.Product.Multiple == 0;
                        if (!validaProduct)
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 3);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                                cell.BorderBrush = System.Windows.Media.Brushes.Red;
                            }
                        }
                        else
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 3);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(0, 0, 0, 0);
                                cell.BorderBrush = System.Windows.Media.Brushes.White;
                            }
                        }

                        // Desconto
                        if (!VerifyDiscount(product.OrderItem.DiscountItem, false))
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 5);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                                cell.BorderBrush = System.Windows.Media.Brushes.Red;
                            }
                        }
                        else
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 5);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(0, 0, 0, 0);
                                cell.BorderBrush = System.Windows.Media.Brushes.White;
                            }
                        }

                        // Acrescimo
                        if (!VerifyDiscount(product.OrderItem.DiscountAdditional, false))
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 6);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(2, 2, 2, 2);
                                cell.BorderBrush = System.Windows.Media.Brushes.Red;
                            }
                        }
                        else
                        {
                            System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 6);
                            if (cell != null)
                            {
                                cell.BorderThickness = new Thickness(0, 0, 0, 0);
                                cell.BorderBrush = System.Windows.Media.Brushes.White;
                            }
                        }
                    }
                }
            }
        }

        private void txtAddRef_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void DGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab move right through the editable columns 3 to 6 and wrap from 6 to
            // column 0 of the next row, for example row 2 column 6 goes to row 3 column 0. Enter
            // is also marked handled.
            int index = DGrid.Items.IndexOf(DGrid.CurrentItem);
            int columnIndex = DGrid.Columns.IndexOf(DGrid.CurrentColumn);

            //   Coluna1 = referencia     0  Bloqueado
            //   Coluna2 = produto        1  Bloqueado
            //   Coluna3 = multiplo       2  Bloqueado
            //   Coluna4 = qtd venda      3  normal
            //   Coluna5 = Preco liquido  4  normal
            //   Coluna6 = desconto       5  normal
            //   Coluna7 = Acrescimo      6  normal

            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                // Verifica o enter 
                if (e.Key == Key.Return)
                    e.Handled = true;

                // Tab
                if (columnIndex == 0 || columnIndex == 1 || columnIndex == 2)
                {
                    // From any locked column the move lands on the quantity column.
                    columnIndex = 3;
                }
                else if (columnIndex == 3)
                {
                    columnIndex = 4;
                }
                else if (columnIndex == 4)
                {
                    columnIndex = 5;
                }
                else if (columnIndex == 5)
                {
                    columnIndex = 6;
                }
                else if (columnIndex == 6)
                {
                    // Past the last row the index is out of range and SelectCellByIndex keeps the
                    // current selection.
                    index++;
                    columnIndex = 0;
                }

                // Carrega as seguintes propriedades
                DGrid.SelectionUnit = DataGridSelectionUnit.Cell;

                // Seleciona o conteudo
                SelectCellByIndex(DGrid, index, columnIndex);

                DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
            }
            else if (e.Key == Key.System) // System = alt + tab (tratativa de navegacao usada)
            {
                // Desloca
                if (columnIndex == 0 || columnIndex == 1 || columnIndex == 2 || columnIndex == 3)
                {
                    // The Alt key moves left on the same row: 6 to 5, 5 to 4, 4 to 3, and any of
                    // columns 0 to 3 to the code column.
                    columnIndex = 0;
                }
                else if (columnIndex == 4)
                {
                    columnIndex = 3;
                }
                else if (columnIndex == 5)
                {
                    columnIndex = 4;
                }
                else if (columnIndex == 6)
                {
                    columnIndex = 5;
                }

                // Carrega as seguintes propriedades
                DGrid.SelectionUnit = DataGridSelectionUnit.Cell;

                // Seleciona o conteudo
                SelectCellByIndex(DGrid, index, columnIndex);

                DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
            }
        }

        private void txtQtd_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void DGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only a DataGridCell sender is switched into editing; other senders are ignored.
            var cell = sender as DataGridCell;
            if (cell != null)
            {
                cell.IsEditing = true;
            }
        }

        /// <summary>
        /// Validates every row that has an item and recalculates them; when none failed, it
        /// replaces the order's sale items with the grid rows, saves them and closes the window.
        /// The splash is completed on each exit path, including the catch.
        /// </summary>
        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            App.Loader.StartSplash("VALIDANDO ITENS ...", this, true);

            // hasError is never reset inside the loop, so once a row fails, later rows are still
            // painted but no longer recalculated.
            bool hasError = false;

            try
            {

                // CORES
                var _3Px_0_0_Red = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0));
                // Failing cells get a red background and passing ones light grey.
                var _0_242_242_242 = new SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));

                // Recupera os que forem validos e pinta de vermelho
                foreach (var product in data.Where(x => x.OrderItem != null).ToList())
                {
                    DataGridRow row = (DataGridRow)DGrid.ItemContainerGenerator.ContainerFromItem(product);

                    // Same quantity rule as on load: positive and a whole multiple of
                    // Product.Multiple.
                    bool validaProduct = product.Quantity_Purchased > 0 && product.OrderItem.Product.Multiple > 0 && product.Quantity_Purchased % product.OrderItem.Product.Multiple == 0;
                    if (!validaProduct)
                    {
                        hasError = true;
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 3);
                        if (cell != null)
                        {
                            cell.Background = _3Px_0_0_Red;
                        }
                    }
                    else
                    {
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 3);
                        if (cell != null)
                        {
                            cell.Background = _0_242_242_242;
                        }
                    }

                    // Desconto
                    if (!VerifyDiscount(product.OrderItem.DiscountItem, false))
                    {
                        hasError = true;
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 5);
                        if (cell != null)
                        {
                            cell.Background = _3Px_0_0_Red;
                        }
                    }
                    else
                    {
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 5);
                        if (cell != null)
                        {
                            cell.Background = _0_242_242_242;
                        }
                    }

                    // Acrescimo
                    if (!VerifyDiscount(product.OrderItem.DiscountAdditional, false))
                    {
                        hasError = true;
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 6);
                        if (cell != null)
                        {
                            cell.Background = _3Px_0_0_Red;
                        }
                    }
                    else
                    {
                        System.Windows.Controls.DataGridCell cell = GetCell(DGrid, row, 6);
                        if (cell != null)
                        {
                            cell.Background = _0_242_242_242;
                        }
                    }

                    if (!hasError)
                    {
                        // oldValue refers to the same row object, not a copy, so the recalculation
                        // below changes it too.
                        var oldValue = product;

                        var oldV = product.OrderItem.Value;
                        // Recalculated with roundBonus true; rounding the percentages can shift
                        // the stored price, which the comparison below detects.
                        this.CalculateValues(false, true, product);

                        // Caso o valor tenha sido alterado, mostrar um popup informativo
                        if (oldV != product.OrderItem.Value)
                        {
                            var result = CALVITORManager.ShowMessageBox2Buttons("", "DEVIDO AO ARREDONDAMENTO DO DESCONTO OU ACRÉSCIMO, O VALOR MANUAL INFORMADO NO PRODUTO " + product.OrderItem.Product_Id_Sort + " FOI ALTERADO, DESEJAS REALMENTE SALVAR?", "SIM", "NÃO", this);

                            // The second button keeps the manual price: the old value is put back
                            // and the validate path derives the percentages again from it.
                            if (result.btn2Result)
                            {
                                product.OrderItem.Value = oldV;
                                this.CalculateChanges(ref oldValue, null, true, null, 0);
                            }
                        }
                    }
                }

                // salva os itens
                if (hasError)
                {
                    // Nothing is saved; the window stays open with the failing cells marked.
                    App.Loader.Complete(true);
                    CALVITORManager.ShowTempMessage(false, "EXISTEM CAMPOS COM PREENCHIMENTO INCORRETO. FAVOR VERIFICAR.!", this);
                }
                else
                {
                    App.Loader.StartSplash("ADICIONANDO ITENS AO CARRINHO...", this, true);

                    // Deleta todos os que foram deletados
                    foreach (var prod in this.dataDeleted)
                    {
                        // Removed rows are deleted before the order is rebuilt.
                        BLLOrderItems bllOrderItems = new BLLOrderItems(CALVITORApp);
                        bllOrderItems.Delete(prod.OrderItem);
                    }

                    // Recupera os itens
                    var items = customer.ActiveOrder.OrderItems.ToList();
                    foreach (var item in items)
                    {
                        // Remove do cliente
                        customer.ActiveOrder.OrderItems.Remove(item);
                    }

                    // Deleta pelo BLL para manter o banco consistente. Only sale rows are deleted,
                    // matched on product and bonus: bonus lines keep their rows and are put back
                    // from the snapshot below.
                    new BLLOrderItems(CALVITORApp).Delete(customer, items.Where(x => x.Bonus != "X").ToList());

                    // atualiza os itens que tiverem bonificacao
                    foreach (var item in oldOrderItems.Where(x => x.Bonus == "X").ToList())
                    {
                        // Bonus lines come back from the snapshot taken when the control opened
                        // and are saved again; they are added before the grid rows so the bonus
                        // lookup below can find them.
                        customer.ActiveOrder.OrderItems.Add(item);
                        new CALVITOR.BLL.BLLOrderItems(CALVITORApp).SaveTemp(customer, item);
                    }

                    // Insere todos novamente
                    foreach (var product in data.Where(x => x.OrderItem != null).ToList())
                    {
                        // Recupera o customer default
                        customer = CALVITORApp.SelectedCustomer;

                        // Junta os dados que faltam para considerar como trigger
                        product.OrderItem.Partner_Id = customer.ActiveOrder.Partner_Id;
                        product.OrderItem.Product_Id = product.OrderItem.Product.Product_Id;
                        product.OrderItem.Product_Multiple = product.OrderItem.Product.Multiple;
                        product.OrderItem.Product_Name = product.OrderItem.Product.Name;
                        product.OrderItem.Product_Weight_Gross = product.OrderItem.Product.Weight_Gross;
                        product.OrderItem.Unit_Measurement = product.OrderItem.Product.Unit_Measurement;
                        // Cubage is the product's cubage divided by 1,000,000 times the quantity:
                        // 250000 with quantity 8 gives 2.
                        product.OrderItem.Cubage = (product.OrderItem.Product.Cubage / 1000000) * product.OrderItem.Quantity_Purchased;

                        // Volume is the quantity divided by the multiple, or the quantity itself
                        // when the multiple is 0: 24 with multiple 12 gives 2.
                        product.OrderItem.Volume = (product.OrderItem.Product_Multiple == 0) ? product.OrderItem.Quantity_Purchased : product.OrderItem.Quantity_Purchased / product.OrderItem.Product_Multiple;

                        // The flat percentage fields take the values held on the discount objects,
                        // which the grid edits.
                        if (product.OrderItem.DiscountAdditional != null)
                        {
                            product.OrderItem.Additional = product.OrderItem.DiscountAdditional.Value;
                        }

                        if (product.OrderItem.DiscountItem != null)
                        {
                            product.OrderItem.Discount = product.OrderItem.DiscountItem.Value;
                        }


                        // A zero quantity forces a zero total, since CalculateChanges prices a
                        // zero quantity as one unit.
                        if (product.OrderItem.Quantity_Purchased == 0)
                        {
                            product.OrderItem.Value_Total = 0;
                        }

                        // Salva no banco e adiciona no cliente
                        BLLOrderItems bllOrderItem = new BLLOrderItems(CALVITORApp);
                        bllOrderItem.SaveTemp(customer, product.OrderItem);

                        // Atualiza o bonus
                        var itemBonus = customer.ActiveOrder.OrderItems.ToList().Find(x => product.OrderItem.Product_Id == x.Product_Id && !string.IsNullOrEmpty(x.Bonus));
                        if (itemBonus != null)
                        {
                            // When that bonus line's surcharge or discount differs from the sale
                            // row's, it takes the sale row's values, the order is recalculated and
                            // the bonus line is saved again.
                            if (itemBonus.Additional != product.OrderItem.Additional || itemBonus.Discount != product.OrderItem.Discount)
                            {
                                itemBonus.Additional = product.OrderItem.Additional;
                                itemBonus.Discount = product.OrderItem.Discount;
                                new CALVITOR.BLL.BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);
                                new CALVITOR.BLL.BLLOrderItems(CALVITORApp).SaveTemp(customer, itemBonus);
                            }
                        }

                        // The row's item joins the order only after it has been saved.
                        customer.ActiveOrder.OrderItems.Add(product.OrderItem);

                    }

                    // Verifica a quantidade de produtos escolhidos
                    BLLProduct bllProduct = new BLLProduct(CALVITORApp);
                    // Checks the cart limit; a failure carrying the message order_max_items is
                    // shown as the product-limit message by the catch below.
                    bllProduct.VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 0);

                    // Marks the edit as saved before the window closes.
                    isAdding = true;
                    App.Loader.Complete(true);

                    Window.GetWindow(this).Close();
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged and reported.
                App.Loader.Complete(true);
                // Only the order_max_items message gets its own text; any other exception is
                // logged and shown as a save error.
                if (ex.Message == "order_max_items")
                {
                    CALVITORManager.ShowTempMessage(false, "NÚMERO MÁXIMO DE PRODUTOS POR ORDEM DE VENDA ATINGIDO.", this);
                }
                else
                {
                    BaseLogger.Instance.Error(ex);
                    CALVITORManager.ShowTempMessage(false, "ERRO AO SALVAR OS ITENS.", this);
                }
            }
        }

        private void DGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {

        }

        private void DGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void txtQtd_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ProductQk prod = DGrid.CurrentCell.Item as ProductQk;
            // Clicking the quantity of a row without a code sends focus to that row's code column;
            // with no current item, row 0 is used.
            if (prod == null || (prod != null && string.IsNullOrEmpty(prod.Product_Id_Sort)))
            {
                int index = 0;
                if (DGrid.CurrentItem != null)
                {
                    index = DGrid.Items.IndexOf(DGrid.CurrentItem);
                }

                // Muda a navegacao pra facilitar a navegacao
                DGrid.SelectionUnit = DataGridSelectionUnit.Cell;
                SelectCellByIndex(DGrid, index, 0);
                DGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
            }
        }

        private void DGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtDesconto_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// These three handlers keep the caret at the end of the text after each key press and on
        /// focus.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void DGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }

        private void btnClose_Click_1(object sender, RoutedEventArgs e)
        {

        }

        private void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
