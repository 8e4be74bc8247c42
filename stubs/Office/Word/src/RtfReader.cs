/*
 * Part of the plain stand-in for Microsoft.Office.Interop.Word (see Word.cs): reads an RTF file into the
 * in-memory document. Text goes to the body, a {\header} group to the header; paragraphs marked \intbl
 * make tables, their text ending in \cell cells and \row rows. Groups that hold no text (font and colour
 * tables, styles, pictures, footers, \* destinations) are passed over; formatting is not kept.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    internal class RtfReader
    {
        private static readonly string[] SkippedGroups = { "fonttbl", "colortbl", "stylesheet", "info", "pict", "footer", "footerl", "footerr", "footerf" };
        private static readonly string[] HeaderGroups = { "header", "headerl", "headerr", "headerf" };

        private readonly _Document _document;
        private readonly Stack<Story> _groups = new Stack<Story>();
        private readonly StringBuilder _cellText = new StringBuilder();
        private Story _story;
        private Table _table;
        private Row _row;
        private bool _inTable;
        private int _unicodeSkip = 1;
        private Encoding _encoding = Encoding.GetEncoding(1252);

        private RtfReader(_Document document)
        {
            _document = document;
            _story = document.Main;
        }

        internal static void Read(string rtf, _Document document)
        {
            new RtfReader(document).Read(rtf);
        }

        private void Read(string rtf)
        {
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') _groups.Push(_story);
                else if (c == '}') _story = _groups.Count > 0 ? _groups.Pop() : null;
                else if (c == '\r' || c == '\n') continue;
                else if (c != '\\') Put(c.ToString());
                else if (i + 1 < rtf.Length && !char.IsLetter(rtf[i + 1])) i = ReadSymbol(rtf, i + 1);
                else
                {
                    int start = ++i;
                    while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                    string word = rtf.Substring(start, i - start);
                    int numberStart = i;
                    if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    int? number = i > numberStart ? int.Parse(rtf.Substring(numberStart, i - numberStart), CultureInfo.InvariantCulture) : (int?)null;
                    if (i >= rtf.Length || rtf[i] != ' ') i--;
                    i = ControlWord(rtf, i, word, number);
                }
            }
        }

        /// <summary>A backslash and one non-letter: \'hh, \\, \{, \}, \~, \*, a line break (a paragraph). Returns the last index read.</summary>
        private int ReadSymbol(string rtf, int i)
        {
            char c = rtf[i];
            if (c == '\'' && i + 2 < rtf.Length)
            {
                Put(_encoding.GetString(new[] { byte.Parse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber) }));
                return i + 2;
            }
            if (c == '*') _story = null;
            else if (c == '~') Put("\u00A0");
            else if (c == '_') Put("-");
            else if (c == '\r' || c == '\n') Put("\r");
            else if (c == '\\' || c == '{' || c == '}') Put(c.ToString());
            return i;
        }

        private int ControlWord(string rtf, int i, string word, int? number)
        {
            if (Array.IndexOf(SkippedGroups, word) >= 0) _story = null;
            else if (Array.IndexOf(HeaderGroups, word) >= 0) _story = _story == null ? null : _document.Header;
            else if (word == "ansicpg" && number != null) _encoding = Encoding.GetEncoding(number.Value);
            else if (word == "uc" && number != null) _unicodeSkip = number.Value;
            else if (word == "u" && number != null)
            {
                Put(((char)(number.Value < 0 ? number.Value + 65536 : number.Value)).ToString());
                for (int k = 0; k < _unicodeSkip && i + 1 < rtf.Length && rtf[i + 1] != '{' && rtf[i + 1] != '}'; k++)
                    i += rtf[i + 1] == '\\' && i + 2 < rtf.Length && rtf[i + 2] == '\'' ? 4 : rtf[i + 1] == '\\' ? 0 : 1;
            }
            else if (word == "par" || word == "line") Put("\r");
            else if (word == "tab") Put("\t");
            else if (word == "page") Put("\f");
            else if (word == "emdash") Put("\u2014");
            else if (word == "endash") Put("\u2013");
            else if (word == "lquote" || word == "rquote") Put("'");
            else if (word == "ldblquote" || word == "rdblquote") Put("\"");
            else if (word == "intbl") _inTable = _story == _document.Main;
            else if (word == "pard") _inTable = false;
            else if (word == "cell" && _story == _document.Main) EndCell();
            else if (word == "row" && _row != null)
            {
                _table.RowList.Add(_row);
                _row = null;
            }
            return i;
        }

        private void Put(string text)
        {
            if (_story == null) return;
            if (_story != _document.Main) _story.Text.Append(text);
            else if (_inTable) StartTable().Append(text);
            else
            {
                _table = null;
                _story.Text.Append(text);
            }
        }

        /// <summary>The text of the cell being read; a table starts with the first text or cell read inside it.</summary>
        private StringBuilder StartTable()
        {
            if (_table == null)
            {
                _table = new Table(0, 0);
                _story.Replace(_story.Text.Length, _story.Text.Length, Story.TableMark.ToString(), new[] { _table });
            }
            return _cellText;
        }

        private void EndCell()
        {
            StartTable();
            if (_row == null) _row = new Row(_table, 0);
            var cell = new Cell(_row);
            cell.Story.Text.Append(_cellText);
            _row.CellList.Add(cell);
            _cellText.Clear();
        }
    }
}
