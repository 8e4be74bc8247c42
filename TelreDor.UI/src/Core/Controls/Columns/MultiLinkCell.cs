/*
 * Paints a grid cell's list of linked documents as one line per entry and turns the line under the
 * mouse into a highlighted link. The value is either a list of MultiLinkColumnCustomData or a
 * generic collection of StateEntity subclasses. GetFormattedValue turns it into newline-separated
 * text, and GetLinks turns it into Link records with measured bounds. Paint draws the plain text
 * unless the cursor is inside the cell, in which case PaintText redraws each link. Mouse moves and
 * leaves invalidate the cell so that this switch happens, and a click measures the links again to
 * find the one that was hit and passes it to the owning MultiLinkColumnCustom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TelreDor.Common.Consts;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.UI.Core.Controls.Columns
{
    public class MultiLinkCellCustom : DataGridViewCell
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiLinkCellCustom"/> class.
        /// </summary>
        public MultiLinkCellCustom()
        {
        }

        /// <summary>
        /// Labels call this function to hilight links in the cell that
        /// are being hovered.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Repaints on every move, so Paint tests the cursor position again and the hover
            // underline follows the mouse from one link to the next.
            this.DataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Labels call this function to hilight when the mouse is hovering elsewhere.
        /// </summary>
        /// <param name="rowIndex"></param>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);

            // The leave notice carries a row index, and only this cell's own row is repainted,
            // which drops the hover drawing once the cursor has gone.
            if (this.RowIndex == rowIndex)
            {
                this.DataGridView.InvalidateCell(this.ColumnIndex, rowIndex);
            }
        }

        /// <summary>
        /// Labels call this function when a mouse button is clicked. They then go
        /// through and find the link clicked, if any, and raise the
        /// LinkClicked event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick( DataGridViewCellMouseEventArgs e )
        {
            base.OnMouseClick( e );

            // this shouldn't change during a paint job, so just cache it once
            PointF location = new PointF( DisplayRectangle.Location.X + e.X, DisplayRectangle.Location.Y + e.Y );

            // I don't know how to do this in OnPaint, so I'll just recalc on a click
            using (Graphics graphics = this.DataGridView.CreateGraphics())
            {
                // The click point is turned from cell-relative to grid coordinates by adding the
                // display rectangle's origin. For example, a click at (5, 20) in a cell whose
                // display rectangle starts at (100, 40) is tested as (105, 60). Link bounds are
                // not stored between paints, so they are measured again here with a fresh
                // Graphics.
                foreach (Link link in GetLinks(graphics, RowIndex))
                {
                    // Only the first link whose bounds contain the point is taken: it is reported,
                    // its index is recorded, and the loop stops.
                    if (link.Bounds.Contains(location))
                    {
                        OnLinkClicked(link);
                        
                        // Visited entries are list positions, not identities, so after the value
                        // changes a mark stays with whatever entry now sits at that position.
                        VisitedLinks.Add(link.Index);
                        
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing for row indexes outside the grid's rows, such as the -1
        /// used for header rows, and for any exception the base lookup raises.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            try
            {
                if (rowIndex < 0 || rowIndex >= this.DataGridView.Rows.Count)
                {
                    return null;
                }

                return base.GetValue(rowIndex);
            } 
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Responsible for painting the backdrop and the links of the cell.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="cellState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(
            Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Each part is painted only when the grid asks for it in paintParts, in this order:
            // background, then border, then text on top.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                this.PaintBackground(graphics, cellBounds, cellStyle);
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            if ((paintParts & DataGridViewPaintParts.ContentForeground) == DataGridViewPaintParts.ContentForeground)
            {
                // Cursor.Position is in screen coordinates, so it is converted to grid-client
                // coordinates before it is tested against cellBounds, which is also relative to
                // the grid.
                Point cell = this.DataGridView.PointToClient(Cursor.Position);
                // check to see if this is the current hover cell
                if (cellBounds.Contains(cell))
                {
                    // Only the hovered cell is drawn link by link, which measures every entry.
                    // Other cells draw the whole formatted text in one DrawString call in the
                    // style's fore color.
                    this.PaintText(graphics, rowIndex);
                }
                else
                {
                    graphics.DrawString((string)formattedValue, this.DataGridView.Font, this.GetBrush(this.Style.ForeColor), cellBounds, StringFormat.GenericDefault);
                }
            }
        }

        /// <summary>
        /// Manage the dispose of resources required.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Brushes handed out by GetBrush belong to this cell's cache and are released only
            // here, on a disposing call, so callers of GetBrush must not dispose them.
            if (disposing)
            {
                foreach (Brush brush in this.BrushCache.Values)
                    brush.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the text shown when the cell is not hovered, with each entry ending in \r\n.
        /// Other value types fall back to Convert.ToString, and null gives an empty string. For
        /// example, data items named A with 2 linked documents and B with 0 give "(2) A\r\n(-)
        /// B\r\n".
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            string result = Convert.ToString(value);
            
            if (value != null && value is List<MultiLinkColumnCustomData>)
            {
                result = string.Empty;

                var linkData = value as List<MultiLinkColumnCustomData>;

                foreach (var data in linkData)
                {
                    result +=
                        (data.LinkedDocumentsCount > 0  
                            ? "(" + data.LinkedDocumentsCount + ") "
                            : "(-) ") 
                        + data.Name + "\r\n";
                }
            }

            // A generic collection qualifies only when one of its type arguments is a strict
            // subclass of StateEntity, because IsSubclassOf excludes the type itself. Each entity
            // is listed by its ToString(). An entity with an empty LinkedDocumentContextId gets a
            // "(-) " prefix, except while the grid reports an export in progress, so exported text
            // carries no prefixes.
            if (value != null && (value is System.Collections.IEnumerable && value.GetType().IsGenericType &&
                value.GetType().GetGenericArguments().Any(a => a.IsSubclassOf(typeof(StateEntity)))))
            {
                result = string.Empty;

                var gridView = DataGridView as IGridView;

                foreach (StateEntity entity in value as System.Collections.IEnumerable)
                {
                    if ((entity.LinkedDocumentContextId == Guid.Empty) && 
                        (gridView == null || !gridView.IsExportToExcelProgress))
                    {
                        result += "(-) " + entity + "\r\n";
                    }
                    else
                    {
                        result += entity + "\r\n";
                    }
                }
            }

            return result;
        }

        #region Properties

        /// <summary>
        /// MultiLinkColumnCustom помощник
        /// </summary>
        private MultiLinkColumnCustom MultiLinkColumnCustom
        {
            get
            {
                // Throws InvalidCastException if the cell sits in any other column type, because
                // the colors and the click handling come from this column.
                return (MultiLinkColumnCustom) this.OwningColumn;
            }
        }

        /// <summary>
        /// Контейнер кистей
        /// </summary>
        private Dictionary<Color, Brush> BrushCache
        {
            get
            {
                if (this._brushCache == null)
                    this._brushCache = new Dictionary<Color, Brush>();

                return this._brushCache;
            }
        }

        /// <summary>
        /// Переходилы на которые перешли
        /// </summary>
        private HashSet<int> VisitedLinks
        {
            get
            {
                if (this._visitedLinks == null)
                    this._visitedLinks = new HashSet<int>();

                return this._visitedLinks;
            }
        }

        /// <summary>
        /// Прямоугольник активного отображения
        /// </summary>
        private RectangleF DisplayRectangle
        {
            get
            {
                // Computed again on every access, with cutOverflow true, so the rectangle covers
                // only the visible part of the cell: a partly scrolled-out cell gives a smaller
                // rectangle, and a hidden one gives an empty rectangle.
                return this.DataGridView.GetCellDisplayRectangle(this.ColumnIndex, this.RowIndex, true);
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Called when a link is selected and is about to raise the LinkClicked
        /// event. This is a good opportunity for child cells to respond.
        /// </summary>
        /// <param name="link"></param>
        private void OnLinkClicked(Link link)
        {
            // For StateEntity values, the entity is looked up again by matching ToString() to the
            // link text. When two entities print the same text, the first one wins, and when none
            // matches, null is passed. For MultiLinkColumnCustomData values, Entity stays null and
            // RowGuid stays Guid.Empty.
            var entity = link.Entity;
            if (this.Value is IEnumerable<StateEntity>)
            {
                var collection = this.Value as IEnumerable<StateEntity>;
                entity = collection.FirstOrDefault(f => f.ToString() == link.Text);
            }

            this.MultiLinkColumnCustom.OnBindingDocumentClick(entity, link.RowGuid);
        }

        /// <summary>
        /// Retrieve a brush for the color given.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private Brush GetBrush(Color color)
        {
            Brush brush;
            // One SolidBrush per color is created on the first request and reused on later paints,
            // so repeated repaints of the cell allocate no new brushes.
            if (!this.BrushCache.TryGetValue(color, out brush))
            {

                this.BrushCache[color] = brush = new SolidBrush(color);
            }

            return brush;
        }

        /// <summary>
        /// Given a row from the UI, gets the value, splits it out by the
        /// MultiLinkColumn's LinkSplitChar, and returns enumeration.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private IEnumerable<Link> GetLinks(Graphics graphics, int rowIndex)
        {
            // Yields one Link per non-null entry, lazily, so every enumeration measures all the
            // text again. Both painting and clicking enumerate it afresh. For data items, Index is
            // the list position, and a skipped null name still uses up its position.
            if (this.Value != null)
            {
                if (this.Value is List<MultiLinkColumnCustomData>)
                {
                    var linkData = (List<MultiLinkColumnCustomData>)this.Value;
                    PointF next = this.DisplayRectangle.Location;

                    for (int i = 0, count = linkData.Count; i < count; i++)
                    {
                        string current = linkData[i].Name;
                        if (current == null)
                            continue;

                        Link link = new Link
                        {
                            Text = current,
                            Index = i,
                            Visited = this.VisitedLinks.Contains(i),
                            Entity = null
                            
                        };

                        link.Location = next;

                        link.Bounds = this.GetLinkBounds(graphics, link);
                        next = new PointF(next.X, link.Bounds.Bottom);

                        yield return link;
                    }
                }
                else
                {
                    // Accepts an IEnumerable<StateEntity> or any generic enumerable whose type
                    // arguments include a StateEntity subclass. The foreach casts every element to
                    // StateEntity, so an element of another type throws InvalidCastException.
                    if (this.Value is IEnumerable<StateEntity> || (this.Value is System.Collections.IEnumerable && this.Value.GetType().IsGenericType &&
                        this.Value.GetType().GetGenericArguments().Any(a => a.IsSubclassOf(typeof (StateEntity)))))
                    {
                        var i = 0;
                        PointF next = this.DisplayRectangle.Location;

                        foreach (StateEntity entity in this.Value as System.Collections.IEnumerable)
                        {
                            StateEntity entity1 = entity;

                            string current = entity1.ToString();
                            if (current == null)
                                continue;

                            Link link = new Link
                            {
                                Text = current,
                                Index = i,
                                Visited = this.VisitedLinks.Contains(i),
                                Entity = entity1,
                                RowGuid = entity1.WrappedRowGuid
                            };

                            link.Location = next;

                            link.Bounds = this.GetLinkBounds(graphics, link);
                            next = new PointF(next.X, link.Bounds.Bottom);

                            yield return link;

                            // i advances only after a link is yielded, so an entity whose
                            // ToString() is null is skipped without using up an index.
                            i++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Given a link text and a location, computes the drawing bounds of the link.
        /// This is as small as possible to contain the whole link.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="link"></param>
        /// <returns></returns>
        private RectangleF GetLinkBounds(Graphics graphics, Link link)
        {
            // the bounds will be the size of the string
            // with the (0, 0) starting at the top left
            SizeF size = graphics.MeasureString(link.Text, this.Style.Font, this.DisplayRectangle.Size);
            // Text is measured against the cell's display size, so a long name wraps to that width
            // and the height grows with the number of wrapped lines. Example of the clamp: with a
            // display bottom of 100, a bottom padding of 2 and a location Y of 90, a link 15 high
            // would end at 105, so its size becomes the display width by 8.
            RectangleF bounds = new RectangleF(link.Location, size);

            // make sure the height doesn't cause a draw outside the clipped area
            if (bounds.Bottom > this.DisplayRectangle.Bottom - Style.Padding.Bottom)
            {
                // if it does, change the bounds height so it doesn't
                bounds.Size = new SizeF(this.DisplayRectangle.Width, this.DisplayRectangle.Bottom - Style.Padding.Bottom - link.Location.Y);
            }

            return bounds;
        }

        /// <summary>
        /// Basic backdrop painting.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="cellBounds"></param>
        /// <param name="cellStyle"></param>
        private void PaintBackground(Graphics graphics, Rectangle cellBounds, DataGridViewCellStyle cellStyle)
        {
            // use the base color, or selected color
            Color color = this.Selected ? cellStyle.SelectionBackColor : cellStyle.BackColor;
            // Selected cells fill with SelectionBackColor and others with BackColor. This brush is
            // disposed right after filling and does not go through the cache.
            using (Brush backBrush = new SolidBrush(color))
            {
                graphics.FillRectangle(backBrush, cellBounds);
            }
        }

        /// <summary>
        /// Foregrounds this object so that links can be hilighted where
        /// they need to be, and the text is properly formatted.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="rowIndex"></param>
        private void PaintText(Graphics graphics, int rowIndex)
        {
            // The link whose bounds contain the cursor gets the column's hover color and an
            // underlined copy of the style font. The other links use the style's fore color and
            // font.
            Font standardFont = this.Style.Font;
            Font underFont = new Font(this.Style.Font, FontStyle.Underline);
            Brush standardBrush = this.GetBrush(this.Style.ForeColor);
            Brush hoverBrush = this.GetBrush(this.MultiLinkColumnCustom.LinkColorHover);
            Brush visitedBrush = this.GetBrush(this.MultiLinkColumnCustom.LinkColorVisited);

            // this doesn't change during the loop, so we can cache it
            PointF cell = (PointF)this.DataGridView.PointToClient(Cursor.Position);

            // The cursor point is read once before the loop, and that same point is tested against
            // every link's bounds.
            foreach (Link link in this.GetLinks(graphics, rowIndex))
            {
                Brush brush = link.Bounds.Contains(cell) ? hoverBrush : standardBrush;
                Font font = link.Bounds.Contains(cell) ? underFont : standardFont;

                graphics.DrawString(link.Text, font, brush, link.Bounds, StringFormat.GenericDefault);
            }

            underFont.Dispose();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Brushes aren't pens, in that they actually have to be disposed.
        /// Since the only paintable object we have access to here doesn't
        /// implement IDisposable, we have to create a minor cache and
        /// dispose them when the cell's disposed.
        /// </summary>
        private Dictionary<Color, Brush> _brushCache;

        /// <summary>
        /// Positions of links already clicked in this cell, added by OnMouseClick.
        /// </summary>
        private HashSet<int> _visitedLinks = new HashSet<int>();

        #endregion

        #region Nested Types

        /// <summary>
        /// This class identifies a range of text that is to be a link.
        /// If another kind of link is desired, this is where it will
        /// need to be implemented.
        /// </summary>
        private class Link
        {
            #region Properties

            /// <summary>
            /// The text of the link
            /// </summary>
            public string Text { get; set; }

            /// <summary>
            /// Its index in the text. This is mostly here for book keeping.
            /// </summary>
            public int Index { get; set; }

            /// <summary>
            /// Its bounds in the DataField coordinate space. This is used
            /// to make sure we aren't showing blank space for links.
            /// </summary>
            public RectangleF Bounds { get; set; }

            /// <summary>
            /// Whether it has been visited before.
            /// </summary>
            public bool Visited { get; set; }

            /// <summary>
            /// Null for MultiLinkColumnCustomData entries. For entity links, it holds the element
            /// that produced the text.
            /// </summary>
            public StateEntity Entity { get; set; }

            /// <summary>
            /// Copied from the entity's WrappedRowGuid, and passed with the entity when the link is
            /// clicked.
            /// </summary>
            public Guid RowGuid { get; set; }

            /// <summary>
            /// True only for an entity link whose LinkedDocumentContextId is not empty, and false
            /// for every data link.
            /// </summary>
            public bool IsHightLight
            {
                get 
                {
                    if (Entity == null)
                        return false;

                    return Entity.LinkedDocumentContextId != Guid.Empty;
                }
            }

            /// <summary>
            /// Its location in the DataField coordinate space, for book keeping.
            /// </summary>
            public PointF Location { get; set; }

            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Carries only the clicked link's text. The setter is private, so the text is fixed once the
    /// object is constructed.
    /// </summary>
    public class LinkClickedEventArgsCustom : EventArgs
    {
        #region Fields

        private string _linkText;

        #endregion

        #region Constructors

        public LinkClickedEventArgsCustom(string linkText)
        {
            this.LinkText = linkText;
        }

        #endregion

        #region Properties

        public string LinkText
        {
            get { return this._linkText; }
            private set { this._linkText = value; }
        }

        #endregion
    }
}
