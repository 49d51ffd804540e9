/*
 * Shows a returns report, filtered by date range, operation type and status, in a grid. On the
 * first load it fills the filter combos, sets the range to the last day and clicks search. Each
 * search packs the filters into a dictionary, builds the report on a BackgroundWorker and binds
 * the rows on the UI thread. Before binding, order rows are relabelled from order lookups, and
 * double-clicking a row shows its message text.
 */
using System; using System.Collections; using System.Collections.Generic; using System.ComponentModel;
using System.Diagnostics; using System.Text; using System.Windows; using System.Windows.Controls;
using System.Windows.Media.Imaging; using System.Windows.Input; using System.Threading;
using System.Windows.Media; using System.IO;
using CALVITOR.CP.Controls.Resources; using CALVITOR.CP.Controls.UserControls;
using CALVITOR.BLL; using CALVITOR.CP.CrossCutting.Log; using System.Text.RegularExpressions;
using CALVITOR.CP.BLL; using CALVITOR.CP.Model; using CALVITOR.Model; using CALVITOR.Model.Enum;

namespace CALVITOR.CP.Windows.Views.Accompaniment.Returns
{
    using Order = CALVITOR.Model.Order;

	public partial class ReturnsView : UserControl
	{
		/// <summary>
		/// WPF can raise Loaded more than once for one control, so this flag limits the setup and
		/// the first search to the first Loaded.
		/// </summary>
		private bool isLoaded = false;
		private CALVITOR.Model.CALVITORApplication CALVITORApp;
		/// <summary>
		/// Holds the rows from the last successful search; each completed run replaces it.
		/// </summary>
		List<CALVITOR.Model.Returns> list = new List<CALVITOR.Model.Returns>();
		private BackgroundWorker backgroundWorker = new BackgroundWorker();

		#region Initialize
		public ReturnsView() {
			this.InitializeComponent();
			this.CALVITORApp = CALVITORManager.Application();
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e) {
			if (this.isLoaded) {  return;  }

			this.cbOperationType.ItemsSource = CALVITOR.BLL.BLLReportReturns.OperationTypes;
			this.cbStatus.ItemsSource = CALVITOR.BLL.BLLReportReturns.TempStatus;

			this.dpSince.SelectedDate = DateTime.Now.AddDays(-1);
			this.dpUntil.SelectedDate = DateTime.Now;

			this.isLoaded = true;

			/* On Load */
			CALVITOR.CP.Windows.CALVITORManager.ButtonClick(this.btnSearch);
		}
		#endregion

		#region Eventos

		private void btnSearch_Click(object sender, RoutedEventArgs e) {
			this.cbOperationType.Focus();
			this.cbStatus.Focus();
			this.btnSearch.Focus();

			this.LoadReturns();
		}

		public void LoadReturns() {
			this.ucLoader.Visibility = Visibility.Visible;

			// An unselected combo is sent as an empty string rather than null.
			var parameters = new Dictionary<string, object>(); {
				parameters.Add("dpSinceP1", this.dpSince.SelectedDate);
				parameters.Add("dpUntilP1", this.dpUntil.SelectedDate);
				parameters.Add("cbOperationType", this.cbOperationType.SelectedValue == null ? "" : this.cbOperationType.SelectedValue);
				parameters.Add("cbStatus", this.cbStatus.SelectedValue == null ? "" : this.cbStatus.SelectedValue);
			}

			// Each search gets a new worker, so the handlers below are attached to it only once.
			this.backgroundWorker = new BackgroundWorker {
				WorkerReportsProgress = true,
				WorkerSupportsCancellation = true,
			};

			this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
			this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.backgroundWorker.RunWorkerAsync(parameters);
		}

		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
			try {
				e.Result = new BLLReportReturns(this.CALVITORApp).BuildReport(e.Argument as Dictionary<string, object>);
			}
			catch (Exception ex) {
				Console.WriteLine("backgroundWorker_DoWork ERROR : " + ex.ToString());
				// Errors end as a cancelled run: the loader is hidden, an error shown and the grid
				// keeps its previous rows.
				e.Cancel = true;
			}
		}

		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

			try {
				if (e.Cancelled) {
					this.ucLoader.Visibility = Visibility.Hidden;
					CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
					return;
				}

				this.list = e.Result as List<CALVITOR.Model.Returns>;

				foreach (var item in list) {
					// Every row first shows its raw entity value; only the order case below can
					// replace it.
					item.Value = item.Entity_Value;

                    // If the lookup for one row throws, the exception is dropped, so that row
                    // keeps its raw value and the loop goes on to the next row.
                    try
                    {
                        if (item.Entity.Equals(ReturnsEntity.ORDER) && item.Message_Code == 0)
                        {
                            if (item.Entity_Value == "")
                                continue;

                            Order o;
                            if (item.Entity_Value.StartsWith("W") || item.Entity_Value.StartsWith("A") || item.Entity_Value.StartsWith("I"))
                                o = new BLLOrder(CALVITORApp).FindByMobileId(item.Entity_Value);
                            else
                                o = new BLLOrder(CALVITORApp).FindById(item.Entity_Value);

                            // For ZCMI documents the label joins the order id and the row's
                            // Mobile_Id with a dash: Order_Id 123 and Mobile_Id W45 give 123-W45.
                            // With no Order_Id, only the Mobile_Id is shown.
                            if (o != null && o.Type_Document.Equals("ZCMI"))
                            {
                                item.Value = (string.IsNullOrEmpty(o.Order_Id) ? item.Mobile_Id : o.Order_Id + "-" + item.Mobile_Id);
                            }
                        }
                    }
                    catch (Exception){}
				}

				// Clearing the source first makes the grid drop its old rows before it binds the
				// new list.
				this.dgReturns.ItemsSource = null;
				this.dgReturns.ItemsSource = this.list;

				this.ucLoader.Visibility = Visibility.Hidden;
			}
			catch (Exception ex) {
				// Errors while binding are logged, then rethrown on the UI thread.
				BaseLogger.Instance.Error(ex);
				throw ex;
			}
		}

        private void MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
		{
			var item = (sender as DataGridRow).DataContext as CALVITOR.Model.Returns;
			if (string.IsNullOrEmpty(item.Message_Text))
				return;

			CALVITORManager.ShowMessageBox1Button("", item.Message_Text, "OK", this);
		}

		private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			var combo = sender as ComboBox;

			// Reads as null, or as an empty value at index 0. Picking such a first entry resets
			// the selection to -1, so it counts as no filter and LoadReturns sends it as an empty
			// string.
			if (combo.SelectedValue == null || string.IsNullOrEmpty(combo.SelectedValue.ToString()) && combo.SelectedIndex == 0) {
				combo.SelectedIndex = -1;
			}
		}
		#endregion
	}
}
