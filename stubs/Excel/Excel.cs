// A stand-in for Excel, which these machines lack. It holds only the members that src/ calls and
// does their work on real .xls files through NPOI. Having no window, it writes the workbook back to
// the file it was opened from after each written value.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
	public enum XlDirection
	{
		xlDown = -4121
	}

	public class Application
	{
		public Workbooks Workbooks;
		public bool Visible;
		internal Workbook ActiveWorkbook;

		public Application()
		{
			Workbooks = new Workbooks(this);
		}

		/// <summary>The sheets of the workbook opened last.</summary>
		public Sheets Worksheets
		{
			get { return ActiveWorkbook.Worksheets; }
		}
	}

	public class Workbooks
	{
		private readonly Application application;

		internal Workbooks(Application application)
		{
			this.application = application;
		}

		public Workbook Open(string Filename)
		{
			application.ActiveWorkbook = new Workbook(application, Filename);
			return application.ActiveWorkbook;
		}
	}

	public class Workbook
	{
		internal readonly Application Application;
		internal readonly string Path;
		internal readonly HSSFWorkbook Book;
		public readonly Sheets Worksheets;

		internal Workbook(Application application, string path)
		{
			Application = application;
			Path = path;
			using (FileStream stream = File.OpenRead(path)) {
				Book = new HSSFWorkbook(stream);
			}
			Worksheets = new Sheets(this);
		}

		internal void Save()
		{
			using (FileStream stream = File.Create(Path)) {
				Book.Write(stream);
			}
		}
	}

	public class Sheets
	{
		private readonly Workbook workbook;

		internal Sheets(Workbook workbook)
		{
			this.workbook = workbook;
		}

		/// <summary>Sheets are numbered from 1; a number beyond the last sheet throws.</summary>
		public Worksheet this[int index]
		{
			get { return new Worksheet(workbook, workbook.Book.GetSheetAt(index - 1)); }
		}
	}

	public class Worksheet
	{
		internal readonly Workbook Workbook;
		internal readonly ISheet Sheet;

		internal Worksheet(Workbook workbook, ISheet sheet)
		{
			Workbook = workbook;
			Sheet = sheet;
		}

		public Application Application
		{
			get { return Workbook.Application; }
		}

		/// <summary>All cells of the sheet; Cells[row, column] counts both from 1.</summary>
		public Range Cells
		{
			get { return new Range(this, 1, 1); }
		}

		/// <summary>The cell named in A1 style, such as "A11".</summary>
		public Range get_Range(object Cell1, object Cell2)
		{
			CellReference reference = new CellReference((string)Cell1);
			return new Range(this, reference.Row + 1, reference.Col + 1);
		}
	}

	public class Range
	{
		// The last row of an .xls sheet.
		private const int LastRow = 65536;
		private readonly Worksheet worksheet;
		public readonly int Row;
		public readonly int Column;

		internal Range(Worksheet worksheet, int row, int column)
		{
			this.worksheet = worksheet;
			Row = row;
			Column = column;
		}

		public Range this[int row, int column]
		{
			get { return new Range(worksheet, Row + row - 1, Column + column - 1); }
		}

		/// <summary>
		/// As Ctrl+Down in Excel: from a filled cell whose neighbour below is filled, the last filled
		/// cell of that run; otherwise the next filled cell below, or the sheet's last row.
		/// </summary>
		public Range get_End(XlDirection Direction)
		{
			int row = Row;
			if (Filled(row) && Filled(row + 1)) {
				while (row < LastRow && Filled(row + 1))
					row++;
			} else {
				row++;
				while (row < LastRow && !Filled(row))
					row++;
			}
			return new Range(worksheet, row, Column);
		}

		/// <summary>A number as double, text as string, an empty cell as null.</summary>
		public object get_Value(object RangeValueDataType)
		{
			ICell cell = Cell(Row, false);
			if (cell == null)
				return null;
			CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			if (type == CellType.Numeric)
				return cell.NumericCellValue;
			if (type == CellType.String)
				return cell.StringCellValue;
			return null;
		}

		/// <summary>Writes a number into the cell and the workbook back to its file.</summary>
		public void set_Value(object RangeValueDataType, object value)
		{
			Cell(Row, true).SetCellValue(Convert.ToDouble(value));
			worksheet.Workbook.Save();
		}

		private bool Filled(int row)
		{
			ICell cell = Cell(row, false);
			return cell != null && cell.CellType != CellType.Blank;
		}

		private ICell Cell(int row, bool create)
		{
			IRow sheetRow = worksheet.Sheet.GetRow(row - 1);
			if (sheetRow == null && create)
				sheetRow = worksheet.Sheet.CreateRow(row - 1);
			if (sheetRow == null)
				return null;
			ICell cell = sheetRow.GetCell(Column - 1);
			if (cell == null && create)
				cell = sheetRow.CreateCell(Column - 1);
			return cell;
		}
	}
}
