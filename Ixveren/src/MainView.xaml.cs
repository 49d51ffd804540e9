using GalaSoft.MvvmLight;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Accompaniment;
using CALVITOR.CP.Windows.Views.Customer;
using CALVITOR.CP.Windows.Views.Product;
using CALVITOR.CP.Windows.Views.Settings;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using schemasMicrosoftCom = System.Windows.Markup;
using CALVITOR.CP.Windows.Views.Order;

namespace CALVITOR.CP.Windows.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public class MainView : UserControl, schemasMicrosoftCom.IComponentConnector
    {
        CALVITORApplication applicationData;
        CustomerView customerView;
        ProductView productView;
        AccompanimentView accompanimentView;
        SettingsView settingsView;
        OrderView orderView;

        internal Grid AdornedElement;
        internal Button btnHome;
        internal Image imgLogo;
        internal Popup PopUp;
        internal ListView lvSalesOrg;
        internal Button btnCustomers;
        internal Button btnProducts;
        internal Image imgCatalog;
        internal Button btnOrders;
        internal Button btnAccompaniments;
        internal Button btnSettings;
        internal ContentPresenter mainContentControl;
        private bool _contentLoaded;

        public MainView()
        {
            this.applicationData = new CALVITORApplication(CALVITORManager.RetriveDictionary());
            this.InitializeComponent();

            this.lvSalesOrg.ItemsSource = new BLLSetup().RetrieveUserSalesOrganizations() ;

            List<RepSalesConfig> repsalesconfig = BaseBLL.ReadTemp<RepSalesConfig>();
            if (repsalesconfig.Count == 0)
            {
                repsalesconfig.Add(new RepSalesConfig { ShowCommission = true, ShowPrices = true, SyncDocuments = false, CalculateImpacts = true });
                BaseBLL.SaveTemp(repsalesconfig);
            }
            this.applicationData.CalculateImpacts = repsalesconfig[0].CalculateImpacts;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            App.Loader.StartSplash("CARREGANDO INFORMAÇÕES DA ORGANIZAÇÃO DE VENDAS", this, true);

            CALVITORManager.LoadSetup();
            applicationData = CALVITORManager.Application();

            this.DataContext = applicationData;

            MainWindow main = (MainWindow)App.Current.MainWindow;
            main.Background = new ImageBrush { ImageSource = new BitmapImage(new Uri(App.AppImagesPath + "\\bg@2x.png")), Stretch = System.Windows.Media.Stretch.UniformToFill };

            customerView = customerView == null ? new CustomerView() : customerView;
            this.mainContentControl.Content = customerView;

            string img_logo = App.AppLogosImagesPath + "\\logo_" + CALVITORManager.Application().SelectedSalesOrganization + "@2x.png";
            this.imgLogo.Source = new BitmapImage(new Uri(img_logo, UriKind.RelativeOrAbsolute));

            this.imgCatalog.Source = ImageFromSource("ic_catalog_" + CALVITORManager.Application().SelectedSalesOrganization + ".png");

            App.Loader.Complete(true);
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
                this.ButtonClick(sender as Button);
        }

        public void ButtonClick(Button button)
        {
            if (button.Name.Equals(btnHome.Name) || button.Name.Equals(btnCustomers.Name))
            {
                customerView = customerView == null ? new CustomerView() : customerView;

                if (button.Name.Equals(btnHome.Name) || CALVITORManager.Application().SelectedCustomer == null)
                {
                    customerView.CustomerDetails.Content = new Dashboard.DashboardView();
                }
                mainContentControl.Content = customerView;
            }
            else if (button.Name.Equals(btnProducts.Name))
            {

                if (CALVITORManager.Application().SelectedCustomer == null)
                {
                    CALVITORManager.ShowMessageBox1Button("", "SELECIONE UM CLIENTE PRIMEIRO.", "OK", this);
                    return;
                }


                if (((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id != null && 
                    ((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id.Count > 1 && 
                    CALVITORManager.Application().SelectedCustomer.Representative == null)
                {
                    CALVITORManager.ShowMessageBox1Button("", "SELECIONE UM REPRESENTANTE PARA O CLIENTE PRIMEIRO.", "OK", this);
                    return;
                }

                productView = productView == null ? new ProductView() { } : productView;

                mainContentControl.Content = productView;
            }
            else if (button.Name.Equals(btnOrders.Name))
            {
                if (CALVITORManager.Application().SelectedCustomer == null)
                {
                    CALVITORManager.ShowMessageBox1Button("", "SELECIONE UM CLIENTE PRIMEIRO.", "OK", this);
                    return;
                }

                if (((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id != null && 
                    ((CALVITORCustomer)CALVITORManager.Application().SelectedCustomer).Partners_Id.Count > 1 && 
                    CALVITORManager.Application().SelectedCustomer.Representative == null)
                {
                    CALVITORManager.ShowMessageBox1Button("", "SELECIONE UM REPRESENTANTE PARA O CLIENTE PRIMEIRO.", "OK", this);
                    return;
                }

                orderView = orderView == null ? new OrderView() { } : orderView;

                mainContentControl.Content = orderView;
            }
            else if (button.Name.Equals(btnAccompaniments.Name))
            {
                accompanimentView = accompanimentView == null ? new AccompanimentView() : accompanimentView;
                mainContentControl.Content = accompanimentView;
            }
            else if (button.Name.Equals(btnSettings.Name))
            {
                settingsView = settingsView == null ? new SettingsView() : settingsView;
                mainContentControl.Content = settingsView;
            }
            this.applicationData.HomeController = button.Name;
        }

        private void lvSalesOrg_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            lvSalesOrgSelection(sender);
        }
        private void lvSalesOrg_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            lvSalesOrgSelection(sender);
        }
        private void lvSalesOrgSelection(object sender)
        {
            if ((sender as ListView).SelectedIndex < 0)
            {
                return;
            }

            KeyValuePair<string, string> selected = (KeyValuePair<string, string>)(sender as ListView).SelectedValue;
            this.PopUp.IsOpen = false;

            if (CALVITORManager.Application().SelectedSalesOrganization != selected.Key)
            {
                CALVITORManager.Application().AllCustomers = new List<CALVITOR.Model.Customer>();
                CALVITORManager.Application().AllPartners = new List<CALVITOR.Model.Partner>();
                CALVITORManager.Application().SelectedSalesOrganization = selected.Key;
            }
            CALVITORManager.Application().SelectedCustomer = null;
            CALVITORManager.Application().HomeController = btnHome.Name;

            string erroCodes = new BLLSynchronization(CALVITORManager.Application(), false).VerifyHierarchy();
            if (!string.IsNullOrEmpty(erroCodes))
            {
                CALVITORManager.ShowMessageBox1Button("", "NÃO FOI POSSÍVEL LOCALIZAR O PARCEIRO " + erroCodes + " NA HIERARQUIA DA RAIZ DE PARCEIRO " + ((CALVITORSettings)CALVITORManager.Application().Settings).PartnerId + ".", "OK", this);
                Environment.Exit(1);
            }

            var main = App.Current.MainWindow as MainWindow;
            main.ChangeContent(new MainView());
        }

        private void btnHome_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.PopUp.IsOpen)
            {
                this.PopUp.IsOpen = false;
                return;
            }
            this.PopUp.IsOpen = true;
        }

        public BitmapImage ImageFromSource(string path)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri("pack://application:,,,/Ixveren;component/Assets/Images/" + path);
            bitmap.EndInit();
            return bitmap;
        }
        #region "Componenet Connecter"

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Ixveren;component/views/mainview.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void schemasMicrosoftCom.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((CALVITOR.CP.Windows.Views.MainView)(target)).Loaded += new System.Windows.RoutedEventHandler(this.UserControl_Loaded);
                    break;
                case 2:
                    this.AdornedElement = ((System.Windows.Controls.Grid)(target));
                    break;
                case 3:
                    this.btnHome = ((System.Windows.Controls.Button)(target));
                    this.btnHome.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    this.btnHome.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.btnHome_MouseRightButtonUp);
                    break;
                case 4:
                    this.imgLogo = ((System.Windows.Controls.Image)(target));
                    break;
                case 5:
                    this.PopUp = ((System.Windows.Controls.Primitives.Popup)(target));
                    break;
                case 6:
                    this.lvSalesOrg = ((System.Windows.Controls.ListView)(target));
                    this.lvSalesOrg.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.lvSalesOrg_SelectionChanged);
                    this.lvSalesOrg.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.lvSalesOrg_MouseUp);
                    break;
                case 7:
                    this.btnCustomers = ((System.Windows.Controls.Button)(target));
                    this.btnCustomers.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    break;
                case 8:
                    this.btnProducts = ((System.Windows.Controls.Button)(target));
                    this.btnProducts.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    break;
                case 9:
                    this.imgCatalog = ((System.Windows.Controls.Image)(target));
                    break;
                case 10:
                    this.btnOrders = ((System.Windows.Controls.Button)(target));
                    this.btnOrders.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    break;
                case 11:
                    this.btnAccompaniments = ((System.Windows.Controls.Button)(target));
                    this.btnAccompaniments.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    break;
                case 12:
                    this.btnSettings = ((System.Windows.Controls.Button)(target));
                    this.btnSettings.Click += new System.Windows.RoutedEventHandler(this.button_Click);
                    break;
                case 13:
                    this.mainContentControl = ((System.Windows.Controls.ContentPresenter)(target));
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
        #endregion
    }
}
