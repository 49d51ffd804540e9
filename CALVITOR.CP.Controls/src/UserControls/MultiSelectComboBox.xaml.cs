/*
 * Presents the keys of a string-keyed dictionary as tickable nodes, with an extra "all" node
 * titled TextAllOption placed first whenever the dictionary has entries. Setting ItemsSource
 * rebuilds the nodes, and setting SelectedItems ticks the nodes whose titles match its keys. A
 * CheckBox click updates the ticks, writes the ticked keys and their ItemsSource values back into
 * SelectedItems, then refreshes Text. The shared node list is the state all these methods work on,
 * and SetText joins the ticked titles with TextSeparator, or shows TextAllOption or DefaultText
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for MultiSelectComboBox.xaml
    /// </summary>
    public partial class MultiSelectComboBox : UserControl
    {
        /// <summary>
        /// Created once in the constructor and bound to MultiSelectCombo. DisplayInControl empties
        /// and refills this same collection rather than replacing it.
        /// </summary>
        ObservableCollection<ComboBoxNode> _nodeList;

        /// <summary>
        /// Keys become node titles and, when ticked, are copied with their values into
        /// SelectedItems. A key equal to TextAllOption is treated like the "all" node by every
        /// check.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
           DependencyProperty.Register("ItemsSource", typeof(Dictionary<string, object>), typeof(MultiSelectComboBox),
           new FrameworkPropertyMetadata((Dictionary<string, object>)null,
               new PropertyChangedCallback(OnItemsSourceChanged)));
       

        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register("SelectedItems", typeof(Dictionary<string, object>), typeof(MultiSelectComboBox),
            new FrameworkPropertyMetadata((Dictionary<string, object>)null,
                new PropertyChangedCallback(OnSelectedItemsChanged)));
       

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(MultiSelectComboBox),
            new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty DefaultTextProperty =
            DependencyProperty.Register("DefaultText", typeof(string), typeof(MultiSelectComboBox),
            new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Serves both as the title of the "all" node and as the value that titles and check box
        /// content are compared against to recognise that node.
        /// </summary>
        public static readonly DependencyProperty TextAllOptionProperty =
            DependencyProperty.Register("TextAllOption", typeof(string), typeof(MultiSelectComboBox),
            new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TextSeparatorProperty =
            DependencyProperty.Register("TextSeparator", typeof(string), typeof(MultiSelectComboBox),
            new UIPropertyMetadata(string.Empty));

        public MultiSelectComboBox()
        {
            InitializeComponent();
            this._nodeList = new ObservableCollection<ComboBoxNode>(); 
        }

        public Dictionary<string, object> ItemsSource
        {
            get { return (Dictionary<string, object>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Dictionary<string, object> SelectedItems
        {
            get { return (Dictionary<string, object>)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string DefaultText
        {
            get { return (string)GetValue(DefaultTextProperty); }
            set { SetValue(DefaultTextProperty, value); }
        }

        public string TextAllOption
        {
            get { return (string)GetValue(TextAllOptionProperty); }
            set { SetValue(TextAllOptionProperty, value); }
        }

        public string TextSeparator
        {
            get { return (string)GetValue(TextSeparatorProperty); }
            set { SetValue(TextSeparatorProperty, value); }
        }

        /// <summary>
        /// A null value leaves the node list empty.
        /// </summary>
        private static void OnItemsSourceChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MultiSelectComboBox control = (MultiSelectComboBox)d;
            control.DisplayInControl();
        }

        /// <summary>
        /// SelectNodes ticks nothing unless both ItemsSource and SelectedItems are set, because it
        /// enumerates one and compares the counts of both.
        /// </summary>
        private static void OnSelectedItemsChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MultiSelectComboBox control = (MultiSelectComboBox)d;

            // Replacing a dictionary clears the earlier ticks first, so keys left out of the new
            // one are no longer shown as selected. The first dictionary, which SetSelectedItems
            // may create while a click is handled, keeps the clicked ticks.
            if (e.OldValue != null)
            {
                foreach (ComboBoxNode n in control._nodeList)
                {
                    n.IsSelected = false;
                }
            }
            control.SelectNodes();
            control.SetText();
        }

        void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox clickedBox = (CheckBox)sender;
            // Check box content is compared by its string form, so the "all" box is recognised
            // only when its content text equals TextAllOption.
            if (clickedBox.Content.ToString() == this.TextAllOption)
            {
                if (clickedBox.IsChecked == true)
                {
                    foreach (ComboBoxNode n in this._nodeList)
                    {
                        n.IsSelected = true;
                    }
                }
                else
                {
                    foreach (ComboBoxNode n in this._nodeList)
                    {
                        n.IsSelected = false;
                    }
                }
            }
            else
            {
                // Counts ticked option nodes after the click has already changed them. The list
                // holds one more node than there are options, so Count - 1 means every option is
                // ticked. Example: 3 options give 4 nodes, and ticking the third option makes the
                // count 3, which ticks the "all" node.
                int _numberOfSelectedNodes = 0;
                foreach (ComboBoxNode n in this._nodeList)
                {
                    if (n.IsSelected && n.Title != this.TextAllOption)
                    {
                        _numberOfSelectedNodes++;
                    }
                }
                if (_numberOfSelectedNodes == (this._nodeList.Count - 1))
                {
                    this._nodeList.Where(i => i.Title == this.TextAllOption).FirstOrDefault().IsSelected = true;
                }
                else
                {
                    this._nodeList.Where(i => i.Title == this.TextAllOption).FirstOrDefault().IsSelected = false;
                }
            }

            // SelectedItems is rebuilt before SetText, which rebuilds Text only when SelectedItems
            // is not null.
            SetSelectedItems();

            SetText();
        }

        /// <summary>
        /// Only ticks nodes; OnSelectedItemsChanged clears the earlier ticks first when SelectedItems
        /// replaces another dictionary. Keys with no matching node are skipped.
        /// </summary>
        private void SelectNodes()
        {
            if (SelectedItems == null || ItemsSource == null)
            {
                return;
            }
            foreach (KeyValuePair<string, object> keyValue in SelectedItems)
            {
                ComboBoxNode _node = _nodeList.Where(i => i.Title == keyValue.Key).FirstOrDefault();
                if (_node != null)
                {
                    _node.IsSelected = true;
                }
            }
            // Equal counts means every option is selected, so the "all" node at index 0 is ticked
            // as well; with both counts zero there is no node, so nothing is ticked.
            if (this.ItemsSource.Count == this.SelectedItems.Count && _nodeList.Count > 0)
            {
                _nodeList.ElementAt(0).IsSelected = true;
            }
        }

        /// <summary>
        /// Assigning a new dictionary when none exists runs OnSelectedItemsChanged once. The Clear
        /// and Add calls after that change the same dictionary in place, so that callback does not
        /// run for them.
        /// </summary>
        private void SetSelectedItems()
        {
            if (SelectedItems == null)
            {
                SelectedItems = new Dictionary<string, object>();
            }

            SelectedItems.Clear();
            foreach (ComboBoxNode n in this._nodeList)
            {
                // Values are looked up in ItemsSource by the node title, which is the key the node
                // was built from. The "all" node is never written.
                if (n.IsSelected && n.Title != TextAllOption && ItemsSource.Count > 0)
                {
                    SelectedItems.Add(n.Title, ItemsSource[n.Title]);
                }
            }
        }

        /// <summary>
        /// Nodes start unticked and SelectNodes is not called here, so a SelectedItems that is
        /// already set does not tick the new nodes until SelectedItems itself changes.
        /// </summary>
        private void DisplayInControl()
        {
            this._nodeList.Clear();
            // The "all" node is added first so it sits at index 0, where SelectNodes looks for it.
            // An empty dictionary gets no "all" node.
            if (this.ItemsSource != null && this.ItemsSource.Count > 0)
            {
                this._nodeList.Add(new ComboBoxNode(this.TextAllOption));
            }
            foreach (KeyValuePair<string, object> _keyValue in this.ItemsSource ?? new Dictionary<string, object>())
            {
                ComboBoxNode _node = new ComboBoxNode(_keyValue.Key);
                this._nodeList.Add(_node);
            }
            MultiSelectCombo.ItemsSource = this._nodeList;
        }

        private void SetText()
        {
            if (SelectedItems != null)
            {
                StringBuilder _displayText = new StringBuilder();
                // A ticked "all" node discards any titles gathered so far and ends the loop, so
                // the text is just TextAllOption. Since that node is first, it is normally met
                // before any option.
                foreach (ComboBoxNode n in this._nodeList)
                {
                    if (n.IsSelected && n.Title == this.TextAllOption)
                    {
                        _displayText = new StringBuilder();
                        _displayText.Append(this.TextAllOption);
                        break;
                    }
                    if (n.IsSelected && n.Title != this.TextAllOption)
                    {
                        _displayText.Append(n.Title);
                        _displayText.Append(this.TextSeparator);
                    }
                }

                // Trailing commas go first, then one trailing separator. Example with separator ",
                // " and ticked A and B: "A, B, " keeps its final space through TrimEnd and loses
                // ", " in the next step, giving "A, B". With separator ",", TrimEnd alone gives
                // "A,B".
                string str = _displayText.ToString().TrimEnd(new Char[] { ','});

                // An empty separator makes EndsWith true and the Remove a no-op.
                if (str.EndsWith(this.TextSeparator, StringComparison.Ordinal))
                {
                    str = str.Remove(str.Length - this.TextSeparator.Length);
                }

                this.Text = str;

                this.ToolTip = str;
            }
            // Runs whether or not SelectedItems is set, so an empty Text, for instance when
            // nothing is ticked, shows DefaultText.
            if (string.IsNullOrEmpty(this.Text))
            {
                this.Text = this.DefaultText;
            }
        }
    }
}
