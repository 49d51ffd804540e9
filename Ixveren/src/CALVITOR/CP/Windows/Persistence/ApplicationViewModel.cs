namespace CALVITOR.CP.Windows.Persistence
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Ioc;
    using CommonServiceLocator;
    using CALVITOR.CP.Model;
    using CALVITOR.Model;

    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// </summary>
    public class ApplicationViewModel : ViewModelBase
    {
        #region Private Fields

        private CALVITORApplication _applicationViewModel;

        #endregion Private Fields

        #region Public Properties

        public CALVITORApplication Application
        {
            get
            {
                return this._applicationViewModel;
            }

            set
            {
                // Set raises PropertyChanged only when the value actually changes.
                this.Set(() => this.Application, ref this._applicationViewModel, value);
            }
        }
        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the ApplicationViewModel class.
        /// </summary>
        public ApplicationViewModel()
        {
        }

        #endregion Public Constructors
    }

    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        #region Public Properties

        public ApplicationViewModel ApplicationViewModel
        {
            get
            {
                // Resolves through SimpleIoc, which by default gives back the same registered
                // instance each time.
                return ServiceLocator.Current.GetInstance<ApplicationViewModel>();
            }
        }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Registers the view models with the service locator.
        /// </summary>
        static ViewModelLocator()
        {
            // Done in the static constructor so registration happens before any binding reads a
            // property.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            SimpleIoc.Default.Register<ApplicationViewModel>();
        }

        #endregion Public Constructors
    }
}
