/*
 * Shows reorder suggestions for the selected customer and lets the user add one or all of them to
 * the active order, or export them to an Excel sheet. On load, the view reads the customer and the
 * cart icon, then starts a BackgroundWorker. The worker fetches and sorts suggestions off the UI
 * thread, and its completion handler builds the VM_OrderSuggestionView that becomes the
 * DataContext. Adding and exporting both read that Context, so they work only after loading has
 * completed. VM_OrderSuggestionView recomputes every suggestion's Projection whenever its own
 * Projection is set, rounding each result up to the product's multiple.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.BLL;
using CALVITOR.CP.Controls.Resources;
using static CALVITOR.CP.Controls.Helpers.TemplateHelper;
using CALVITOR.Model;

namespace CALVITOR.CP.Windows.Views.Order
{
    using Customer = CALVITOR.Model.Customer;
    using Product = CALVITOR.Model.Product;

	/// <summary>
	/// Interaction logic for OrderSuggestionView.xaml
	/// </summary>
	public partial class OrderSuggestionView : UserControl
	{
		#region DECLARATION

		/// <summary>
		/// Stays null until backgroundWorker_RunWorkerCompleted succeeds; AddSuggestions,
		/// btnAddAll_Click and BuildReport all dereference it.
		/// </summary>
		VM_OrderSuggestionView Context;
		Customer customer;
		/// <summary>
		/// Starts empty so suggestions still get a non-null image when the icon file is absent.
		/// </summary>
		byte[] addInCartImage = new byte[0];
		/// <summary>
		/// An empty list here makes the worker fetch the customer's products itself.
		/// </summary>
		List<CALVITOR.Model.Product> availableProducts = new List<Product>();
		BackgroundWorker backgroundWorker = new BackgroundWorker();

		#endregion

		#region CONSTRUCTOR

		public OrderSuggestionView(List<CALVITOR.Model.Product> _availableProducts)
		{
			this.InitializeComponent();

			availableProducts = _availableProducts;
		}

		#endregion

		#region EVENTS

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				customer = CALVITORManager.Application().SelectedCustomer;

				var path = Path.Combine(App.AppImagesPath, "ic_cart_add.png");

				// The icon is optional; a missing file leaves addInCartImage as the empty array.
				if (File.Exists(path))
				{
					addInCartImage = File.ReadAllBytes(path);
				}

				// Runs after customer is set, because LoadSuggestions puts that field into the
				// worker's argument.
				LoadSuggestions();
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		private void CALVITORTextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			// Clears a "0" on focus so the user types over it; LostFocus below puts "0" back if
			// the box is left empty.
			if ((sender as TextBox).Text.Equals("0"))
			{
				(sender as TextBox).Text = "";
			}
		}

		private void CALVITORTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (string.IsNullOrEmpty((sender as TextBox).Text))
			{
				(sender as TextBox).Text = "0";
			}
		}

		private void btnAddInCart_Click(object sender, RoutedEventArgs e)
		{
			var suggestions = new List<CALVITOR.Model.Suggestion>();

			// The clicked button's DataContext is the Suggestion row it sits on.
			suggestions.Add((e.Source as Control).DataContext as CALVITOR.Model.Suggestion);

			try
			{
				AddSuggestions(suggestions);
			}
			catch { }
		}

		private void btnAddAll_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				AddSuggestions(Context.Suggestions.ToList());

				// Reached only when AddSuggestions returns without throwing, so the window stays
				// open after a failed add.
				Window.GetWindow(this).Close();
			}
			catch { }
		}

		private void AddSuggestions(List<CALVITOR.Model.Suggestion> suggestions)
		{
			try
			{
				var title = string.Format("ADICIONANDO {0} A ORDEM DE VENDA ...", suggestions.Count > 1 ? "ITENS" : "ITEM");

				App.Loader.StartSplash(title, this, true);

				// Reset before the BLL call adds the items.
				customer.ActiveOrder.ResetCalculateImpacts();

				new BLLOrderItems(CALVITORManager.Application()).AddSuggestions(ref customer, ref suggestions);
			}
			catch (Exception ex)
			{
				if (ex.Message == "order_max_items")
				{
					CALVITORManager.ShowTempMessage(false, "NÚMERO MÁXIMO DE PRODUTOS POR ORDEM DE VENDA ATINGIDO.", this);
				}
				else
				{
					BaseLogger.Instance.Error(ex);
				}
				// Rethrows after the message or log; the finally block still runs first, so the
				// loader is closed and the bindings are refreshed on failure too.
				throw ex;
			}
			finally
			{
				// Setting null first forces WPF to re-evaluate every binding, even though Context
				// is the same instance.
				this.DataContext = null;
				this.DataContext = Context;

				App.Loader.Complete();
			}
		}
		#endregion

		#region ALTER
		public void LoadSuggestions()
		{
			ucLoader.Visibility = Visibility.Visible;

			// Each call builds a new worker and wires fresh handlers, so handlers from an earlier
			// call do not fire twice on it.
			backgroundWorker = new BackgroundWorker
			{
				WorkerReportsProgress = true,
				WorkerSupportsCancellation = true
			};

			var argument = new Dictionary<string, object>() {
				{ "Customer", customer },
				{ "Products", availableProducts }
			};

			backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
			backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
			backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
			// RunWorkerAsync is called on the UI thread, so RunWorkerCompleted runs back on it and
			// may touch controls.
			backgroundWorker.RunWorkerAsync(argument);
		}

		public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Missing keys fall back to an empty Customer or an empty product list instead of
				// throwing.
				var argument = e.Argument as Dictionary<string, object>;
				var tCustomer = argument.ContainsKey("Customer") ? argument["Customer"] as Customer : new Customer();
				var tProducts = argument.ContainsKey("Products") ? argument["Products"] as List<CALVITOR.Model.Product> : new List<CALVITOR.Model.Product>();

				if (tProducts == null || tProducts.Count == 0)
				{
					tProducts = new BLLProduct(CALVITORManager.Application()).FindProductsByCustomer(customer, true, false, false);
				}

				// Products with a Value of 0 or less are dropped before suggestions are computed.
				tProducts = tProducts.FindAll(x => x.Value > 0);
				var tSuggestions = new BLLOrder(CALVITORManager.Application()).SuggestionsByCustomer(tCustomer, tProducts);

				// Most recently ordered first, with ties broken by Product_Id_Sort; for example,
				// two items last ordered on the same date appear in product-code order.
				tSuggestions = tSuggestions.OrderByDescending(x => x.LastOrderDate).ThenBy(x => x.Product.Product_Id_Sort).ToList();

				e.Result = tSuggestions;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				// Setting Cancel makes e.Cancelled true in RunWorkerCompleted, which then only
				// hides the loader.
				e.Cancel = true;
			}
		}

		public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{

		}

		public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Cancelled)
				{
					ucLoader.Visibility = Visibility.Hidden;

					return;
				}

				// When DoWork returned normally, Result is the sorted list it stored.
				var tSuggestions = e.Result as List<Suggestion>;

				tSuggestions.ForEach(x =>
				{
					x.AddInCartImage = addInCartImage;
				});

				// Suggestions must be assigned before Projection, because the Projection setter
				// runs CalculateProjection over Suggestions.
				Context = new VM_OrderSuggestionView
				{ 
					Customer = customer,
					Suggestions = new ObservableCollection<Suggestion>(tSuggestions)
				};

				// A value of 0 makes CalculateProjection use each suggestion's DefaultProjection.
				Context.Projection = 0;

				this.DataContext = Context;

				btnAddAll.Visibility = (tSuggestions.Count > 0) ? Visibility.Visible : Visibility.Collapsed;

				ucLoader.Visibility = Visibility.Hidden;
			}
			catch (Exception ex)
			{
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

		private void btnExport_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var templatePathFromPath = Path.Combine(App.AppTemplatesExportationPath, "suggestion_ov_export");
				// The GUID keeps repeated exports from colliding in the temp folder.
				var baseFile = string.Format("Suggestão da Ordem - {0}", System.Guid.NewGuid());
				var path = Path.Combine(App.AppTempPath, baseFile);
				path = path + ".xlsx";
				baseFile = baseFile + ".xlsx";
				templatePathFromPath = templatePathFromPath + ".xlsx";
				String Filter = "Excel (*.xlsx)|*.xlsx|All files (*.*)|*.*";

				var report = new ReportOperationsHelper();
				var tags = BuildReport();

				var excel_template = new EXCEL_TEMPLATE
				{
					ItemRowSize = 20,
					ImageLogoPath = "",
					ImageLogoRow = 0,
					ImageLogoColumn = 0,
					ImageLogoPixelWidth = 0,
					ImageLogoPixelHeight = 0
				};

				report.GenerateExcel(tags, path, templatePathFromPath, excel_template);

				// UseShellExecute opens the .xlsx with whatever program the system has registered
				// for it.
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) { UseShellExecute = true });
			}
			catch (Exception ex)
			{
				CALVITORManager.ShowTempMessage(false, "FALHA AO EXPORTAR DADOS!", this);
			}
		}
		#endregion

		#region EXPORT
		/// <summary>
		/// Keys are placeholder tags in the template; GenerateExcel fills each cell from them and
		/// fills the item rows from "#ITENS#".
		/// </summary>
		Dictionary<string, object> BuildReport()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();

			dictionary.Add("#NUMBER_OV#", Context.OrderIdText);
			dictionary.Add("#VALUE_OV#", Context.OrderValueText);
			// Keeps the part before the first space; when there is no last order this is the empty
			// string.
			dictionary.Add("#DATE_OV#", Context.OrderDateText.Split(' ')[0]);
			dictionary.Add("#PROJECTION#", Context.Projection);



			List<EXCEL_ITENS_LINES> itens = new List<EXCEL_ITENS_LINES>();
			foreach (var item in Context.Suggestions)
			{
				var tItemLine = new EXCEL_ITENS_LINES();

				// The nine cells are added in the order of the template's columns: code, name, the
				// 24, 12 and 6 averages, last quantity, projection, last date and last price.
				tItemLine.AddItem((item.Product.Product_Id_Sort ?? ""), horizontalAlignment: "Center");
				tItemLine.AddItem((item.Product.Name ?? ""), horizontalAlignment: "Center");
				tItemLine.AddItem(string.Format("{0}", item.Average24), horizontalAlignment: "Center");
				tItemLine.AddItem(string.Format("{0}", item.Average12), horizontalAlignment: "Center");
				tItemLine.AddItem(string.Format("{0}", item.Average6), horizontalAlignment: "Center");
				tItemLine.AddItem(string.Format("{0}", item.LastOrderQuantity), horizontalAlignment: "Center");
				tItemLine.AddItem(string.Format("{0}", item.Projection), horizontalAlignment: "Center");

				tItemLine.AddItem((item.LastOrderDate.ToShortDateString() ?? ""), horizontalAlignment: "Center");

				tItemLine.AddItem((string.Format("{0:C}", item.LastOrderPrice) ?? ""), horizontalAlignment: "Center");

				itens.Add(tItemLine);
			}

			dictionary.Add("#ITENS#", itens);

			return dictionary;
		}
		#endregion
	}

	public class VM_OrderSuggestionView : BaseModel
	{
		#region PROPERTIES
		public Customer Customer { get; set; }
		public ObservableCollection<Suggestion> Suggestions { get; set; }

		private decimal _Projection;
		public decimal Projection
		{
			get
			{
				return _Projection;
			}
			set
			{
				_Projection = value;

				CalculateProjection();

				NotifyPropertyChanged("Projection");
			}
		}

		/// <summary>
		/// These getters recompute from Customer on every read; their empty setters discard any
		/// assigned value.
		/// </summary>
		public System.Windows.Visibility HasLasOrder
		{
			get
			{
				if (!string.IsNullOrEmpty(Customer.Last_Order_Id))
				{
					return System.Windows.Visibility.Visible;
				}

				return System.Windows.Visibility.Collapsed;
			}
			set { }
		}

		public string OrderIdText
		{
			get
			{
				if (!string.IsNullOrEmpty(Customer.Last_Order_Id))
				{
					return CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(Customer.Last_Order_Id);
				}

				return "SEM ÚLTIMA ORDEM DE VENDA";
			}
			set { }
		}

		public string OrderValueText
		{
			get
			{
				if (!string.IsNullOrEmpty(Customer.Last_Order_Id))
				{
					return Customer.Last_Order_Value.ToString("C");
				}

				return "";
			}
			set { }
		}

		public string OrderDateText
		{
			get
			{
				if (!string.IsNullOrEmpty(Customer.Last_Order_Id))
				{
					// This assumes Last_Order_Date has a value whenever Last_Order_Id is
					// non-empty; .Value throws if it does not.
					return Customer.Last_Order_Date.Value.ToShortDateString();
				}

				return "";
			}
			set { }
		}
		#endregion

		#region ALTER
		/// <summary>
		/// Rule for each suggestion: the chosen percentage is Projection, or DefaultProjection when
		/// Projection is 0; a result of 0 or less leaves Projection at 0. Example: Projection = 10,
		/// DefaultAverage12 = 45 and Multiple = 12 give 45 × 1.1 = 49.5; the remainder is 1.5, so
		/// the result rounds up to 60.
		/// </summary>
		public void CalculateProjection()
		{
			foreach (var suggestion in Suggestions.ToList())
			{
				var developerProjection = Projection;

				suggestion.Projection = 0;

				if (developerProjection == 0)
				{
					developerProjection = suggestion.DefaultProjection;
				}

				if (developerProjection <= 0)
				{
					continue;
				}

				decimal tmpValue;

				tmpValue = 0;

				// A negative Projection was skipped above, so the else branch runs only when
				// Projection is 0 and DefaultProjection is positive, and then DefaultAverage12 is
				// used without a percentage.
				if (Projection > 0)
				{
					// Average12 is the base only when DefaultAverage12 is 0.
					if (suggestion.DefaultAverage12 == 0)
					{
						tmpValue = suggestion.Average12 * (1 + (developerProjection / 100));
					}
					else
					{
						tmpValue = suggestion.DefaultAverage12 * (1 + (developerProjection / 100));
					}
				}
				else
				{
					tmpValue = suggestion.DefaultAverage12;
				}

				suggestion.Projection = tmpValue;

				if (suggestion.Product.Multiple > 0)
				{
					var remainder = tmpValue % suggestion.Product.Multiple;

					// Whole multiples are kept as they are; anything else rounds up to the next
					// multiple.
					if(remainder > 0)
					{
						suggestion.Projection = tmpValue + (suggestion.Product.Multiple - remainder);
					}
				}
			}

			// A new collection plus the notification makes the bound list redraw the changed
			// Projection values.
			Suggestions = new ObservableCollection<Suggestion>(Suggestions.ToList());
			NotifyPropertyChanged("Suggestions");
		}
		#endregion
	}
}
