/*
 * Shows a multi-level sales suggestion report for a date range, built on a BackgroundWorker and
 * drawn into a grid by a DyncMultiLevelTable. On the first load it sets the range to the last day
 * and shows the partner combo only to users who are neither representatives nor supervisors. It
 * then configures the table columns and clicks search. After a cancelled or failed run the current
 * table stays as it is; after a successful run it is rebuilt from the returned rows.
 */
using CALVITOR.Model; using System; using System.Collections;
using System.Collections.Generic; using System.Globalization;
using System.ComponentModel; using System.Data; using System.Text;
using System.Threading.Tasks; using System.Windows; using System.Windows.Controls;
using System.Windows.Input; using System.Windows.Media;
using System.Windows.Media.Animation; using System.Windows.Navigation;
using CALVITOR.BLL; using CALVITOR.BLL.Reports; using CALVITOR.CP.BLL; using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Controls.UserControls; using CALVITOR.CP.Controls;
using CALVITOR.CP.Controls.Resources; using CALVITOR.CP.Model;

namespace CALVITOR.CP.Windows.Views.Accompaniment.SalesSuggestion
{
    using Customer = CALVITOR.Model.Customer;

	public partial class SuggestionByMaterialView : UserControl
	{
		#region Properties
		/// <summary>
		/// Limits the setup and the first search to the first Loaded, because WPF can raise that
		/// event again.
		/// </summary>
		private bool isLoaded = false;
		private CALVITOR.Model.CALVITORApplication CALVITORApp;
		public List<Customer> allCustomers { get; set; }

		/// <summary>
		/// Holds the column layout and both scroll viewers; BuildTableCOnfig replaces it, and each
		/// completed search redraws the grid through it.
		/// </summary>
		DyncMultiLevelTable dync = new DyncMultiLevelTable();
		List<DyncMultiLevelRow> list = new List<DyncMultiLevelRow>();
		private BackgroundWorker backgroundWorker = new BackgroundWorker();
		#endregion

		#region initialize
		public SuggestionByMaterialView() {
			this.InitializeComponent();
			this.CALVITORApp = CALVITORManager.Application();
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e) {
			if (this.isLoaded) {  return;  }

			this.dpSince.SelectedDate = DateTime.Now.AddDays(-1);
			this.dpUntil.SelectedDate = DateTime.Now;

			var partner = new CALVITOR.BLL.BLLPartner(this.CALVITORApp).FindById(this.CALVITORApp.Settings.PartnerId);
			// Representatives and supervisors get the partner combo collapsed; all other users see
			// it filled with partners for the selected sales organization.
			this.cbPartner.Visibility = (partner.IsRepresentative() || partner.IsSupervisor()) ? Visibility.Collapsed : Visibility.Visible;

			if (this.cbPartner.Visibility == Visibility.Visible) {

				this.cbPartner.WaterMark = partner.IsSupervisor() ? "PREPOSTO" : "REPRESENTANTE";

				var partners = new CALVITOR.BLL.BLLPartner(this.CALVITORApp).FindPartners(this.CALVITORApp.SelectedSalesOrganization, this.CALVITORApp.Settings.PartnerId);
				// An entry with an empty Partner_Id goes first, and SelectedIndex -1 leaves
				// nothing chosen at the start.
				partners.Insert(0, new Partner { Partner_Id = "", Name = "NÃO FILTRAR" });
				this.cbPartner.ItemsSource = partners;
				this.cbPartner.SelectedIndex = -1;
			}

			this.isLoaded = true;

			// The table has to be configured before the first search completes, because the
			// completed handler redraws the grid through this.dync.
			BuildTableCOnfig();

			CALVITOR.CP.Windows.CALVITORManager.ButtonClick(this.btnSearch);
		}
		#endregion

		#region Methods
		private void BuildTableCOnfig() {

			this.dync = new DyncMultiLevelTable() {
				GridClickStyle = App.ApplicationStyles["GridMouseOver"] as Style,
				TextBlockRowStyle = App.ApplicationStyles["CALVITORDataGridTexBlockCellGrid"] as Style,
				Scroll1 = this.scroll1,
				Scroll2 = this.scroll2,
			};

			// Five columns: a star-sized first column at least 200 wide, followed by four fixed
			// widths.
			this.dync.ColumsDefinitions = new List<ColumnDefinition>() {
				new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star), MinWidth = 200 },
				new ColumnDefinition() { Width = new GridLength(140) },
				new ColumnDefinition() { Width = new GridLength(130) },
				new ColumnDefinition() { Width = new GridLength(130) },
				new ColumnDefinition() { Width = new GridLength(130) },
			};


			// Five entries, one for each column definition above, in the same order.
			this.dync.ColumsTextAlignment = new List<string>() {
				"Left", "Center", "Center", "Center", "Center" };

			this.dync.Configure();
		}

		#region Events
		private void btnSearch_Click(object sender, RoutedEventArgs e) {
			this.gridReport.Focus();
			this.btnSearch.Focus();

			this.LoadData();
		}

		#region Search
		public void LoadData() {

			var parameters = new Dictionary<string, object>(); {
				// Only the two dates are sent; this dictionary goes to the report's constructor.
				parameters.Add("dpSince", this.dpSince.SelectedDate);
				parameters.Add("dpUntil", this.dpUntil.SelectedDate);
			}

			this.ucLoader.Visibility = Visibility.Visible;

			// Each search gets a new worker, so each handler is attached to it once.
			this.backgroundWorker = new BackgroundWorker {
				WorkerReportsProgress = true,
				WorkerSupportsCancellation = true,
			};

			this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
			this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.backgroundWorker.RunWorkerAsync(parameters);
		}

		public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
			try {
				var dic = e.Argument as Dictionary<string, object>;
				e.Result = new CALVITOR.BLL.Reports.BLLReportProductSalesSuggestion(this.CALVITORApp, dic).BuildReport();
			}
			catch (Exception ex) {
				Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
				// A failed build is passed on to the completed handler, which reports it to the
				// user.
				throw;
			}
		}

		public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
		}

		public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

			try {
				// A cancelled run hides the loader without a message and leaves the current table
				// as it is.
				if (e.Cancelled) {
					this.ucLoader.Visibility = Visibility.Hidden;
					return;
				}

				// A rethrown build error arrives in e.Error, and reading e.Result then would
				// throw. The handler therefore logs the error, warns the user and returns with the
				// old table still shown.
				if (e.Error != null) {
					this.ucLoader.Visibility = Visibility.Hidden;
					BaseLogger.Instance.Error(e.Error);
					MessageBox.Show("Não foi possível carregar o relatório. Os dados exibidos não estão atualizados.");
					return;
				}

				this.list = e.Result as List<DyncMultiLevelRow>;
				
				// Redraws gridReport from the new rows using the layout set in BuildTableCOnfig.
				this.dync.RebuildTable(this.gridReport, this.list);

				this.ucLoader.Visibility = Visibility.Hidden;
			}
			catch (Exception ex) {
				// Errors while redrawing are logged, then rethrown on the UI thread.
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}
		#endregion

		#region Polular Combo

		private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			var combo = sender as ComboBox;

			// Reads as null, or as an empty value at index 0. Choosing such a first entry resets
			// the selection to -1, so nothing counts as selected.
			if (combo.SelectedValue == null || string.IsNullOrEmpty(combo.SelectedValue.ToString()) && combo.SelectedIndex == 0) {
				combo.SelectedIndex = -1;
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
