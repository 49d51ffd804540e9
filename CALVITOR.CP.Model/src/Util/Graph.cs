namespace CALVITOR.CP.Model.Util
{
    /// <summary>
    /// Classe de modelo para Exibição dos itens em um TreeView
    /// </summary>
    public class Graph : BaseModel
    {
        /// <summary>
        /// Only replacing Root raises a notice. Changes made inside the node tree do not pass
        /// through this property.
        /// </summary>
        private Node _Root;
        public Node Root
        {
            get { return _Root; }
            set
            {
                _Root = value;
                NotifyPropertyChanged("Root");
            }
        }

    }
}
