/*
 * Holds one product record as a serializable set of private fields, each exposed through a
 * property whose setter stores the value and then calls the inherited NotifyPropertyChanged with
 * that property's name. The numeric measures (volume, dimensions, weights, sales multiple and
 * cubage) are decimals that start at zero. Identifiers, codes and texts are strings that start as
 * null, and Surrogatekey is a 64-bit integer that starts at zero. No setter validates or compares
 * its input, so any value, including null, empty or negative, is stored and announced.
 */
using System;

namespace CALVITOR.CP.Model
{
    /// <summary>
    /// Classe de modelo para a entidade Produtos
    /// </summary>
    [Serializable]
    public class CALVITORProduct : BaseModel
    {
        /// <summary>
        /// The [Serializable] attribute makes field-based serializers such as BinaryFormatter store
        /// these private backing fields by name, so renaming one changes the stored form even when
        /// the public property keeps its name.
        /// </summary>
        private Decimal _Volume;
        /// <summary>
        /// Volume do produto.
        /// </summary>
        public Decimal Volume
        {
            get { return _Volume; }
            set
            {
                // The field is written before the notice, so a listener that reads Volume inside
                // its change handler already sees the new value.
                _Volume = value;
                // The notice is raised on every assignment, even when the same value is set again,
                // because the setter never compares it with the old value.
                NotifyPropertyChanged("Volume");
            }
        }
        private Decimal _Height;
        /// <summary>
        /// Altura do produto.
        /// </summary>
        public Decimal Height
        {
            get { return _Height; }
            set
            {
                _Height = value;
                // The literal must match the property name exactly, because it is not derived from
                // the member; renaming Height without editing this text would announce a name that
                // no longer exists.
                NotifyPropertyChanged("Height");
            }
        }
        private Decimal _Width;
        
        /// <summary>
        /// Largura do produto
        /// </summary>
        public Decimal Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                NotifyPropertyChanged("Width");
            }
        }
        /// <summary>
        /// Each dimension is kept exactly as assigned, and no setter here recomputes Volume or
        /// Cubage from Height, Width and Length; for example, setting Length to 2 leaves Volume at
        /// whatever it held before.
        /// </summary>
        private Decimal _Length;
        
        /// <summary>
        /// Comprimento do produto.
        /// </summary>
        public Decimal Length
        {
            get { return _Length; }
            set
            {
                _Length = value;
                NotifyPropertyChanged("Length");
            }
        }
        /// <summary>
        /// Net and gross weight are independent decimals with no check between them, so Weight_Net
        /// may be set above Weight_Gross and both are kept as given.
        /// </summary>
        private Decimal _Weight_Net;
        
        /// <summary>
        /// Peso líquido do produto.
        /// </summary>
        public Decimal Weight_Net
        {
            get { return _Weight_Net; }
            set
            {
                _Weight_Net = value;
                NotifyPropertyChanged("Weight_Net");
            }
        }
        private Decimal _Weight_Gross;
        
        /// <summary>
        /// Peso bruto do produto.
        /// </summary>
        public Decimal Weight_Gross
        {
            get { return _Weight_Gross; }
            set
            {
                _Weight_Gross = value;
                NotifyPropertyChanged("Weight_Gross");
            }
        }
        /// <summary>
        /// Product_Id reads null until it is assigned, not an empty string, so code that keys
        /// products by it has to allow for null.
        /// </summary>
        private string _Product_Id;
        
        /// <summary>
        /// Identificador do produto.
        /// </summary>
        public string Product_Id
        {
            get { return _Product_Id; }
            set
            {
                // Any string is accepted here, including null, empty or duplicate values, since
                // nothing checks uniqueness.
                _Product_Id = value;
                NotifyPropertyChanged("Product_Id");
            }
        }
        private string _Name;
        
        /// <summary>
        /// Nome do produto.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Sales_Organization_Id and the other *_Id fields are plain strings with no reference to
        /// the matching objects, so the relation to another entity exists only through equal text.
        /// </summary>
        private string _Sales_Organization_Id;
        
        /// <summary>
        /// Identificador da organizações de vendas.
        /// </summary>
        public string Sales_Organization_Id
        {
            get { return _Sales_Organization_Id; }
            set
            {
                _Sales_Organization_Id = value;
                NotifyPropertyChanged("Sales_Organization_Id");
            }
        }
        /// <summary>
        /// Hierarchy is held as free text; this class neither parses it nor links products to one
        /// another.
        /// </summary>
        private string _Hierarchy;
        
        /// <summary>
        /// Determina se produtos são relacionados (pais e filhos).
        /// </summary>
        public string Hierarchy
        {
            get { return _Hierarchy; }
            set
            {
                _Hierarchy = value;
                NotifyPropertyChanged("Hierarchy");
            }
        }
        private string _Business_Sector_Id;
        
        /// <summary>
        /// Identificador do setor de atividades.
        /// </summary>
        public string Business_Sector_Id
        {
            get { return _Business_Sector_Id; }
            set
            {
                _Business_Sector_Id = value;
                NotifyPropertyChanged("Business_Sector_Id");
            }
        }
        /// <summary>
        /// The value is stored whether or not the product is a sales product, because nothing here
        /// checks that condition.
        /// </summary>
        private string _Category_Group;
        
        /// <summary>
        /// Grupo ao qual o produto pertence, caso ele seja um produto de venda.
        /// </summary>
        public string Category_Group
        {
            get { return _Category_Group; }
            set
            {
                _Category_Group = value;
                NotifyPropertyChanged("Category_Group");
            }
        }
        private string _Product_Family_Id;
        
        /// <summary>
        /// Identificador da família de produtos (agrupa categorias de produtos).
        /// </summary>
        public string Product_Family_Id
        {
            get { return _Product_Family_Id; }
            set
            {
                _Product_Family_Id = value;
                NotifyPropertyChanged("Product_Family_Id");
            }
        }
        /// <summary>
        /// Any text is accepted; the units named in the summary are not enforced.
        /// </summary>
        private string _Unit_Measurement;
        
        /// <summary>
        /// Unidade de medida do produto (UN, CX...).
        /// </summary>
        public string Unit_Measurement
        {
            get { return _Unit_Measurement; }
            set
            {
                _Unit_Measurement = value;
                NotifyPropertyChanged("Unit_Measurement");
            }
        }
        private string _Distribution_Channel_Id;
        
        /// <summary>
        /// Identificador do canal de distribuição.
        /// </summary>
        public string Distribution_Channel_Id
        {
            get { return _Distribution_Channel_Id; }
            set
            {
                _Distribution_Channel_Id = value;
                NotifyPropertyChanged("Distribution_Channel_Id");
            }
        }
        private string _Center_Supplier_Id;
        
        /// <summary>
        /// Identificador do centro de suprimentos.
        /// </summary>
        public string Center_Supplier_Id
        {
            get { return _Center_Supplier_Id; }
            set
            {
                _Center_Supplier_Id = value;
                NotifyPropertyChanged("Center_Supplier_Id");
            }
        }
        /// <summary>
        /// Origin is an unrestricted string, not limited to two values.
        /// </summary>
        private string _Origin;
        
        /// <summary>
        /// Origem do produto - nacional ou internacional.
        /// </summary>
        public string Origin
        {
            get { return _Origin; }
            set
            {
                _Origin = value;
                NotifyPropertyChanged("Origin");
            }
        }
        private string _Classification_Id;
        
        /// <summary>
        /// Identificador da classificação do produto.
        /// </summary>
        public string Classification_Id
        {
            get { return _Classification_Id; }
            set
            {
                _Classification_Id = value;
                NotifyPropertyChanged("Classification_Id");
            }
        }
        private string _Price_List_Id;
        
        /// <summary>
        /// Identificador da tabela de preço.
        /// </summary>
        public string Price_List_Id
        {
            get { return _Price_List_Id; }
            set
            {
                _Price_List_Id = value;
                NotifyPropertyChanged("Price_List_Id");
            }
        }
        private string _Sales_Office_Id;
        
        /// <summary>
        /// Identificador do escritório de vendas.
        /// </summary>
        public string Sales_Office_Id
        {
            get { return _Sales_Office_Id; }
            set
            {
                _Sales_Office_Id = value;
                NotifyPropertyChanged("Sales_Office_Id");
            }
        }
        /// <summary>
        /// This is one more free-text string and follows the same store-then-notify pattern under
        /// its own name.
        /// </summary>
        private string _Text_Complementar;
        
        public string Text_Complementar
        {
            get { return _Text_Complementar; }
            set
            {
                _Text_Complementar = value;
                NotifyPropertyChanged("Text_Complementar");
            }
        }
        private string _Tax_Classification;
        
        /// <summary>
        /// Classificação tributária do produto.
        /// </summary>
        public string Tax_Classification
        {
            get { return _Tax_Classification; }
            set
            {
                _Tax_Classification = value;
                NotifyPropertyChanged("Tax_Classification");
            }
        }
        /// <summary>
        /// Bar codes are kept as strings, so leading zeros survive; no length or check digit is
        /// validated.
        /// </summary>
        private string _Bar_Code_Dun14;

        /// <summary>
        /// DUN14 do produto, código de barras para caixa do produto em embalagem.
        /// </summary>
        public string Bar_Code_Dun14
        {
            get { return _Bar_Code_Dun14; }
            set
            {
                _Bar_Code_Dun14 = value;
                NotifyPropertyChanged("Bar_Code_Dun14");
            }
        }
        private string _Bar_Code_Ean;
        
        /// <summary>
        /// Código de barras EAN do produto.
        /// </summary>
        public string Bar_Code_Ean
        {
            get { return _Bar_Code_Ean; }
            set
            {
                _Bar_Code_Ean = value;
                NotifyPropertyChanged("Bar_Code_Ean");
            }
        }
        /// <summary>
        /// Multiple reads 0 when it was never set, and zero or negative values are stored without
        /// complaint.
        /// </summary>
        private Decimal _Multiple;
        
        /// <summary>
        /// Múltiplo da venda do produto.
        /// </summary>
        public Decimal Multiple
        {
            get { return _Multiple; }
            set
            {
                _Multiple = value;
                NotifyPropertyChanged("Multiple");
            }
        }
        /// <summary>
        /// Cubage is stored on its own, so changing Length, Width or Height does not update it.
        /// </summary>
        private Decimal _Cubage;
        
        /// <summary>
        /// Cubagem do produto.
        /// </summary>
        public Decimal Cubage
        {
            get { return _Cubage; }
            set
            {
                _Cubage = value;
                NotifyPropertyChanged("Cubage");
            }
        }

        /// <summary>
        /// Document_Id, and Document_Version below, are unformatted strings with no check that they
        /// belong together.
        /// </summary>
        private string _Document_Id;
        public string Document_Id
        {
            get { return _Document_Id; }
            set
            {
                _Document_Id = value;
                NotifyPropertyChanged("Document_Id");
            }
        }

        /// <summary>
        /// Control_Code_Tax is independent of Tax_Classification, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _Control_Code_Tax;
        public string Control_Code_Tax
        {
            get { return _Control_Code_Tax; }
            set
            {
                _Control_Code_Tax = value;
                NotifyPropertyChanged("Control_Code_Tax");
            }
        }

        /// <summary>
        /// Classification_Desc is not tied to Classification_Id, and updating the identifier does
        /// not refresh this description.
        /// </summary>
        private string _Classification_Desc;
        public string Classification_Desc
        {
            get { return _Classification_Desc; }
            set
            {
                _Classification_Desc = value;
                NotifyPropertyChanged("Classification_Desc");
            }
        }

        private string _Document_Version;
        public string Document_Version
        {
            get { return _Document_Version; }
            set
            {
                _Document_Version = value;
                NotifyPropertyChanged("Document_Version");
            }
        }
        /// <summary>
        /// Surrogatekey defaults to 0, so by this field alone an object that was never given a key
        /// cannot be told apart from one whose key is 0.
        /// </summary>
        private Int64 _Surrogatekey;
        
        public Int64 Surrogatekey
        {
            get { return _Surrogatekey; }
            set
            {
                // As with the other properties, the key is replaced and announced on every set,
                // with no guard against changing it after it was first assigned.
                _Surrogatekey = value;
                NotifyPropertyChanged("Surrogatekey");
            }
        }
    }
}
