using CALVITOR.CP.Windows.Views.Order;
using System.Windows;
using System.Windows.Controls;
using schemasMicrosoftCom = System.Windows.Markup;

namespace CALVITOR.CP.Windows.Views.Synchronization
{
    /// <summary>
    /// Interaction logic for ManualSynchronizationAuthView.xaml
    /// </summary>
    public class ManualSynchronizationAuthView : UserControl, schemasMicrosoftCom.IComponentConnector
    {
        public bool Success { get; set; }

        ManualSynchronizationAuth_VM context;

        internal TextBlock txtNumber;
        internal Button btnSync;
        internal Button btnCancel;
        private bool _contentLoaded;

        public ManualSynchronizationAuthView()
        {
            InitializeComponent();

            context = new ManualSynchronizationAuth_VM();
            DataContext = context;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }

        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            if (context.IsPasswordValid() == false)
            {
                context.Message = "Contra-senha inválida";
                return;
            }

            Success = true;
            Window.GetWindow(this).Close();
        }

        private void txtPassword_TextChanged(object sender, TextChangedEventArgs e)
        {
            context.Message = "";
        }

        #region "InitializeComponent"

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

            System.Uri resourceLocater = new System.Uri("/Ixveren;component/views/synchronization/manualsynchronizationauthview.xaml", System.UriKind.Relative);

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
                    this.txtNumber = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 2:
                    ((CALVITOR.CP.Controls.UserControls.CALVITORTextBox)(target)).TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txtPassword_TextChanged);
                    return;
                case 3:
                    this.btnSync = ((System.Windows.Controls.Button)(target));
                    this.btnSync.Click += new System.Windows.RoutedEventHandler(this.btnSync_Click);
                    return;

                case 4:
                    this.btnCancel = ((System.Windows.Controls.Button)(target));
                    this.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
                    return;
            }
            this._contentLoaded = true;
        }

        #endregion
    }
}
