/*
 * Declares the COM contract of the grid control: four enums for update mode, cell colour state,
 * column format and column editor; the dual interface _GridEntry that GridEntry implements; and
 * the dispatch-only event interface __GridEntry that hosts implement and advise. Both interfaces
 * are ComImport and are identified by their GUIDs, and FindConnectionPoint accepts only the GUID
 * of __GridEntry.
 */
using System.Runtime.InteropServices;
namespace prjGridEntry
{
	/// <summary>
	/// updOnChange is 0, so UpdateGrid starts with it; updOnValidate writes the box into the cell
	/// only when validation isn't cancelled.
	/// </summary>
	public enum enumUpdate
	{
		updOnChange,
		updOnValidate
	}
	/// <summary>
	/// ColorEnum turns these into OLE colours: the grid's back colour, the disabled constant, and
	/// the system highlight.
	/// </summary>
	public enum enumColors
	{
		clrEnabled,
		clrDisabled,
		clrSelected
	}
	/// <summary>
	/// Stored per column as a short. 0, fmtText, lets every key through and is what an unset column
	/// gets; fmtInteger takes digits and one leading minus, and fmtDecimal also takes one dot with
	/// at most two characters after it.
	/// </summary>
	public enum WhatFormat
	{
		fmtText,
		fmtInteger,
		fmtDecimal
	}
	/// <summary>
	/// Chooses the buttons beside the box: none, up and down as two squares of the cell's height,
	/// or one command button.
	/// </summary>
	public enum WhatControl
	{
		ctlTextBox,
		ctlUpDown,
		ctlCmdButton
	}

	/// <summary>
	/// Enabled, CausesValidation and Refresh are satisfied by the public members GridEntry inherits
	/// from Control. BackColor, ForeColor, Font, Text and BorderStyle are implemented explicitly
	/// there so that they act on the grid.
	/// </summary>
	[ComImport, Guid("5d6c0c52-1f0e-4a8e-9d43-6a2f7d1b8e21"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _GridEntry
	{
		bool blnScrollGRid { get; set; }
		uint BackColor { get; set; }
		uint ForeColor { get; set; }
		bool Enabled { get; set; }
		stdole.StdFont Font { get; set; }
		MSFlexGridLib.BorderStyleSettings BorderStyle { get; set; }
		bool AllowBigSelection { get; set; }
		MSFlexGridLib.AllowUserResizeSettings AllowUserResizing { get; set; }
		MSFlexGridLib.AppearanceSettings Appearance { get; set; }
		int BackColorBkg { get; set; }
		int BackColorFixed { get; set; }
		int BackColorSel { get; set; }
		bool CausesValidation { get; set; }
		int CellHeight { get; }
		int CellLeft { get; }
		stdole.StdPicture CellPicture { get; set; }
		int CellTop { get; }
		int CellWidth { get; }
		int Cols { get; set; }
		int FixedCols { get; set; }
		int FixedRows { get; set; }
		MSFlexGridLib.FocusRectSettings FocusRect { get; set; }
		int ForeColorFixed { get; set; }
		int ForeColorSel { get; set; }
		string FormatString { get; set; }
		int GridColor { get; set; }
		int GridColorFixed { get; set; }
		MSFlexGridLib.GridLineSettings GridLines { get; set; }
		MSFlexGridLib.GridLineSettings GridLinesFixed { get; set; }
		short GridLineWidth { get; set; }
		MSFlexGridLib.MergeCellsSettings MergeCells { get; set; }
		int MouseCol { get; }
		stdole.StdPicture MouseIcon { get; set; }
		MSFlexGridLib.MousePointerSettings MousePointer { get; set; }
		int MouseRow { get; }
		bool Redraw { get; set; }
		int RowHeightMin { get; set; }
		int Rows { get; set; }
		float ScaleHeight { get; set; }
		float ScaleWidth { get; set; }
		MSFlexGridLib.ScrollBarsSettings ScrollBars { get; set; }
		bool ScrollTrack { get; set; }
		MSFlexGridLib.SelectionModeSettings SelectionMode { get; set; }
		MSFlexGridLib.TextStyleSettings TextStyle { get; set; }
		MSFlexGridLib.TextStyleSettings TextStyleFixed { get; set; }
		string ToolTipText { get; set; }
		short Col { get; set; }
		short Row { get; set; }
		enumUpdate UpdateGrid { get; set; }
		bool WordWrap { get; set; }
		string Text { get; set; }
		object DataSource { get; set; }
		uint CellBackColor { get; set; }
		bool AllowSelectionHighlight { get; set; }
		bool NoNegativeForUpDownClick { get; set; }
		void ControlsAppear(ref bool blnAppear);
		double ColumnTotal(ref short intCol, ref short intTotalRow, ref short intTotalColumn);
		void AddItem(string item, object index);
		bool IsEnableRow(ref short intRow);
		void RowDisable(ref short intRow, ref bool blnDisable);
		int ColorEnum(ref enumColors whatColor);
		short PosAfterDecimal(ref string strTemp);
		bool PressedDecimal(ref string strTemp);
		short GetColMaxLength(ref short intCol);
		void ColMaxLength(ref short intCol, ref short intMaxLength);
		short GetFormat(ref short intCol);
		void ColFormat(ref short intCol, ref WhatFormat intFormat);
		short GetControl(ref short intCol);
		bool IsEnableEdit(ref short intCol);
		void ColControl(ref short intCol, ref WhatControl intWhatControl);
		void ColDisable(ref short intCol, ref bool blnDisable);
		void VanishCtrls(ref bool blnVanish);
		void PutTextBox();
		void set_TextMatrix(int row, int col, string param0);
		string get_TextMatrix(int row, int col);
		void set_RowPosition(int index, int param0);
		int get_RowPos(int index);
		bool get_RowIsVisible(int index);
		void set_RowHeight(int index, int param0);
		int get_RowHeight(int index);
		void set_RowData(int index, int param0);
		int get_RowData(int index);
		void RemoveItem(int index);
		void set_MergeRow(int index, bool param0);
		bool get_MergeRow(int index);
		void set_MergeCol(int index, bool param0);
		bool get_MergeCol(int index);
		void set_FixedAlignment(int index, short param0);
		short get_FixedAlignment(int index);
		void set_ColWidth(int index, int param0);
		int get_ColWidth(int index);
		void set_ColPosition(int index, int param0);
		int get_ColPos(int index);
		bool get_ColIsVisible(int index);
		void set_ColData(int index, int param0);
		int get_ColData(int index);
		void set_ColAlignment(int index, short param0);
		short get_ColAlignment(int index);
		void Clear();
		void Refresh();
	}

	/// <summary>
	/// Events raised on every advised sink. Through the ref parameters a sink changes what happens
	/// next: a 0 in txtKeyDown's keyCode or txtKeyPress's keyAscii drops the key, another keyAscii
	/// replaces the typed character, and cancel in txtValidate keeps focus in the box and its text
	/// out of the cell.
	/// </summary>
	[ComImport, Guid("8a3e51f4-6b2d-4c7a-a0e9-3f15c2d4b7e6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __GridEntry
	{
		void SelChange();
		void Scroll();
		void RowColChange();
		void LeaveCell();
		void EnterCell();
		void MouseUp(ref short button, ref short shift, ref float x, ref float y);
		void MouseMove(ref short button, ref short shift, ref float x, ref float y);
		void MouseDown(ref short button, ref short shift, ref float x, ref float y);
		void KeyUp(ref short keyCode, ref short shift);
		void KeyPress(ref short keyAscii);
		void KeyDown(ref short keyCode, ref short shift);
		void DblClick();
		void Click();
		/// <summary>
		/// UpClick and DownClick come after the box and the cell already hold the stepped value.
		/// </summary>
		void DownClick();
		void UpClick();
		void CmdButtonClick();
		/// <summary>
		/// Raised for every change of the box's text, including changes made by code.
		/// </summary>
		void txtChange();
		void txtValidate(ref bool cancel);
		void txtKeyPress(ref short keyAscii);
		void txtKeyDown(ref short keyCode, ref short shift);
	}
}
