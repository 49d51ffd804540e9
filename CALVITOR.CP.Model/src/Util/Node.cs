/*
 * Represents one node of a display tree. A node holds identifiers, a Level, an untyped Parent, a
 * list of child nodes and an arbitrary NodeData payload. Only Level, Parent, Childs, NodeData and
 * NodeDataName send change notices.
 */
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;

namespace CALVITOR.CP.Model.Util
{
    /// <summary>
    /// Classe de modelo para impressão do nóse na methodologia Graph
    /// </summary>
    public class Node : BaseModel
    {
        public Boolean Is_Visible { get; set; }
        public String Node_Id { get; set; }
        public String Node_Name { get; set; }
        public String Node_Sector { get; set; }
        private Int32 _Level;
        /// <summary>
        /// Level is stored as given and is not computed from the depth of the Parent chain.
        /// </summary>
        public Int32 Level
        {
            get { return _Level; }
            set
            {
                _Level = value;
                NotifyPropertyChanged("Level");
            }
        }
        private object _Parent;
        /// <summary>
        /// Parent is typed object, so it can hold a Node or any other value, and adding a node to
        /// another node's Childs does not set this field.
        /// </summary>
        public object Parent
        {
            get { return _Parent; }
            set
            {
                _Parent = value;
                NotifyPropertyChanged("Parent");
            }
        }
        private List<Node> _Childs;
        public List<Node> Childs
        {
            get { return _Childs; }
            set
            {
                _Childs = value;
                NotifyPropertyChanged("Childs");
            }
        }

        /// <summary>
        /// Every new node starts with a non-null, empty child list, a null parent, an empty Aux_1
        /// and Is_Visible set to true, so callers can add children right away.
        /// </summary>
        public Node()
        {
            Parent = null;
            Childs = new List<Node>();
            Aux_1 = "";
            Is_Visible = true;
        }
        private Object _NodeData;
        public Object NodeData
        {
            get { return _NodeData; }
            set
            {
                _NodeData = value;
                NotifyPropertyChanged("NodeData");
            }
        }
        private Object _NodeDataName;
        public Object NodeDataName
        {
            get { return _NodeDataName; }
            set
            {
                _NodeDataName = value;
                NotifyPropertyChanged("NodeDataName");
            }
        }

        public String Aux_1 { get; set; }
    }
}
