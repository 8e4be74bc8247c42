/*
 * Plain stand-in for Microsoft.Office.Interop.Word ranges, selection, find/replace and tables,
 * written from the callers in this project; they work on the in-memory documents of Word.cs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>A stretch [start, end) of one story, or a whole table row.</summary>
    public class Range
    {
        internal Story Story;
        internal int Start, EndPosition;
        internal Row Row;
        private Find _find;

        internal Range(Story story, int start, int end)
        {
            Story = story;
            Start = start;
            EndPosition = end;
        }

        internal Range(Row row)
        {
            Row = row;
        }

        internal _Document Owner
        {
            get { return Row != null ? Row.Table.Story.Document : Story.Document; }
        }

        private IEnumerable<Story> Stories
        {
            get { return Row != null ? Row.CellList.Select(c => c.Story) : new[] { Story }; }
        }

        public string Text
        {
            // A row's text is its cells' text joined by tabs, with no end marks, unlike Word,
            // whose row and cell text ends each cell with \r\a.
            get { return Row != null ? string.Join("\t", Row.CellList.Select(c => c.Range.Text)) : Story.Plain(Start, EndPosition); }
            set
            {
                if (Row != null)
                {
                    Row.CellList[0].Range.Text = value;
                    return;
                }
                Story.Replace(Start, EndPosition, value ?? string.Empty, null);
                EndPosition = Start + (value ?? string.Empty).Length;
            }
        }

        /// <summary>
        /// End can only be read here, unlike Word, where setting it moves the end of the range.
        /// </summary>
        public int End
        {
            get { return EndPosition; }
        }

        public Document Document
        {
            get { return (Document)Owner; }
        }

        public Find Find
        {
            get { return _find ?? (_find = new Find(this)); }
        }

        public Tables Tables
        {
            get
            {
                // A row's range lists no tables here, unlike Word, where a range inside a table
                // lists the table it sits in.
                if (Row != null) return new Tables(this, new List<Table>());
                int first = Story.MarkIndex(Start);
                return new Tables(this, Story.Tables.GetRange(first, Story.MarkIndex(EndPosition) - first));
            }
        }

        /// <summary>
        /// Bold, Italic and ParagraphFormat.Alignment act on whole stories (each cell's, for a
        /// row), not just the range, unlike Word. Bold and Italic read 1 or 0, where Word gives -1,
        /// 0 or wdUndefined for mixed text.
        /// </summary>
        public int Bold
        {
            get { return Stories.All(s => s.Bold) ? 1 : 0; }
            set { foreach (Story story in Stories) story.Bold = value != 0; }
        }

        public int Italic
        {
            get { return Stories.All(s => s.Italic) ? 1 : 0; }
            set { foreach (Story story in Stories) story.Italic = value != 0; }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return new ParagraphFormat(Stories); }
        }

        /// <summary>Setting it copies the given range here; a table row put right after a table joins that table.</summary>
        public Range FormattedText
        {
            get { return this; }
            set
            {
                if (value.Row != null && Row == null && Start > 0 && Story.Text[Start - 1] == Story.TableMark)
                {
                    Table table = Story.Tables[Story.MarkIndex(Start - 1)];
                    table.RowList.Add(value.Row.Clone(table));
                    return;
                }
                // Only text and tables are copied, unlike Word, which also brings the source's
                // bold, italic and alignment.
                Insert(value.Row != null ? new Fragment { Text = value.Text } : value.Story.Copy(value.Start, value.EndPosition));
            }
        }

        public void Select()
        {
            Owner.Application.CurrentSelection = new Selection(this, false);
        }

        public void Copy()
        {
            // The copy is kept on the application object, not on the system clipboard as in Word,
            // so other programs never see it.
            Owner.Application.Clipboard = Row != null ? new Fragment { Row = Row.Clone(null) } : Story.Copy(Start, EndPosition);
        }

        /// <summary>Puts the clipboard here; a copied row pasted on a row goes in above it.</summary>
        public void Paste()
        {
            Fragment fragment = Owner.Application.Clipboard;
            if (fragment == null) return;
            if (fragment.Row != null && Row != null) Row.Table.RowList.Insert(Row.Index - 1, fragment.Row.Clone(Row.Table));
            else Insert(fragment.Row != null ? new Fragment { Text = new Range(fragment.Row).Text } : fragment);
        }

        /// <summary>
        /// Only a boxed wdCollapseEnd collapses to the end; any other value, a plain number too,
        /// collapses to the start. Word numbers these the other way round: wdCollapseEnd is 0 and
        /// wdCollapseStart is 1.
        /// </summary>
        public void Collapse(ref object Direction)
        {
            if (Direction is WdCollapseDirection && (WdCollapseDirection)Direction == WdCollapseDirection.wdCollapseEnd) Start = EndPosition;
            else EndPosition = Start;
        }

        /// <summary>
        /// Type is ignored, so any break comes in as a page break.
        /// </summary>
        public void InsertBreak(ref object Type)
        {
            Text = "\f";
            Start = EndPosition;
        }

        public void InsertBefore(string Text)
        {
            Story.Replace(Start, Start, Text, null);
            EndPosition += Text.Length;
        }

        public void InsertAfter(string Text)
        {
            Story.Replace(EndPosition, EndPosition, Text, null);
            EndPosition += Text.Length;
        }

        /// <summary>
        /// Unit and Count are ignored: the range's text goes, and a collapsed range deletes
        /// nothing, where Word deletes one character or Count units.
        /// </summary>
        public void Delete(ref object Unit, ref object Count)
        {
            Text = string.Empty;
        }

        internal List<Range> FindAll(string text, StringComparison comparison)
        {
            return Row != null
                ? Row.CellList.SelectMany(c => c.Story.FindAll(0, c.Story.Text.Length, text, comparison)).ToList()
                : Story.FindAll(Start, EndPosition, text, comparison);
        }

        internal void MoveTo(Range range)
        {
            Story = range.Story;
            Start = range.Start;
            EndPosition = range.EndPosition;
            Row = range.Row;
        }

        private void Insert(Fragment fragment)
        {
            Story.Replace(Start, EndPosition, fragment.Text, fragment.Tables.Select(t => t.Clone()).ToList());
            EndPosition = Start + fragment.Text.Length;
        }
    }

    public class Selection : Range
    {
        internal Selection(Range range, bool collapsed) : base(range.Story, range.Start, collapsed ? range.Start : range.EndPosition)
        {
            Row = range.Row;
        }

        public Range Range
        {
            get { return Row != null ? new Range(Row) : new Range(Story, Start, EndPosition); }
        }

        public void WholeStory()
        {
            if (Row != null) MoveTo(Row.CellList[0].Range);
            Start = 0;
            EndPosition = Story.Text.Length;
        }

        /// <summary>Replaces the selection with the given content (RTF is put in as its text).</summary>
        public void Paste(object content)
        {
            string text = Convert.ToString(content);
            Text = text.StartsWith(@"{\rtf") ? Rtf.ToText(text) : text;
        }
    }

    public class ParagraphFormat
    {
        private readonly IEnumerable<Story> _stories;

        internal ParagraphFormat(IEnumerable<Story> stories)
        {
            _stories = stories;
        }

        public WdParagraphAlignment Alignment
        {
            get { return _stories.First().Alignment; }
            set { foreach (Story story in _stories) story.Alignment = value; }
        }
    }

    public class Replacement
    {
        public string Text { get; set; }

        /// <summary>Replacement formatting is not kept here, so there is none to clear.</summary>
        public void ClearFormatting()
        {
        }
    }

    public class Find
    {
        private readonly Range _range;

        internal Find(Range range)
        {
            _range = range;
            Replacement = new Replacement();
        }

        public string Text { get; set; }

        public Replacement Replacement { get; private set; }

        /// <summary>Find matches text only, so there is no formatting to clear.</summary>
        public void ClearFormatting()
        {
        }

        /// <summary>
        /// Looks for the text in the range (and the tables in it). Without Replace the range moves to the
        /// first match; with wdReplaceOne/wdReplaceAll the first/every match becomes ReplaceWith (or
        /// Replacement.Text). True when something was found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            // MatchWildcards, MatchSoundsLike, MatchAllWordForms, Forward, Wrap, Format and the
            // last four options are not read. Text is always matched literally over the whole
            // range, unlike Word, which reads it as a pattern when wildcards are on.
            string text = FindText as string ?? Text;
            if (string.IsNullOrEmpty(text)) return false;
            bool wholeWord = MatchWholeWord is bool && (bool)MatchWholeWord;
            List<Range> hits = _range.FindAll(text, MatchCase is bool && (bool)MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)
                .Where(r => !wholeWord || (!IsWordChar(r.Story.Text, r.Start - 1) && !IsWordChar(r.Story.Text, r.EndPosition))).ToList();
            if (hits.Count == 0) return false;
            WdReplace replace = Replace is WdReplace ? (WdReplace)Replace : WdReplace.wdReplaceNone;
            if (replace == WdReplace.wdReplaceNone)
            {
                _range.MoveTo(hits[0]);
                return true;
            }
            string with = ReplaceWith as string ?? Replacement.Text ?? string.Empty;
            foreach (Range hit in Enumerable.Reverse(replace == WdReplace.wdReplaceAll ? hits : hits.Take(1).ToList()))
            {
                hit.Text = with;
                if (hit.Story == _range.Story) _range.EndPosition += with.Length - text.Length;
            }
            return true;
        }

        private static bool IsWordChar(StringBuilder text, int index)
        {
            return index >= 0 && index < text.Length && char.IsLetterOrDigit(text[index]);
        }
    }

    public class Border
    {
        private WdLineStyle _lineStyle;

        internal bool IsSet { get; private set; }

        public WdLineStyle LineStyle
        {
            get { return _lineStyle; }
            set { _lineStyle = value; IsSet = true; }
        }
    }

    public class Borders
    {
        private readonly Dictionary<WdBorderType, Border> _sides = new Dictionary<WdBorderType, Border>();

        public Border this[WdBorderType Index]
        {
            get
            {
                Border border;
                if (!_sides.TryGetValue(Index, out border)) _sides[Index] = border = new Border();
                return border;
            }
        }

        public WdLineStyle InsideLineStyle { get; set; }

        public WdLineStyle OutsideLineStyle { get; set; }

        internal Borders Clone()
        {
            var borders = new Borders { InsideLineStyle = InsideLineStyle, OutsideLineStyle = OutsideLineStyle };
            foreach (KeyValuePair<WdBorderType, Border> side in _sides.Where(s => s.Value.IsSet)) borders[side.Key].LineStyle = side.Value.LineStyle;
            return borders;
        }

        /// <summary>A side set on the cell wins; otherwise the cell takes the table's lines.</summary>
        internal bool Shows(WdBorderType side, Borders table)
        {
            Border border;
            if (_sides.TryGetValue(side, out border) && border.IsSet) return border.LineStyle != WdLineStyle.wdLineStyleNone;
            return table.InsideLineStyle != WdLineStyle.wdLineStyleNone || table.OutsideLineStyle != WdLineStyle.wdLineStyleNone;
        }
    }

    public class Cell
    {
        internal Row Row;
        internal Story Story;

        internal Cell(Row row)
        {
            Row = row;
            Story = new Story(this);
            Borders = new Borders();
        }

        public Range Range
        {
            get { return new Range(Story, 0, Story.Text.Length); }
        }

        public Borders Borders { get; private set; }

        public Tables Tables
        {
            get { return Range.Tables; }
        }

        internal Cell Clone(Row row)
        {
            var cell = new Cell(row) { Borders = Borders.Clone() };
            cell.Story = Story.CloneFor(cell);
            return cell;
        }
    }

    public class Row
    {
        internal Table Table;
        internal readonly List<Cell> CellList = new List<Cell>();

        internal Row(Table table, int columns)
        {
            Table = table;
            for (int i = 0; i < columns; i++) CellList.Add(new Cell(this));
        }

        public Range Range
        {
            get { return new Range(this); }
        }

        public int Index
        {
            get { return Table.RowList.IndexOf(this) + 1; }
        }

        public Cells Cells
        {
            get { return new Cells(this); }
        }

        internal Row Clone(Table table)
        {
            var row = new Row(table, 0);
            row.CellList.AddRange(CellList.Select(c => c.Clone(row)));
            return row;
        }
    }

    public class Cells
    {
        private readonly Row _row;

        internal Cells(Row row)
        {
            _row = row;
        }

        public Cell this[int Index]
        {
            get { return _row.CellList[Index - 1]; }
        }
    }

    public class Rows
    {
        private readonly Table _table;

        internal Rows(Table table)
        {
            _table = table;
        }

        public int Count
        {
            get { return _table.RowList.Count; }
        }

        public Row this[int Index]
        {
            get { return _table.RowList[Index - 1]; }
        }

        public Row Last
        {
            get { return _table.RowList[_table.RowList.Count - 1]; }
        }
    }

    public class Columns
    {
        internal Columns(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    public class Table
    {
        internal Story Story;
        internal readonly List<Row> RowList = new List<Row>();

        internal Table(int rows, int columns)
        {
            for (int i = 0; i < rows; i++) RowList.Add(new Row(this, columns));
            Borders = new Borders();
        }

        public Rows Rows
        {
            get { return new Rows(this); }
        }

        public Columns Columns
        {
            get { return new Columns(RowList.Select(r => r.CellList.Count).DefaultIfEmpty(0).Max()); }
        }

        public Borders Borders { get; private set; }

        /// <summary>The table's place in the text around it.</summary>
        public Range Range
        {
            get
            {
                int position = Story.MarkPosition(this);
                return new Range(Story, position, position + 1);
            }
        }

        public Cell Cell(int Row, int Column)
        {
            return RowList[Row - 1].CellList[Column - 1];
        }

        internal IEnumerable<Cell> AllCells
        {
            get { return RowList.SelectMany(r => r.CellList); }
        }

        internal string PlainText
        {
            get { return string.Concat(RowList.Select(r => string.Join("\t", r.CellList.Select(c => c.Range.Text)) + "\r")); }
        }

        internal Table Clone()
        {
            var table = new Table(0, 0) { Borders = Borders.Clone() };
            table.RowList.AddRange(RowList.Select(r => r.Clone(table)));
            return table;
        }

        internal void WriteRtf(StringBuilder rtf)
        {
            // Every column gets an equal share of 9000 twips, not the widths Word keeps for the
            // table.
            int width = 9000 / Math.Max(1, Columns.Count);
            var sides = new[] { WdBorderType.wdBorderTop, WdBorderType.wdBorderLeft, WdBorderType.wdBorderBottom, WdBorderType.wdBorderRight };
            foreach (Row row in RowList)
            {
                rtf.Append(@"\trowd\trgaph108 ");
                for (int i = 0; i < row.CellList.Count; i++)
                {
                    foreach (WdBorderType side in sides.Where(s => row.CellList[i].Borders.Shows(s, Borders)))
                        rtf.Append(@"\clbrdr").Append("tlbr"[Array.IndexOf(sides, side)]).Append(@"\brdrs\brdrw10");
                    rtf.Append(@"\cellx").Append((i + 1) * width);
                }
                foreach (Cell cell in row.CellList)
                {
                    rtf.Append(@"\pard\intbl ");
                    cell.Story.WriteRtf(rtf, true);
                    rtf.Append(@"\cell ");
                }
                rtf.Append(@"\row ");
            }
            rtf.Append(@"\pard ");
        }
    }

    public class Tables
    {
        private readonly Range _range;
        private readonly List<Table> _tables;

        internal Tables(Range range, List<Table> tables)
        {
            _range = range;
            _tables = tables;
        }

        public int Count
        {
            get { return _tables.Count; }
        }

        public Table this[int Index]
        {
            get { return _tables[Index - 1]; }
        }

        /// <summary>Puts a new empty table in place of the given range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var table = new Table(NumRows, NumColumns);
            Range.Story.Replace(Range.Start, Range.EndPosition, Story.TableMark.ToString(), new[] { table });
            Range.EndPosition = Range.Start + 1;
            return table;
        }
    }
}
