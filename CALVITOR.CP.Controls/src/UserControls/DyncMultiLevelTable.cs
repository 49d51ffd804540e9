using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows;
using CALVITOR.CP.Controls.Helpers;
using System.Windows.Documents;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Classe pour editer les tables a plusieurs niveaux
    /// </summary>
    public class DyncMultiLevelTable
    {
        #region Properties

        // parametres fonction Configure()
        public float FontSize { get; set; }

        public Style TextBlockRowStyle { get; set; }

        /// <summary>
        /// style des grid clickabbles 
        /// </summary>
        public Style GridClickStyle { get; set; }
        /// <summary>
        /// Scoller gauche
        /// </summary>
        public ScrollViewer Scroll1 { get; set; }
        /// <summary>
        /// Scroller droite 
        /// </summary>
        public ScrollViewer Scroll2 { get; set; }

        /// <summary>
        /// Définition des colonnes du grid
        /// </summary>
        public List<ColumnDefinition> ColumsDefinitions { get; set; }

        /// <summary>
        /// Alignement des cases du grid
        /// </summary>
        public List<string> ColumsTextAlignment { get; set; }
        #endregion

        /// <summary>
        /// Each new instance asks the runtime to compact the large object heap once and forces a
        /// full collection right away, so building one of these tables costs a blocking collection.
        /// </summary>
        public DyncMultiLevelTable()
        {
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
            GC.Collect();
        }
        /// <summary>
        /// Configurer les parametres
        /// </summary>
        public void Configure()
        {
            // A zero font size means the caller never set one; 14 is used instead so the text
            // stays visible.
            if (FontSize == 0) FontSize = 14;
            // Only the right scroller is listened to; the left one follows it, and scrolling the
            // left one alone does not move the right one. Calling Configure twice attaches the
            // handler twice.
            Scroll2.ScrollChanged += Scroll_ScrollChanged;
        }
        #region scrollers
        /// <summary>
        /// Evenement : Lorsque le scroller droite change, on change le scroll gauche
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scroll_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Both scrollers are set to the offsets of the right one. Setting the right scroller
            // to its own offset changes nothing, so no further ScrollChanged loop follows.
            Scroll1.ScrollToVerticalOffset(e.VerticalOffset);
            Scroll1.ScrollToHorizontalOffset(e.HorizontalOffset);
            Scroll2.ScrollToVerticalOffset(e.VerticalOffset);
            Scroll2.ScrollToHorizontalOffset(e.HorizontalOffset);
        }
        #endregion

        /// <summary>
        /// Efface l'ancien affichage et l'affiche un nouveau
        /// </summary>
        /// <param name="control">control main contenant le tableau</param>
        /// <param name="list">données du tableau</param>
        public void RebuildTable(Grid control, List<DyncMultiLevelRow> list)
        {
            // on efface l'ancien
            ReflectionHelper.FindVisualChildrenFirstLevel<ContentControl>(control).Content = null;

            // on affiche le nouveau
            if (list == null) return;

            // A null list only clears the display, while an empty list still gets an empty main
            // grid built.
            BuildTable(control, list);
        }

        // Construit le tableau complet dans le contrôle spécifié
        public void BuildTable(Grid control, List<DyncMultiLevelRow> list)
        {
            // The catch only rethrows with "throw ex", which resets the stack trace to this
            // method.
            try
            {
                // recherche du ContentControl qui recevra le tableau
                ContentControl controlContentResult = ReflectionHelper.FindVisualChildrenFirstLevel<ContentControl>(control);

                // Each data row takes the next main grid row, so the counter always equals the
                // number of rows added so far.
                int rowCounter = 0;

                Grid mainGrid = new Grid();
                mainGrid.Name = "mainGrid";

                // iteration dans chaque row de mes data
                foreach (var row in list)
                {
                    mainGrid.RowDefinitions.Add(new RowDefinition());

                    // Each row is a two-row grid: row 0 holds the clickable cells and the bottom
                    // border, and row 1 holds a ContentControl that later receives the nested
                    // table.
                    Grid grid = new Grid();
                    grid.Name = "grid";
                    grid.RowDefinitions.Add(new RowDefinition());
                    grid.RowDefinitions.Add(new RowDefinition());

                    Grid gridClick = new Grid();
                    gridClick.Name = "gridClick";
                    gridClick.RowDefinitions.Add(new RowDefinition());

                    gridClick.MouseUp += Grid_MouseUp;
                    gridClick.Background = Brushes.Transparent;
                    gridClick.IsHitTestVisible = true;

                    // The click handler reads the data row back from the DataContext to find its
                    // InnerData, so it must be set here.
                    gridClick.DataContext = row;

                    //initialiser, fixer les colonnes 
                    foreach (var d in ColumsDefinitions)
                    {
                        // Copies are made because a ColumnDefinition can belong to only one grid,
                        // and the same definitions are reused for every row.
                        gridClick.ColumnDefinitions.Add(new ColumnDefinition()
                        {
                            Width = d.Width,
                            MinWidth = d.MinWidth,
                            MaxWidth = d.MaxWidth
                        });
                    }


                    // creation de la marge gauche pour les niveaux 
                    int leftMargin = row.Level == 0 ? 0 : (row.Level * 15);


                    // boucle pour chaque colonnes
                    for (int colonne = 0; colonne < gridClick.ColumnDefinitions.Count; colonne++)
                    {

                        // ColumsTextAlignment is indexed by column number, so it needs at least as
                        // many entries as ColumsDefinitions, or an index exception escapes.
                        HorizontalAlignment horizontalAlignment = UtilHelper.ToHorizontalAlignment(this.ColumsTextAlignment[colonne]);
                        TextAlignment textAlignment = UtilHelper.ToTextAlignment(this.ColumsTextAlignment[colonne]);

                        // creation de la grille intermediaire 
                        // pour decaler le texte sur la premiere colonne avec une margin
                        Grid interGrid = new Grid();
                        interGrid.Name = "innerGrid";

                        // Column 0 sizes to the arrow text and its left margin, and column 1 takes
                        // the rest for the cell text.
                        interGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) });
                        interGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });


                        //pour eviter des null par mouvement de monde on teste le nombre de colonnes en cours d'iteration 
                        if (row.Columns.Count > colonne && row.Columns.Count != 0)
                        {
                            // valeur de la case ou colonne
                            var cellValue = row.Columns[colonne];

                            // Only the first column gets the arrow marker, indented by 15 per
                            // level; for example, level 2 gives a 30-pixel margin.
                            if (colonne == 0)
                            {
                                // Rows without nested data get three spaces, so their text lines
                                // up with rows that show an arrow.
                                var toogleButton = (' '.ToString() + ' '.ToString() + ' ');
                                // An arrow already in the cell text is kept as ▶, and anything
                                // else becomes ▼. The text shown therefore comes from the cell
                                // string, not from whether the level is open.
                                if (row.InnerData.Count > 0) toogleButton = cellValue.Contains('▶'.ToString()) ? '▶'.ToString() : '▼'.ToString();

                                // on ajoute le texte vital dans sa propre colonne
                                TextBlock txtForFlicheb1 = new TextBlock()
                                {
                                    Style = TextBlockRowStyle,
                                    TextAlignment = textAlignment,
                                    FontSize = FontSize,
                                    Text = toogleButton,
                                    Name = "txtBtn",
                                    Margin = new Thickness(leftMargin, 0, -5, 0),
                                };
                                // The arrow goes in the inner grid's Auto column, and the negative
                                // right margin pulls the cell text 5 pixels closer to it.
                                txtForFlicheb1.SetValue(Grid.ColumnProperty, 0);
                                txtForFlicheb1.SetValue(Grid.RowProperty, 0);
                                interGrid.Children.Add(txtForFlicheb1);

                            }
                            // on enleve les fleches du texte de la case
                            cellValue = cellValue.Replace('▶'.ToString(), "").Replace('▼'.ToString(), "").TrimStart();

                            StackPanel stackpanGrid1 = new StackPanel()
                            {
                                HorizontalAlignment = horizontalAlignment,
                                VerticalAlignment = VerticalAlignment.Center,
                            };

                            stackpanGrid1.Children.Add(new TextBlock()
                            {
                                Text = cellValue,
                                TextWrapping = TextWrapping.Wrap,
                                Style = TextBlockRowStyle,
                                TextAlignment = textAlignment,
                                FontSize = FontSize
                            });

                            // The text sits in the Star column of the inner grid, and the inner
                            // grid itself sits in the data column.
                            stackpanGrid1.SetValue(Grid.ColumnProperty, 1);
                            stackpanGrid1.SetValue(Grid.RowProperty, 0);

                            interGrid.Children.Add(stackpanGrid1);

                            interGrid.SetValue(Grid.ColumnProperty, colonne);
                            interGrid.SetValue(Grid.RowProperty, 0);

                            gridClick.Children.Add(interGrid);
                        }

                    }

                    gridClick.SetValue(Grid.RowProperty, 0);
                    // Columns exist only as defined in ColumsDefinitions; a row with fewer values
                    // leaves its remaining columns empty.
                    if (row.Columns.Count > 0) gridClick.SetValue(Grid.ColumnSpanProperty, row.Columns.Count);


                    Border border = new Border()
                    {
                        BorderThickness = new Thickness(0, 0, 0, 0.5),
                        BorderBrush = Brushes.LightGray,
                    };

                    border.SetValue(Grid.RowProperty, 0);

                    if (row.Columns.Count > 0) border.SetValue(Grid.ColumnSpanProperty, row.Columns.Count);

                    ContentControl cc = new ContentControl();
                    cc.Content = null;
                    // Row 1 stays empty until the row is expanded, and Grid_MouseUp treats a null
                    // Content here as "closed".
                    cc.SetValue(Grid.RowProperty, 1);

                    if (row.Columns.Count > 0) cc.SetValue(Grid.ColumnSpanProperty, row.Columns.Count);

                    grid.Children.Add(gridClick);
                    grid.Children.Add(border);
                    grid.Children.Add(cc);

                    grid.SetValue(Grid.RowProperty, rowCounter);

                    mainGrid.Children.Add(grid);

                    rowCounter++;



                }//END FOR EACH PRINCIPAL

                // The whole table is built off-screen and attached in one step at the end.
                controlContentResult.Content = mainGrid;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Evenement pour l'ouverture des niveaux
        /// </summary>
        private void Grid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var dataRow = (sender as Grid).DataContext as DyncMultiLevelRow;
                // Rows without HasButton ignore clicks and cannot be expanded.
                if (!dataRow.HasButton) return;

                // Recherche du grid 
                var gridCurrent = ReflectionHelper.FindVisualParent<Grid>(sender as DependencyObject);

                // recherche de controle ContentControl
                var refer = ReflectionHelper.FindVisualChildrenFirstLevel<ContentControl>(gridCurrent);
                // Despite its name, this flag is true when the nested content is present, meaning
                // the level is already open.
                bool isInnerContentEmpty = refer != null && refer.Content != null;

                // recherche de fleche « ou »>
                TextBlock txtBlock = null;
                // The search goes through the whole visual subtree of the row, so it may find a
                // "txtBtn" inside an already opened nested table. Taking the first match relies on
                // that search returning this row's own block first.
                var textBlocks = ReflectionHelper.FindVisualChildren<TextBlock>(gridCurrent);

                foreach (var f in textBlocks)
                {
                    if (f.Name == "txtBtn")
                    {
                        txtBlock = f;
                        break;
                    }
                }

                if (txtBlock != null)
                {
                    string currentText = txtBlock.Text.Replace('▶'.ToString(), "").Replace('▼'.ToString(), "");
                    // An open level is about to close, so it shows ▶, and a closed level shows ▼.
                    // The old text minus its arrows is added back after it.
                    txtBlock.Text = isInnerContentEmpty ? '▶'.ToString() : '▼'.ToString();
                    txtBlock.Text += currentText;
                }

                // The nested content is always cleared first. An open level therefore collapses,
                // and a closed one is rebuilt fresh from InnerData.
                refer.Content = null;

                // si il est vide on le rebuild
                if (isInnerContentEmpty == false) BuildTable(gridCurrent, dataRow.InnerData);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Ajout de fleche pour l'ouveture des niveaux
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string AjustMultiLevelRowArrow(DyncMultiLevelRow item)
        {
            // The result is the arrow, or a space, followed by one trailing space; BuildTable
            // later detects the arrow and trims this prefix.
            return (item.HasButton ? '▶'.ToString() : ' '.ToString()) + ' ';
        }
    }
}
