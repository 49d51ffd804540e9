using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;

namespace CALVITOR.Model
{

    /// <summary>
    /// Modelo com as configurações do APP.
    /// </summary>
    public class CALVITORApplication : INotifyPropertyChanged
    {

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public CALVITORApplication(ResourceDictionary resource)
        {
            // Goes through the property setter, so the change is announced, though no handler can
            // be attached yet inside the constructor.
            this.Resource = resource;
        }

        /// <summary>
        /// Atributo - Resource dictionary.
        /// </summary>
        private ResourceDictionary resource;

        /// <summary>
        /// Atributo - Resource dictionary.
        /// </summary>
        public ResourceDictionary Resource
        {
            get
            {
                return this.resource;
            }
            set
            {
                this.resource = value;
                this.NotifyPropertyChanged("Resource");

            }
        }

        /// <summary>
        /// Método - Lista as strings de resource dictionary.
        /// </summary>
        public String FindResource(String resourceString)
        {
            // The dictionary is read in its own method, so where WPF is missing the failure to load
            // it also gives an empty string, as a null Resource does.
            try
            {
                return FindResourceInDictionary(resourceString);
            }
            catch
            {
                return "";
            }
        }

        private String FindResourceInDictionary(String resourceString)
        {
            // Any failure, including a null Resource, yields an empty string instead of an
            // exception, so callers cannot tell a missing key from an error.
            try
            {
                if (!this.Resource.Contains(resourceString))
                {
                    // A missing key returns an empty string rather than null, so the result can be
                    // concatenated or shown directly.
                    return "";
                }
                else
                {

                    // A null value stored under an existing key throws here and is caught below,
                    // giving an empty string.
                    return this.Resource[resourceString].ToString();

                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Atributo - Determina se pode fazer cálculo de impactos sem alterar dados do usuário.
        /// </summary>
        private Boolean calculateImpacts;

        /// <summary>
        /// Propriedade - Determina se pode fazer cálculo de impactos sem alterar dados do usuário.
        /// </summary>
        public Boolean CalculateImpacts
        {
            get
            {
                return this.calculateImpacts;
            }
            set
            {
                this.calculateImpacts = value;
                this.NotifyPropertyChanged("CalculateImpacts");
            }
        }

        /// <summary>
        /// Atributo - Cliente selecionado.
        /// </summary>
        private Customer selectedCustomer;

        /// <summary>
        /// Propriedade - Cliente selecionado.
        /// </summary>
        public Customer SelectedCustomer
        {
            get
            {
                return this.selectedCustomer;
            }
            set
            {
                this.selectedCustomer = value;
                this.NotifyPropertyChanged("SelectedCustomer");
            }
        }

        /// <summary>
        /// Atributo - Lista de produtos do cliente.
        /// </summary>
        private List<Product> products;

        /// <summary>
        /// Propriedade - Lsta de produtos do cliente.
        /// </summary>
        public List<Product> ProductsByCustomer
        {
            get
            {
                return this.products;
            }
            set
            {
                this.products = value;
                this.NotifyPropertyChanged("ProductsByCustomer");
            }
        }

        /// <summary>
        /// Atributo - Objeto com as configurações do aplicativo.
        /// </summary>
        private Settings settings;

        /// <summary>
        /// Propriedade - Objeto com as configurações do aplicativo.
        /// </summary>
        public Settings Settings
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
                this.NotifyPropertyChanged("Settings");
            }
        }

        /// <summary>
        /// Atributo - Controller da página atual.
        /// </summary>
        private String homeController;

        /// <summary>
        /// Propriedade - Controller da página atual.
        /// </summary>
        public String HomeController
        {
            get
            {
                return this.homeController;
            }
            set
            {
                this.homeController = value;
                this.NotifyPropertyChanged("HomeController");
            }
        }

        /// <summary>
        /// Atributo - Organização de Vendas Selecionada na página inicial.
        /// </summary>
        private String selectedSalesOrganization;

        /// <summary>
        /// Propriedade - Organização de Vendas Selecionada na página inicial.
        /// </summary>
        public String SelectedSalesOrganization
        {
            get
            {
                return this.selectedSalesOrganization;
            }
            set
            {
                this.selectedSalesOrganization = value;
                this.NotifyPropertyChanged("SelectedSalesOrganization");
            }
        }

        /// <summary>
        /// Propriedade - Canal de Venda, necessário para sincronizar todos os objetos.
        /// </summary>
        public String DistributionChannel
        {
            set
            {
            }

            get
            {
                // Always "10"; values assigned to this property are discarded by the empty setter.
                return "10";
            }
        }

        /// <summary>
        /// Atributo - Data da última busca de clientes completa na base de dados.
        /// </summary>
        private DateTime _LastAllCustomerFind;
        /// <summary>
        /// Atributo-Data da última busca de clientes completa na base de dados.
        /// </summary>
        public DateTime LastAllCustomerFind
        {
            get { return this._LastAllCustomerFind; }
            set
            {
                this._LastAllCustomerFind = value;
                this.NotifyPropertyChanged("LastAllCustomerFind");
            }
        }
        /// <summary>
        /// Lista com todos os clientes da base.
        /// </summary>
        private List<Customer> _AllCustomers;
        /// <summary>
        /// Lista com todos os clientes da base.
        /// </summary>
        public List<Customer> AllCustomers
        {
            get { return _AllCustomers; }
            set
            {

                // The timestamp is set only when the list goes from an existing empty list to a
                // non-empty one; the first assignment from null never sets it. A null value throws
                // on value.Count only when the current list is empty.
                if (_AllCustomers != null
                     && _AllCustomers.Count == 0
                     && value.Count > 0)
                {
                    // Raises its own change notification before the list itself is replaced below.
                    this.LastAllCustomerFind = DateTime.Now;
                }


                this._AllCustomers = value;
                this.NotifyPropertyChanged("AllCustomers");
            }
        }

        /// <summary>
        /// Atributo - Data da última busca de ParceirosT completa na base de dados.
        /// </summary>
        private DateTime _LastAllPartnersFind;
        /// <summary>
        /// Atributo-Data da última busca de ParceirosT completa na base de dados.
        /// </summary>
        public DateTime LastAllPartnersFind
        {
            get { return this._LastAllPartnersFind; }
            set
            {
                this._LastAllPartnersFind = value;
                this.NotifyPropertyChanged("LastAllPartnersFind");
            }
        }



        /// <summary>
        /// Lista com todos os ParceirosT da base.
        /// </summary>
        private List<Partner> _AllPartners;
        /// <summary>
        /// Lista com todos os ParceirosT da base.
        /// </summary>
        public List<Partner> AllPartners
        {
            get { return _AllPartners; }
            set
            {

                // Same rule as AllCustomers: only an existing empty list replaced by a non-empty
                // one updates the timestamp, and a null value then throws.
                if (_AllPartners != null
                     && _AllPartners.Count == 0
                     && value.Count > 0)
                {
                    this.LastAllPartnersFind = DateTime.Now;
                }

                this._AllPartners = value;
                this.NotifyPropertyChanged("AllPartners");
            }
        }

        /// <summary>
        /// Atributo - Representative Code
        /// </summary>
        private String _RepresentativePartnerId;
        /// <summary>
        /// Atributo - Representative Code
        /// </summary>
        public String RepresentativePartnerId
        {
            get { return _RepresentativePartnerId; }
            set
            {
                this._RepresentativePartnerId = value;
                this.NotifyPropertyChanged("RepresentativePartnerId");
            }
        }

        /// <summary>
        /// Usando apenas para debug. Colete as mensagens que quer visualizar.
        /// </summary>
        private List<String> _DebugMessage;
        /// <summary>
        /// Usando apenas para debug. Colete as mensagens que quer visualizar.
        /// </summary>
        public List<String> DebugMessage
        {
            get { return this._DebugMessage; }
            set
            {
                // Tax.CalculateReduction appends to this list without a null check, so it must be
                // set before taxes are calculated.
                this._DebugMessage = value;
                this.NotifyPropertyChanged("DebugMessage");
            }
        }

        #region Implementation of INotifyPropertyChanged
        /// <summary>
        /// Evento - De Notificação.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método - Notificação de alteração de propriedade do objeto.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers the event is null, so the check avoids a NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion//INotifyPropertyChanged

    }
}
