/*
 * Hosts an MSFlexGrid under a text box and up, down and command buttons, and moves them over the
 * current cell so that a cell is edited in the box; the box's text goes back into the cell on each
 * change or on validation, as UpdateGrid says. Per-column settings and the disabled rows and
 * columns are kept in dictionaries and sets keyed by index. On each cell entry PutTextBox reads
 * them to place and size the editors, Accepts filters typed keys by the column's format, and
 * PaintCells colours disabled cells. Grid and editor events go to the sinks registered through
 * Advise, since the class is its own connection point container and its only connection point. The
 * painting flag is set only inside PaintCells, and while it is set cell-entry handling and all
 * events are muted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using MSFlexGridLib;
namespace prjGridEntry
{
	// The data-entry grid: an MSFlexGrid with an edit box over the current cell, up/down buttons and a command button.
	// Its events reach the __GridEntry sinks advised through its connection point.
	[Guid("10af814e-3cd9-40ee-baf8-2a4d200c4b1a")]
	public class GridEntry : UserControl, _GridEntry, IConnectionPointContainer, IConnectionPoint
	{
		/// <summary>
		/// The grid gives cell positions and sizes in twips; dividing by 15 turns them into pixels,
		/// the ratio at 96 dpi (1440 twips per inch).
		/// </summary>
		private const int Twips = 15;
		/// <summary>
		/// ColorEnum gives this OLE colour to disabled cells; all three bytes are equal, so OLE and
		/// RGB byte order agree.
		/// </summary>
		private const int DisabledColor = 0xE0E0E0;
		private readonly MSFlexGrid grid = new MSFlexGrid { Dock = DockStyle.Fill };
		/// <summary>
		/// AutoSize is off so that SetBounds in PutTextBox can give the box the cell's height
		/// instead of one chosen from its font.
		/// </summary>
		private readonly TextBox txt = new TextBox { Visible = false, AutoSize = false };
		/// <summary>
		/// The buttons don't cause validation, so clicking one while the box has focus runs no
		/// txtValidate, and a cancelling sink can't block the click; Tab also skips them.
		/// </summary>
		private readonly Button up = new Button { Text = "+", Visible = false, CausesValidation = false, TabStop = false };
		private readonly Button down = new Button { Text = "-", Visible = false, CausesValidation = false, TabStop = false };
		private readonly Button cmd = new Button { Text = "...", Visible = false, CausesValidation = false, TabStop = false };
		/// <summary>
		/// Advised event sinks, keyed by their cookie.
		/// </summary>
		private readonly Dictionary<int, __GridEntry> sinks = new Dictionary<int, __GridEntry>();
		/// <summary>
		/// Per-column format, editor kind and maximum length, stored as shorts and keyed by column
		/// index; a column that was never set reads as 0 through Setting.
		/// </summary>
		private readonly Dictionary<int, short> formats = new Dictionary<int, short>(), controls = new Dictionary<int, short>(), maxLengths = new Dictionary<int, short>();
		/// <summary>
		/// A cell counts as disabled when its column or its row is in these sets.
		/// </summary>
		private readonly HashSet<int> disabledCols = new HashSet<int>(), disabledRows = new HashSet<int>();
		/// <summary>
		/// Incremented before use, so the first cookie is 1 and no cookie is handed out twice.
		/// </summary>
		private int lastCookie;
		/// <summary>
		/// appear gates PutTextBox; painting is true only while PaintCells moves the current cell.
		/// </summary>
		private bool appear = true, allowSelectionHighlight = true, painting;
		/// <summary>
		/// Null until the host sets them; until then the getters fall back to the client size.
		/// </summary>
		private float? scaleWidth, scaleHeight;

		public GridEntry()
		{
			// Added before the grid, the editors sit above it in z-order and so draw over the cell
			// they cover.
			Controls.AddRange(new Control[] { txt, up, down, cmd, grid });
			grid.ClickEvent += (s, e) => Raise(x => x.Click());
			grid.DblClick += (s, e) => Raise(x => x.DblClick());
			grid.SelChange += (s, e) => Raise(x => x.SelChange());
			grid.RowColChange += (s, e) => Raise(x => x.RowColChange());
			// Skipped while PaintCells visits the cells, so the editor doesn't follow each visit;
			// otherwise the scroll flag is cleared and the editors are put on the new cell before
			// the sinks hear of the entry.
			grid.EnterCell += (s, e) =>
			{
				if (painting)
				{
					return;
				}
				blnScrollGRid = false;
				PutTextBox();
				Raise(x => x.EnterCell());
			};
			// During painting the editors are left as they are; the event is still raised, but
			// Sinks is empty then.
			grid.LeaveCell += (s, e) =>
			{
				if (!painting)
				{
					HideControls();
				}
				Raise(x => x.LeaveCell());
			};
			// The editors are hidden because they no longer sit over the scrolled cell;
			// blnScrollGRid stays true until the next cell entry.
			grid.Scroll += (s, e) =>
			{
				HideControls();
				blnScrollGRid = true;
				Raise(x => x.Scroll());
			};
			// Key and mouse values go by reference to each sink in turn, so a sink sees any change
			// that an earlier sink made.
			grid.KeyDownEvent += (ref short keyCode, ref short shift) =>
			{
				foreach (var sink in Sinks) sink.KeyDown(ref keyCode, ref shift);
			};
			grid.KeyUpEvent += (ref short keyCode, ref short shift) =>
			{
				foreach (var sink in Sinks) sink.KeyUp(ref keyCode, ref shift);
			};
			grid.KeyPressEvent += (ref short keyAscii) =>
			{
				foreach (var sink in Sinks) sink.KeyPress(ref keyAscii);
			};
			grid.MouseDownEvent += (ref short button, ref short shift, ref float x, ref float y) =>
			{
				foreach (var sink in Sinks) sink.MouseDown(ref button, ref shift, ref x, ref y);
			};
			grid.MouseMoveEvent += (ref short button, ref short shift, ref float x, ref float y) =>
			{
				foreach (var sink in Sinks) sink.MouseMove(ref button, ref shift, ref x, ref y);
			};
			grid.MouseUpEvent += (ref short button, ref short shift, ref float x, ref float y) =>
			{
				foreach (var sink in Sinks) sink.MouseUp(ref button, ref shift, ref x, ref y);
			};
			txt.KeyDown += (s, e) =>
			{
				// Keys.Shift, Control and Alt are bits 16, 17 and 18 of Modifiers, so shifting by
				// 16 and masking with 7 gives 1, 2 and 4; Ctrl+Shift gives 3.
				short keyCode = (short) e.KeyCode, shift = (short) ((int) e.Modifiers >> 16 & 7);
				foreach (var sink in Sinks) sink.txtKeyDown(ref keyCode, ref shift);
				// A sink that sets keyCode to 0 swallows the key, and suppressing it also stops
				// the KeyPress that would follow; any other change to keyCode isn't passed back to
				// the box.
				e.Handled = e.SuppressKeyPress = keyCode == 0;
			};
			txt.KeyPress += (s, e) =>
			{
				short keyAscii = (short) e.KeyChar;
				foreach (var sink in Sinks) sink.txtKeyPress(ref keyAscii);
				e.KeyChar = (char) keyAscii;
				// The character a sink leaves, not the one typed, is written back and then checked
				// against the column's format; a 0 drops the key.
				e.Handled = keyAscii == 0 || !Accepts(e.KeyChar);
			};
			txt.TextChanged += (s, e) =>
			{
				// updOnChange is value 0, so it is what UpdateGrid starts with; it copies every
				// change of the box into the current cell, whether typed or set by code.
				if (UpdateGrid == enumUpdate.updOnChange)
				{
					grid.Text = txt.Text;
				}
				// Raised for every change, including the one PutTextBox makes when it loads the
				// cell's text.
				Raise(x => x.txtChange());
			};
			txt.Validating += (s, e) =>
			{
				bool cancel = false;
				// Any sink may set cancel. A cancelled validation keeps the focus in the box, as
				// WinForms does, and the cell isn't written in updOnValidate mode.
				foreach (var sink in Sinks) sink.txtValidate(ref cancel);
				e.Cancel = cancel;
				if (!cancel && UpdateGrid == enumUpdate.updOnValidate)
				{
					grid.Text = txt.Text;
				}
			};
			up.Click += (s, e) => Step(1);
			down.Click += (s, e) => Step(-1);
			cmd.Click += (s, e) => Raise(x => x.CmdButtonClick());
		}

		/// <summary>
		/// A snapshot array, so a sink may Advise or Unadvise during an event without breaking the
		/// loop; it is empty while painting, which mutes every event.
		/// </summary>
		private __GridEntry[] Sinks => painting ? new __GridEntry[0] : sinks.Values.ToArray();

		private void Raise(Action<__GridEntry> raise)
		{
			foreach (var sink in Sinks)
			{
				raise(sink);
			}
		}

		/// <summary>
		/// Unset columns read as 0: fmtText, ctlTextBox, and a maximum length of 0, which
		/// PutTextBox treats as no limit.
		/// </summary>
		private static short Setting(Dictionary<int, short> settings, int col) => settings.TryGetValue(col, out short value) ? value : (short) 0;

		// The column's format filters a typed character; control keys always pass.
		private bool Accepts(char key)
		{
			// text is what remains once the typed key replaces the selection, so a selected minus
			// or dot doesn't block typing a new one.
			var format = (WhatFormat) Setting(formats, grid.Col);
			string text = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);
			if (key < ' ' || format == WhatFormat.fmtText)
			{
				return true;
			}
			// A minus is taken only at the start and only once, in integer and decimal columns
			// alike.
			if (key == '-')
			{
				return txt.SelectionStart == 0 && !text.Contains("-");
			}
			if (key == '.')
			{
				// A dot is taken only in decimal columns and only once.
				return format == WhatFormat.fmtDecimal && !PressedDecimal(ref text);
			}
			// Digits always pass in integer columns. In decimal columns they pass when there is no
			// dot yet, when the caret is at or before the dot, or when fewer than 2 characters
			// follow the dot. Typing -3.1.456 keeps -3.14: the second dot fails, 4 passes with one
			// decimal after the dot, and 5 and 6 fail with two. Any other character fails.
			return key >= '0' && key <= '9' && (format == WhatFormat.fmtInteger || !PressedDecimal(ref text)
				|| txt.SelectionStart <= text.IndexOf('.') || PosAfterDecimal(ref text) < 2);
		}

		private void Step(int by)
		{
			// Text that doesn't parse leaves value at 0, so a step from abc gives 1 or -1; the
			// invariant culture matches the dot that Accepts allows.
			double.TryParse(txt.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
			value += by;
			// With the flag set, any result below 0 becomes 0: from -3 the up button gives 0, not
			// -2.
			if (NoNegativeForUpDownClick && value < 0)
			{
				value = 0;
			}
			// The cell is written directly as well, so the step reaches it under updOnValidate
			// too. Focus then returns to the box, and the Up or Down event comes after the change.
			txt.Text = grid.Text = value.ToString(CultureInfo.InvariantCulture);
			txt.Focus();
			if (by > 0)
			{
				Raise(x => x.UpClick());
			}
			else
			{
				Raise(x => x.DownClick());
			}
		}

		private void HideControls()
		{
			txt.Visible = up.Visible = down.Visible = cmd.Visible = false;
		}

		public void PutTextBox()
		{
			int row = grid.Row, col = grid.Col;
			// Nothing is moved or shown while ControlsAppear is off, on a fixed row or column, or
			// on a disabled cell.
			if (!appear || row < grid.FixedRows || col < grid.FixedCols || Disabled(row, col))
			{
				return;
			}
			var control = (WhatControl) Setting(controls, col);
			short maxLength = Setting(maxLengths, col);
			// Cell geometry is in twips relative to the grid and is offset by the grid's own
			// position.
			int x = grid.Left + grid.CellLeft / Twips, y = grid.Top + grid.CellTop / Twips, width = grid.CellWidth / Twips, height = grid.CellHeight / Twips;
			// Up-down takes two squares of the cell's height at the right end and the command
			// button takes one. A 1500 by 300 twip cell is 100 by 20 pixels; with up-down the box
			// gets 60, up sits at x+60 and down at x+80.
			int buttonWidth = control == WhatControl.ctlUpDown ? 2 * height : control == WhatControl.ctlCmdButton ? height : 0;
			txt.MaxLength = maxLength > 0 ? maxLength : short.MaxValue;
			txt.SetBounds(x, y, width - buttonWidth, height);
			// Loading the text raises TextChanged, and under updOnChange that writes the same text
			// back into the cell.
			txt.Text = grid.Text;
			// All three buttons are placed every time; the visibility set below decides which of
			// them appear.
			up.SetBounds(x + width - 2 * height, y, height, height);
			down.SetBounds(x + width - height, y, height, height);
			cmd.SetBounds(x + width - height, y, height, height);
			up.Visible = down.Visible = control == WhatControl.ctlUpDown;
			cmd.Visible = control == WhatControl.ctlCmdButton;
			txt.Visible = true;
			// Focus and a full selection mean the first key typed replaces the cell's value.
			txt.Focus();
			txt.SelectAll();
		}

		/// <summary>
		/// Turning this off hides the editors at once and keeps PutTextBox from showing them;
		/// turning it on shows nothing until the next PutTextBox or cell entry.
		/// </summary>
		public void ControlsAppear(ref bool blnAppear)
		{
			appear = blnAppear;
			if (!appear)
			{
				HideControls();
			}
		}

		/// <summary>
		/// false shows the editors again through PutTextBox, so its guards still apply.
		/// </summary>
		public void VanishCtrls(ref bool blnVanish)
		{
			if (blnVanish)
			{
				HideControls();
			}
			else
			{
				PutTextBox();
			}
		}

		/// <summary>
		/// The Get methods return 0 for a column that was never set.
		/// </summary>
		public void ColFormat(ref short intCol, ref WhatFormat intFormat) => formats[intCol] = (short) intFormat;
		public short GetFormat(ref short intCol) => Setting(formats, intCol);
		public void ColControl(ref short intCol, ref WhatControl intWhatControl) => controls[intCol] = (short) intWhatControl;
		public short GetControl(ref short intCol) => Setting(controls, intCol);
		public void ColMaxLength(ref short intCol, ref short intMaxLength) => maxLengths[intCol] = intMaxLength;
		public short GetColMaxLength(ref short intCol) => Setting(maxLengths, intCol);
		public bool IsEnableEdit(ref short intCol) => !disabledCols.Contains(intCol);
		public bool IsEnableRow(ref short intRow) => !disabledRows.Contains(intRow);

		/// <summary>
		/// Repaints the whole column below the fixed rows; when the column is enabled again, cells
		/// whose row is still disabled keep the disabled colour, because Disabled tests both sets.
		/// </summary>
		public void ColDisable(ref short intCol, ref bool blnDisable)
		{
			_ = blnDisable ? disabledCols.Add(intCol) : disabledCols.Remove(intCol);
			PaintCells(grid.FixedRows, grid.Rows - 1, intCol, intCol);
		}

		/// <summary>
		/// Repaints the row to the right of the fixed columns.
		/// </summary>
		public void RowDisable(ref short intRow, ref bool blnDisable)
		{
			_ = blnDisable ? disabledRows.Add(intRow) : disabledRows.Remove(intRow);
			PaintCells(intRow, intRow, grid.FixedCols, grid.Cols - 1);
		}

		private bool Disabled(int row, int col) => disabledCols.Contains(col) || disabledRows.Contains(row);

		// Disabled cells are painted in the disabled colour, the others in the enabled one.
		private void PaintCells(int firstRow, int lastRow, int firstCol, int lastCol)
		{
			// CellBackColor applies to the current cell, so each cell must become current in turn;
			// the starting cell is saved here and restored afterwards.
			int row = grid.Row, col = grid.Col;
			// painting keeps the cell-entry handlers from moving the editors and mutes events on
			// every visit; Redraw off avoids a repaint for each cell.
			painting = true;
			grid.Redraw = false;
			for (int r = firstRow; r <= lastRow; r++)
			{
				for (int c = firstCol; c <= lastCol; c++)
				{
					// Enabled cells get the grid's back colour, which clears an earlier disabled
					// colour.
					var state = Disabled(r, c) ? enumColors.clrDisabled : enumColors.clrEnabled;
					grid.Row = r;
					grid.Col = c;
					grid.CellBackColor = ColorEnum(ref state);
				}
			}
			grid.Row = row;
			grid.Col = col;
			grid.Redraw = true;
			painting = false;
		}

		/// <summary>
		/// Sums every non-fixed row except intTotalRow and skips text that isn't a number in the
		/// invariant culture, such as x or 1,5. With rows 1 to 4 holding 1.5, x, -4 and 100, total
		/// row 0 gives 97.5 and total row 4 gives -2.5.
		/// </summary>
		public double ColumnTotal(ref short intCol, ref short intTotalRow, ref short intTotalColumn)
		{
			double total = 0;
			for (int r = grid.FixedRows; r < grid.Rows; r++)
			{
				if (r != intTotalRow && double.TryParse(grid.get_TextMatrix(r, intCol), NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
				{
					total += value;
				}
			}
			// A total row of 0 or less only returns the sum; otherwise the sum is written to
			// intTotalColumn, or to intCol when that is 0.
			if (intTotalRow > 0)
			{
				grid.set_TextMatrix(intTotalRow, intTotalColumn != 0 ? intTotalColumn : intCol, total.ToString(CultureInfo.InvariantCulture));
			}
			return total;
		}

		/// <summary>
		/// Counts the characters after the first dot: 12.345 gives 3, and 12 gives 0.
		/// </summary>
		public short PosAfterDecimal(ref string strTemp) => (short) (strTemp.Contains(".") ? strTemp.Length - strTemp.IndexOf('.') - 1 : 0);
		public bool PressedDecimal(ref string strTemp) => strTemp.Contains(".");

		/// <summary>
		/// Returns an OLE colour for the state: the disabled constant, the system highlight, or the
		/// grid's current back colour for enabled and any other value.
		/// </summary>
		public int ColorEnum(ref enumColors whatColor) =>
			whatColor == enumColors.clrDisabled ? DisabledColor
			: whatColor == enumColors.clrSelected ? ColorTranslator.ToOle(SystemColors.Highlight)
			: ColorTranslator.ToOle(grid.BackColor);

		/// <summary>
		/// Off sets the selection colours to the grid's back and fore colours as they are at that
		/// moment, so selected cells look unselected; on sets them to the system highlight colours.
		/// </summary>
		public bool AllowSelectionHighlight
		{
			get => allowSelectionHighlight;
			set
			{
				allowSelectionHighlight = value;
				var state = value ? enumColors.clrSelected : enumColors.clrEnabled;
				grid.BackColorSel = ColorEnum(ref state);
				grid.ForeColorSel = ColorTranslator.ToOle(value ? SystemColors.HighlightText : grid.ForeColor);
			}
		}

		/// <summary>
		/// Set by Scroll and cleared by the next cell entry outside painting.
		/// </summary>
		public bool blnScrollGRid { get; set; }
		public bool NoNegativeForUpDownClick { get; set; }
		public enumUpdate UpdateGrid { get; set; }
		/// <summary>
		/// Until set, these return the client size in twips at 15 per pixel; once set, they return
		/// the stored value whatever the size.
		/// </summary>
		public float ScaleWidth { get => scaleWidth ?? ClientSize.Width * Twips; set => scaleWidth = value; }
		public float ScaleHeight { get => scaleHeight ?? ClientSize.Height * Twips; set => scaleHeight = value; }

		/// <summary>
		/// These are implemented explicitly so that the interface members, unlike Control's own
		/// members of the same names, act on the grid; colours pass as OLE values.
		/// </summary>
		uint _GridEntry.BackColor { get => (uint) ColorTranslator.ToOle(grid.BackColor); set => grid.BackColor = ColorTranslator.FromOle((int) value); }
		uint _GridEntry.ForeColor { get => (uint) ColorTranslator.ToOle(grid.ForeColor); set => grid.ForeColor = ColorTranslator.FromOle((int) value); }
		stdole.StdFont _GridEntry.Font { get => new stdole.OleFont(Font); set => Font = stdole.OleFont.ToFont(value); }
		string _GridEntry.Text { get => grid.Text; set => grid.Text = value; }
		BorderStyleSettings _GridEntry.BorderStyle { get => grid.BorderStyle; set => grid.BorderStyle = value; }
		public uint CellBackColor { get => (uint) grid.CellBackColor; set => grid.CellBackColor = (int) value; }
		/// <summary>
		/// From here on, properties and methods pass straight to the grid, in the grid's own units.
		/// </summary>
		public bool AllowBigSelection { get => grid.AllowBigSelection; set => grid.AllowBigSelection = value; }
		public AllowUserResizeSettings AllowUserResizing { get => grid.AllowUserResizing; set => grid.AllowUserResizing = value; }
		public AppearanceSettings Appearance { get => grid.Appearance; set => grid.Appearance = value; }
		public int BackColorBkg { get => grid.BackColorBkg; set => grid.BackColorBkg = value; }
		public int BackColorFixed { get => grid.BackColorFixed; set => grid.BackColorFixed = value; }
		public int BackColorSel { get => grid.BackColorSel; set => grid.BackColorSel = value; }
		public int CellHeight => grid.CellHeight;
		public int CellLeft => grid.CellLeft;
		public int CellTop => grid.CellTop;
		public int CellWidth => grid.CellWidth;
		public stdole.StdPicture CellPicture { get => grid.CellPicture; set => grid.CellPicture = value; }
		public int Cols { get => grid.Cols; set => grid.Cols = value; }
		public int FixedCols { get => grid.FixedCols; set => grid.FixedCols = value; }
		public int FixedRows { get => grid.FixedRows; set => grid.FixedRows = value; }
		public FocusRectSettings FocusRect { get => grid.FocusRect; set => grid.FocusRect = value; }
		public int ForeColorFixed { get => grid.ForeColorFixed; set => grid.ForeColorFixed = value; }
		public int ForeColorSel { get => grid.ForeColorSel; set => grid.ForeColorSel = value; }
		public string FormatString { get => grid.FormatString; set => grid.FormatString = value; }
		public int GridColor { get => grid.GridColor; set => grid.GridColor = value; }
		public int GridColorFixed { get => grid.GridColorFixed; set => grid.GridColorFixed = value; }
		public GridLineSettings GridLines { get => grid.GridLines; set => grid.GridLines = value; }
		public GridLineSettings GridLinesFixed { get => grid.GridLinesFixed; set => grid.GridLinesFixed = value; }
		public short GridLineWidth { get => grid.GridLineWidth; set => grid.GridLineWidth = value; }
		public MergeCellsSettings MergeCells { get => grid.MergeCells; set => grid.MergeCells = value; }
		public int MouseCol => grid.MouseCol;
		public int MouseRow => grid.MouseRow;
		public stdole.StdPicture MouseIcon { get => grid.MouseIcon; set => grid.MouseIcon = value; }
		public MousePointerSettings MousePointer { get => grid.MousePointer; set => grid.MousePointer = value; }
		public bool Redraw { get => grid.Redraw; set => grid.Redraw = value; }
		public int RowHeightMin { get => grid.RowHeightMin; set => grid.RowHeightMin = value; }
		public int Rows { get => grid.Rows; set => grid.Rows = value; }
		public ScrollBarsSettings ScrollBars { get => grid.ScrollBars; set => grid.ScrollBars = value; }
		public bool ScrollTrack { get => grid.ScrollTrack; set => grid.ScrollTrack = value; }
		public SelectionModeSettings SelectionMode { get => grid.SelectionMode; set => grid.SelectionMode = value; }
		public TextStyleSettings TextStyle { get => grid.TextStyle; set => grid.TextStyle = value; }
		public TextStyleSettings TextStyleFixed { get => grid.TextStyleFixed; set => grid.TextStyleFixed = value; }
		public string ToolTipText { get => grid.ToolTipText; set => grid.ToolTipText = value; }
		/// <summary>
		/// Setting Col or Row moves the current cell, which fires the grid's LeaveCell and
		/// EnterCell and so moves the editors.
		/// </summary>
		public short Col { get => (short) grid.Col; set => grid.Col = value; }
		public short Row { get => (short) grid.Row; set => grid.Row = value; }
		public bool WordWrap { get => grid.WordWrap; set => grid.WordWrap = value; }
		public object DataSource { get => grid.DataSource; set => grid.DataSource = value; }
		public void AddItem(string item, object index) => grid.AddItem(item, index);
		public void RemoveItem(int index) => grid.RemoveItem(index);
		public void Clear() => grid.Clear();
		public void set_TextMatrix(int row, int col, string param0) => grid.set_TextMatrix(row, col, param0);
		public string get_TextMatrix(int row, int col) => grid.get_TextMatrix(row, col);
		public void set_RowPosition(int index, int param0) => grid.set_RowPosition(index, param0);
		public int get_RowPos(int index) => grid.get_RowPos(index);
		public bool get_RowIsVisible(int index) => grid.get_RowIsVisible(index);
		public void set_RowHeight(int index, int param0) => grid.set_RowHeight(index, param0);
		public int get_RowHeight(int index) => grid.get_RowHeight(index);
		public void set_RowData(int index, int param0) => grid.set_RowData(index, param0);
		public int get_RowData(int index) => grid.get_RowData(index);
		public void set_MergeRow(int index, bool param0) => grid.set_MergeRow(index, param0);
		public bool get_MergeRow(int index) => grid.get_MergeRow(index);
		public void set_MergeCol(int index, bool param0) => grid.set_MergeCol(index, param0);
		public bool get_MergeCol(int index) => grid.get_MergeCol(index);
		public void set_FixedAlignment(int index, short param0) => grid.set_FixedAlignment(index, param0);
		public short get_FixedAlignment(int index) => grid.get_FixedAlignment(index);
		public void set_ColWidth(int index, int param0) => grid.set_ColWidth(index, param0);
		public int get_ColWidth(int index) => grid.get_ColWidth(index);
		public void set_ColPosition(int index, int param0) => grid.set_ColPosition(index, param0);
		public int get_ColPos(int index) => grid.get_ColPos(index);
		public bool get_ColIsVisible(int index) => grid.get_ColIsVisible(index);
		public void set_ColData(int index, int param0) => grid.set_ColData(index, param0);
		public int get_ColData(int index) => grid.get_ColData(index);
		public void set_ColAlignment(int index, short param0) => grid.set_ColAlignment(index, param0);
		public short get_ColAlignment(int index) => grid.get_ColAlignment(index);

		// The connection point of __GridEntry: the host advises its sink here; any other fails with CONNECT_E_NOCONNECTION.
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			// The container is its own only connection point, so a match returns this.
			ppCP = riid == typeof(__GridEntry).GUID ? this : throw new COMException("No connection point for " + riid, unchecked((int) 0x80040200));
		}

		/// <summary>
		/// Enumeration isn't offered; hosts find the point by IID through FindConnectionPoint.
		/// </summary>
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
		public void GetConnectionInterface(out Guid pIID) => pIID = typeof(__GridEntry).GUID;
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			// The sink is cast before it is stored, so an object that isn't a __GridEntry throws
			// InvalidCastException and isn't advised.
			pdwCookie = ++lastCookie;
			sinks[pdwCookie] = (__GridEntry) pUnkSink;
		}

		/// <summary>
		/// An unknown cookie is ignored. An event already being raised still reaches the removed
		/// sink, because it loops over a snapshot.
		/// </summary>
		public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);
	}
}
