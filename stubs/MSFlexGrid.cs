// Stand-in for Microsoft's MSFlexGrid control (MSFlexGridLib.MSFlexGrid), which can't be had here: it hands its
// work to a DataGridView. Sizes and positions are twips, colours OLE integers. Kept only as plain values that read
// back, since a DataGridView can't show them: MergeCells, MergeRow, MergeCol, TextStyle, TextStyleFixed, FocusRect,
// GridLinesFixed, GridColorFixed and GridLineWidth, ScrollTrack; Redraw only holds back the current-cell display.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace MSFlexGridLib
{
	public class MSFlexGrid : Control
	{
		private const int Twips = 15;
		private static readonly Cursor[] cursors = { Cursors.Default, Cursors.Arrow, Cursors.Cross, Cursors.IBeam, Cursors.Default,
			Cursors.SizeAll, Cursors.SizeNESW, Cursors.SizeNS, Cursors.SizeNWSE, Cursors.SizeWE, Cursors.UpArrow, Cursors.WaitCursor,
			Cursors.No, Cursors.AppStarting, Cursors.Help, Cursors.SizeAll };
		private static readonly DataGridViewCellBorderStyle[] gridLines = { DataGridViewCellBorderStyle.None,
			DataGridViewCellBorderStyle.Single, DataGridViewCellBorderStyle.Sunken, DataGridViewCellBorderStyle.Raised };
		private static readonly DataGridViewSelectionMode[] selectionModes = { DataGridViewSelectionMode.CellSelect,
			DataGridViewSelectionMode.FullRowSelect, DataGridViewSelectionMode.FullColumnSelect };
		private readonly DataGridView grid = new DataGridView
		{
			Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
			AllowUserToResizeColumns = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
			ColumnHeadersVisible = false, ShowCellToolTips = false, BackgroundColor = Color.Gray
		};
		private readonly ToolTip toolTip = new ToolTip();
		private readonly HashSet<int> mergeRows = new HashSet<int>(), mergeCols = new HashSet<int>();
		private int row = 1, col = 1, fixedRows = 1, fixedCols = 1, rowHeightMin;
		private Color backColorFixed = SystemColors.Control, foreColorFixed = SystemColors.ControlText;
		private bool redraw = true;
		private string formatString = "";
		private object dataSource;
		private stdole.StdPicture mouseIcon;
		private MousePointerSettings mousePointer;
		private BorderStyleSettings borderStyle = BorderStyleSettings.flexBorderSingle;
		private AppearanceSettings appearance = AppearanceSettings.flex3D;
		private GridLineSettings gridLineSetting = GridLineSettings.flexGridFlat;

		public event EventHandler ClickEvent, DblClick, SelChange, RowColChange, EnterCell, LeaveCell, Scroll;
		public event FlexKeyEventHandler KeyDownEvent, KeyUpEvent;
		public event FlexKeyPressEventHandler KeyPressEvent;
		public event FlexMouseEventHandler MouseDownEvent, MouseMoveEvent, MouseUpEvent;

		public MSFlexGrid()
		{
			grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
			grid.Click += (s, e) => ClickEvent?.Invoke(this, e);
			grid.DoubleClick += (s, e) => DblClick?.Invoke(this, e);
			grid.Scroll += (s, e) => Scroll?.Invoke(this, e);
			grid.KeyDown += (s, e) => e.Handled = e.SuppressKeyPress = Key(KeyDownEvent, e);
			grid.KeyUp += (s, e) => e.Handled = Key(KeyUpEvent, e);
			grid.KeyPress += (s, e) =>
			{
				short keyAscii = (short) e.KeyChar;
				KeyPressEvent?.Invoke(ref keyAscii);
				e.KeyChar = (char) keyAscii;
				e.Handled = keyAscii == 0;
			};
			grid.MouseDown += (s, e) => Mouse(MouseDownEvent, e);
			grid.MouseMove += (s, e) => Mouse(MouseMoveEvent, e);
			grid.MouseUp += (s, e) => Mouse(MouseUpEvent, e);
			grid.CurrentCellChanged += (s, e) =>
			{
				var cell = grid.CurrentCell;
				if (cell != null && cell.RowIndex >= fixedRows && cell.ColumnIndex >= fixedCols)
				{
					MoveTo(cell.RowIndex, cell.ColumnIndex);
				}
			};
			grid.CellMouseUp += (s, e) => BigSelection(e.RowIndex, e.ColumnIndex);
			grid.CellFormatting += (s, e) =>
			{
				if (e.CellStyle.Alignment == DataGridViewContentAlignment.NotSet)
				{
					e.CellStyle.Alignment = double.TryParse(e.Value as string, NumberStyles.Float, CultureInfo.InvariantCulture, out _)
						? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
				}
			};
			grid.CellPainting += (s, e) =>
			{
				// Only an OlePicture is painted. Any other StdPicture set through CellPicture is
				// kept and read back but never drawn, while MSFlexGrid draws any picture it is
				// given.
				if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid[e.ColumnIndex, e.RowIndex].Tag is stdole.OlePicture picture)
				{
					e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
					e.Graphics.DrawImageUnscaledAndClipped(picture.Image, e.CellBounds);
					e.Handled = true;
				}
			};
			Controls.Add(grid);
			BackColor = SystemColors.Window;
			ForeColor = SystemColors.WindowText;
			Cols = 2;
			Rows = 2;
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			grid.DefaultCellStyle.BackColor = BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			grid.DefaultCellStyle.ForeColor = ForeColor;
		}

		private static short Shift => (short) ((int) ModifierKeys >> 16 & 7);

		private static bool Key(FlexKeyEventHandler handler, KeyEventArgs e)
		{
			short keyCode = (short) e.KeyCode, shift = Shift;
			handler?.Invoke(ref keyCode, ref shift);
			return keyCode == 0;
		}

		private void Mouse(FlexMouseEventHandler handler, MouseEventArgs e)
		{
			var hit = grid.HitTest(e.X, e.Y);
			MouseRow = hit.RowIndex;
			MouseCol = hit.ColumnIndex;
			short button = (short) ((int) e.Button >> 20 & 7), shift = Shift;
			float x = e.X * Twips, y = e.Y * Twips;
			handler?.Invoke(ref button, ref shift, ref x, ref y);
		}

		private void BigSelection(int r, int c)
		{
			if (!AllowBigSelection || r >= fixedRows && c >= fixedCols || r < 0 || c < 0)
			{
				return;
			}
			grid.ClearSelection();
			foreach (DataGridViewRow band in grid.Rows)
			{
				foreach (DataGridViewCell cell in band.Cells)
				{
					cell.Selected = cell.RowIndex >= fixedRows && cell.ColumnIndex >= fixedCols && (r < fixedRows ? cell.ColumnIndex == c : cell.RowIndex == r);
				}
			}
			SelChange?.Invoke(this, EventArgs.Empty);
		}

		private void MoveTo(int r, int c)
		{
			if (r == row && c == col)
			{
				return;
			}
			LeaveCell?.Invoke(this, EventArgs.Empty);
			row = r;
			col = c;
			ShowCurrentCell();
			RowColChange?.Invoke(this, EventArgs.Empty);
			EnterCell?.Invoke(this, EventArgs.Empty);
			SelChange?.Invoke(this, EventArgs.Empty);
		}

		private void ShowCurrentCell()
		{
			// Selected, not made current: Mono's DataGridView scrolls wrongly to a current cell set before it is laid out.
			if (redraw && row < grid.RowCount && col < grid.ColumnCount && !grid[col, row].Selected)
			{
				grid.ClearSelection();
				grid[col, row].Selected = true;
			}
		}

		// Fixed rows and columns are frozen and painted in the fixed colours.
		private void Fix()
		{
			foreach (DataGridViewColumn band in grid.Columns)
			{
				band.SortMode = DataGridViewColumnSortMode.NotSortable;
				band.Frozen = band.Index < fixedCols;
				Fix(band.DefaultCellStyle, band.Frozen);
			}
			foreach (DataGridViewRow band in grid.Rows)
			{
				Fix(band);
			}
			ShowCurrentCell();
		}

		private void Fix(DataGridViewRow band)
		{
			band.Frozen = band.Index < fixedRows;
			band.MinimumHeight = Math.Max(rowHeightMin / Twips, 3);
			Fix(band.DefaultCellStyle, band.Frozen);
		}

		private void Fix(DataGridViewCellStyle style, bool isFixed)
		{
			style.BackColor = style.SelectionBackColor = isFixed ? backColorFixed : Color.Empty;
			style.ForeColor = style.SelectionForeColor = isFixed ? foreColorFixed : Color.Empty;
		}

		private static DataGridViewContentAlignment Alignment(short code) =>
			code >= 0 && code < 9 ? (DataGridViewContentAlignment) (1 << code / 3 + code % 3 * 4) : DataGridViewContentAlignment.NotSet;

		private static short AlignmentCode(DataGridViewContentAlignment alignment)
		{
			int bit = 0;
			while (bit < 11 && 1 << bit != (int) alignment)
			{
				bit++;
			}
			return (short) (bit < 11 ? bit % 4 * 3 + bit / 4 : 9);
		}

		private static Color Ole(int color) => ColorTranslator.FromOle(color);
		private static int Ole(Color color) => ColorTranslator.ToOle(color);
		private Rectangle CellRectangle => grid.GetCellDisplayRectangle(col, row, false);

		public int Rows
		{
			get => grid.RowCount;
			set
			{
				grid.RowCount = value;
				row = Math.Min(row, value - 1);
				Fix();
			}
		}

		public int Cols
		{
			get => grid.ColumnCount;
			set
			{
				grid.ColumnCount = value;
				col = Math.Min(col, value - 1);
				Fix();
			}
		}

		public int FixedRows { get => fixedRows; set { fixedRows = value; Fix(); } }
		public int FixedCols { get => fixedCols; set { fixedCols = value; Fix(); } }
		/// <summary>
		/// There is no range check here: an out-of-range Row or Col is stored, and only a later
		/// cell access such as Text throws. MSFlexGrid raises its error at the assignment itself.
		/// </summary>
		public int Row { get => row; set => MoveTo(value, col); }
		public int Col { get => col; set => MoveTo(row, value); }
		public new string Text { get => get_TextMatrix(row, col); set => set_TextMatrix(row, col, value); }
		public string get_TextMatrix(int row, int col) => Convert.ToString(grid[col, row].Value);
		public void set_TextMatrix(int row, int col, string value) => grid[col, row].Value = value;

		public string FormatString
		{
			get => formatString;
			set
			{
				formatString = value;
				var sections = value.Split(';');
				var headings = sections[0].Split('|');
				var rowHeadings = sections.Length > 1 ? sections[1].Split('|') : new string[0];
				if (sections[0].Length > 0 && Cols < headings.Length)
				{
					Cols = headings.Length;
				}
				if (Rows < rowHeadings.Length)
				{
					Rows = rowHeadings.Length;
				}
				for (int c = 0; sections[0].Length > 0 && c < headings.Length; c++)
				{
					int align = "<^>".IndexOf(headings[c].FirstOrDefault());
					string text = align < 0 ? headings[c] : headings[c].Substring(1);
					if (align >= 0)
					{
						set_ColAlignment(c, (short) (align * 3 + 1));
						set_FixedAlignment(c, (short) (align * 3 + 1));
					}
					set_TextMatrix(0, c, text);
					grid.Columns[c].Width = Math.Max(TextWidth(text), grid.Columns[c].MinimumWidth);
				}
				for (int r = 0; r < rowHeadings.Length; r++)
				{
					if (rowHeadings[r].Length > 0)
					{
						set_TextMatrix(r, 0, rowHeadings[r]);
						grid.Columns[0].Width = Math.Max(TextWidth(rowHeadings[r]), grid.Columns[0].Width);
					}
				}
			}
		}

		private int TextWidth(string text) => TextRenderer.MeasureText(text, Font).Width + 8;

		public void AddItem(string item, object index)
		{
			int r = index == null || index is Missing ? grid.RowCount : Convert.ToInt32(index);
			grid.Rows.Insert(r, 1);
			var texts = item.Split('\t');
			for (int c = 0; c < texts.Length && c < grid.ColumnCount; c++)
			{
				set_TextMatrix(r, c, texts[c]);
			}
			Fix(grid.Rows[r]);
		}

		public void RemoveItem(int index)
		{
			grid.Rows.RemoveAt(index);
			row = Math.Min(row, grid.RowCount - 1);
		}

		/// <summary>
		/// Only cell texts are emptied, so styles, alignments and cell pictures (kept in each
		/// cell's Tag) stay. MSFlexGrid's Clear also removes pictures and cell formatting.
		/// </summary>
		public void Clear()
		{
			foreach (DataGridViewRow band in grid.Rows)
			{
				foreach (DataGridViewCell cell in band.Cells)
				{
					cell.Value = null;
				}
			}
		}

		public object DataSource
		{
			get => dataSource;
			set
			{
				dataSource = value;
				// Only a DataTable is accepted, and its contents are copied once. Null or any
				// other object throws, and later changes to the table never reach the grid,
				// whereas MSFlexGrid stays bound to its data control.
				var table = (DataTable) value;
				FixedRows = 1;
				Rows = table.Rows.Count + 1;
				Cols = table.Columns.Count + fixedCols;
				for (int c = 0; c < table.Columns.Count; c++)
				{
					set_TextMatrix(0, fixedCols + c, table.Columns[c].ColumnName);
					for (int r = 0; r < table.Rows.Count; r++)
					{
						set_TextMatrix(r + 1, fixedCols + c, Convert.ToString(table.Rows[r][c], CultureInfo.InvariantCulture));
					}
				}
			}
		}

		public int get_ColWidth(int index) => grid.Columns[index].Visible ? grid.Columns[index].Width * Twips : 0;
		/// <summary>
		/// Zero hides the column, as in MSFlexGrid. MSFlexGrid takes -1 as a reset to the default
		/// width, but here -1 / 15 truncates to 0, so the column stays visible at its minimum
		/// width.
		/// </summary>
		public void set_ColWidth(int index, int value)
		{
			grid.Columns[index].Visible = value != 0;
			grid.Columns[index].Width = Math.Max(value / Twips, grid.Columns[index].MinimumWidth);
		}

		public int get_RowHeight(int index) => grid.Rows[index].Visible ? grid.Rows[index].Height * Twips : 0;
		/// <summary>
		/// As with columns, -1 does not reset to a default height as in MSFlexGrid: it truncates to
		/// 0, and the row stays visible at its minimum height.
		/// </summary>
		public void set_RowHeight(int index, int value)
		{
			grid.Rows[index].Visible = value != 0;
			grid.Rows[index].Height = Math.Max(value / Twips, grid.Rows[index].MinimumHeight);
		}

		public int RowHeightMin
		{
			get => rowHeightMin;
			set
			{
				rowHeightMin = value;
				Fix();
			}
		}

		public short get_ColAlignment(int index) => AlignmentCode(grid.Columns[index].DefaultCellStyle.Alignment);
		public void set_ColAlignment(int index, short value) => grid.Columns[index].DefaultCellStyle.Alignment = Alignment(value);
		public short get_FixedAlignment(int index) => AlignmentCode(grid[index, 0].Style.Alignment);
		public void set_FixedAlignment(int index, short value)
		{
			for (int r = 0; r < Math.Max(fixedRows, 1); r++)
			{
				grid[index, r].Style.Alignment = Alignment(value);
			}
		}

		public int get_RowData(int index) => grid.Rows[index].Tag as int? ?? 0;
		public void set_RowData(int index, int value) => grid.Rows[index].Tag = value;
		public int get_ColData(int index) => grid.Columns[index].Tag as int? ?? 0;
		public void set_ColData(int index, int value) => grid.Columns[index].Tag = value;

		public void set_RowPosition(int index, int value)
		{
			var band = grid.Rows[index];
			grid.Rows.RemoveAt(index);
			grid.Rows.Insert(value, band);
			Fix();
		}

		// A column moves with its cells: the texts, styles and pictures of each row go along.
		public void set_ColPosition(int index, int value)
		{
			var column = grid.Columns[index];
			var cells = grid.Rows.Cast<DataGridViewRow>().Select(band => band.Cells[index]).ToArray();
			grid.Columns.RemoveAt(index);
			grid.Columns.Insert(value, column);
			for (int r = 0; r < cells.Length; r++)
			{
				grid[value, r].Value = cells[r].Value;
				grid[value, r].Style = cells[r].Style;
				grid[value, r].Tag = cells[r].Tag;
			}
			Fix();
		}

		public int get_RowPos(int index) => grid.GetRowDisplayRectangle(index, false).Top * Twips;
		public int get_ColPos(int index) => grid.GetColumnDisplayRectangle(index, false).Left * Twips;
		public bool get_RowIsVisible(int index) => !grid.GetRowDisplayRectangle(index, false).IsEmpty;
		public bool get_ColIsVisible(int index) => !grid.GetColumnDisplayRectangle(index, false).IsEmpty;
		public int CellLeft => CellRectangle.Left * Twips;
		public int CellTop => CellRectangle.Top * Twips;
		public int CellWidth => CellRectangle.Width * Twips;
		public int CellHeight => CellRectangle.Height * Twips;
		public int MouseRow { get; private set; }
		public int MouseCol { get; private set; }

		public int CellBackColor
		{
			get => Ole(grid[col, row].Style.BackColor);
			set => grid[col, row].Style.BackColor = Ole(value);
		}

		public stdole.StdPicture CellPicture
		{
			get => grid[col, row].Tag as stdole.StdPicture;
			set
			{
				grid[col, row].Tag = value;
				grid.InvalidateCell(col, row);
			}
		}

		public int BackColorFixed { get => Ole(backColorFixed); set { backColorFixed = Ole(value); Fix(); } }
		public int ForeColorFixed { get => Ole(foreColorFixed); set { foreColorFixed = Ole(value); Fix(); } }
		public int BackColorSel { get => Ole(grid.DefaultCellStyle.SelectionBackColor); set => grid.DefaultCellStyle.SelectionBackColor = Ole(value); }
		public int ForeColorSel { get => Ole(grid.DefaultCellStyle.SelectionForeColor); set => grid.DefaultCellStyle.SelectionForeColor = Ole(value); }
		public int BackColorBkg { get => Ole(grid.BackgroundColor); set => grid.BackgroundColor = Ole(value); }
		public int GridColor { get => Ole(grid.GridColor); set => grid.GridColor = Ole(value); }

		public GridLineSettings GridLines
		{
			get => gridLineSetting;
			set
			{
				gridLineSetting = value;
				grid.CellBorderStyle = gridLines[(int) value];
			}
		}

		public BorderStyleSettings BorderStyle { get => borderStyle; set { borderStyle = value; SetBorder(); } }
		public AppearanceSettings Appearance { get => appearance; set { appearance = value; SetBorder(); } }
		private void SetBorder() => grid.BorderStyle = borderStyle == BorderStyleSettings.flexBorderNone ? System.Windows.Forms.BorderStyle.None
			: appearance == AppearanceSettings.flex3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;

		public bool WordWrap
		{
			get => grid.DefaultCellStyle.WrapMode == DataGridViewTriState.True;
			set => grid.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False;
		}

		public AllowUserResizeSettings AllowUserResizing
		{
			get => (AllowUserResizeSettings) ((grid.AllowUserToResizeColumns ? 1 : 0) | (grid.AllowUserToResizeRows ? 2 : 0));
			set
			{
				grid.AllowUserToResizeColumns = ((int) value & 1) != 0;
				grid.AllowUserToResizeRows = ((int) value & 2) != 0;
			}
		}

		public bool AllowBigSelection { get; set; } = true;
		public ScrollBarsSettings ScrollBars { get => (ScrollBarsSettings) grid.ScrollBars; set => grid.ScrollBars = (System.Windows.Forms.ScrollBars) value; }
		public SelectionModeSettings SelectionMode
		{
			get => (SelectionModeSettings) Array.IndexOf(selectionModes, grid.SelectionMode);
			set => grid.SelectionMode = selectionModes[(int) value];
		}

		public string ToolTipText { get => toolTip.GetToolTip(grid); set => toolTip.SetToolTip(grid, value); }
		public MousePointerSettings MousePointer { get => mousePointer; set { mousePointer = value; SetCursor(); } }
		public stdole.StdPicture MouseIcon { get => mouseIcon; set { mouseIcon = value; SetCursor(); } }
		private void SetCursor()
		{
			// A custom pointer is built only from an OlePicture, scaled to a 32-pixel bitmap. With
			// any other MouseIcon, or none, the pointer comes from the cursor table by the
			// MousePointer value, or is the default past its end.
			if (mousePointer == MousePointerSettings.flexCustom && mouseIcon is stdole.OlePicture picture)
			{
				var icon = new MemoryStream();
				Icon.FromHandle(new Bitmap(picture.Image, 32, 32).GetHicon()).Save(icon); // cursors are 32 pixels square
				icon.Position = 0;
				grid.Cursor = new Cursor(icon);
			}
			else
			{
				grid.Cursor = (int) mousePointer < cursors.Length ? cursors[(int) mousePointer] : Cursors.Default;
			}
		}

		public bool Redraw
		{
			get => redraw;
			set
			{
				redraw = value;
				ShowCurrentCell();
			}
		}

		public MergeCellsSettings MergeCells { get; set; }
		public bool get_MergeRow(int index) => mergeRows.Contains(index);
		public void set_MergeRow(int index, bool value) => _ = value ? mergeRows.Add(index) : mergeRows.Remove(index);
		public bool get_MergeCol(int index) => mergeCols.Contains(index);
		public void set_MergeCol(int index, bool value) => _ = value ? mergeCols.Add(index) : mergeCols.Remove(index);
		public TextStyleSettings TextStyle { get; set; }
		public TextStyleSettings TextStyleFixed { get; set; }
		public FocusRectSettings FocusRect { get; set; } = FocusRectSettings.flexFocusLight;
		public GridLineSettings GridLinesFixed { get; set; } = GridLineSettings.flexGridInset;
		public int GridColorFixed { get; set; }
		public short GridLineWidth { get; set; } = 1;
		public bool ScrollTrack { get; set; }
	}
}
