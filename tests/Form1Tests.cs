/*
 * Tests Form1 end to end. Each test writes an .xls workbook with NPOI and opens it in a running
 * Excel through COM. It then hands that Excel to the form's private xlApp field, clicks buttons in
 * order, and checks labels, private arrays or the sixth sheet read back from disk. Buttons 1 to 5
 * fill the input arrays, Button6 fills TU, SX, SY, SA and THD from them, and Button8 writes those
 * to the file, so each click relies on the ones before it. Buttons are reached by reflection as
 * non-public properties, and labels, arrays and text boxes as non-public fields.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using _2次元熱伝導解析;

// Drives Form1 as a user does: a workbook laid out as the README says, opened as Button7 opens it,
// then the buttons clicked on the shown window.
public class Form1Tests : IDisposable
{
	// The plate of 100 mm x 50 mm: six nodes, four triangles, element 2 listed clockwise.
	static readonly double[,] Plate = { { 0, 0 }, { 50, 0 }, { 100, 0 }, { 0, 50 }, { 50, 50 }, { 100, 50 } };
	static readonly int[,] PlateElements = { { 1, 2, 5 }, { 1, 4, 5 }, { 2, 3, 6 }, { 2, 6, 5 } };
	static readonly double[,] HotLeftColdRight = { { 1, 100 }, { 4, 100 }, { 3, 0 }, { 6, 0 } };

	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own file name.
	/// </summary>
	readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
	Form1 form;

	/// <summary>
	/// Puts the heading in 1-based row headingRow and the data from the next row down: a heading
	/// row of 11 places the first node in Excel row 12.
	/// </summary>
	static ISheet Sheet(IWorkbook book, string heading, int headingRow, double[,] rows)
	{
		ISheet sheet = book.CreateSheet("Sheet" + (book.NumberOfSheets + 1));
		sheet.CreateRow(headingRow - 1).CreateCell(0).SetCellValue(heading);
		for (int r = 0; r < rows.GetLength(0); r++) {
			IRow row = sheet.CreateRow(headingRow + r);
			for (int c = 0; c < rows.GetLength(1); c++)
				row.CreateCell(c).SetCellValue(rows[r, c]);
		}
		return sheet;
	}

	/// <summary>
	/// Adds a 1-based number column in front, so Plate's row {50, 0} becomes {2, 50, 0}.
	/// </summary>
	static double[,] Numbered<T>(T[,] values)
	{
		double[,] rows = new double[values.GetLength(0), values.GetLength(1) + 1];
		for (int r = 0; r < values.GetLength(0); r++) {
			rows[r, 0] = r + 1;
			for (int c = 0; c < values.GetLength(1); c++)
				rows[r, c + 1] = Convert.ToDouble(values[r, c]);
		}
		return rows;
	}

	// Writes sheets 1 to 6 and opens the workbook in a shown Form1 the way Button7 does.
	void Open(double[,] nodes, int[,] elements, double[,] temperatures, double[,] flows)
	{
		IWorkbook book = new HSSFWorkbook();
		Sheet(book, "節点", 11, Numbered(nodes));
		// The only material row is numbered 1, and every element below is given that material.
		Sheet(book, "材料", 3, new double[,] { { 1, 0, 50, 0.01 } });
		int[,] withMaterial = new int[elements.GetLength(0), 4];
		for (int r = 0; r < elements.GetLength(0); r++) {
			for (int c = 0; c < 3; c++)
				withMaterial[r, c] = elements[r, c];
			withMaterial[r, 3] = 1;
		}
		Sheet(book, "要素", 9, Numbered(withMaterial));
		// Temperature and heat-flow rows are written as given, as {node, value}, with no number
		// column in front.
		Sheet(book, "温度", 9, temperatures);
		Sheet(book, "熱流量", 9, flows);
		// The sixth sheet starts empty; Results reads it by position, not by name.
		book.CreateSheet("結果");
		using (FileStream stream = File.Create(path))
			book.Write(stream);
		form = new Form1();
		// The form must be shown, because PerformClick raises Click only on a control that can be
		// selected.
		form.Show();
		object xlApp = Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application", "");
		((Excel.Application)xlApp).Workbooks.Open(path);
		typeof(Form1).GetField("xlApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, xlApp);
	}

	void Click(params int[] buttons)
	{
		foreach (int b in buttons)
			((Button)typeof(Form1).GetProperty("Button" + b, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
	}

	T Field<T>(string name)
	{
		return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	string Label(int n)
	{
		return Field<Label>("Label" + n).Text;
	}

	public void Dispose()
	{
		form.Dispose();
		File.Delete(path);
	}

	[Fact]
	public void InputButtonsShowCountsAndFillArrays()
	{
		Open(Plate, PlateElements, new double[,] { { 1, 0 }, { 4, 0 } }, new double[,] { { 3, 10 }, { 6, 10 } });
		Click(1, 2, 3, 4, 5);
		Assert.Equal(new[] { "6", "1", "4", "2", "2" }, new[] { Label(8), Label(9), Label(10), Label(11), Label(12) });
		// Node 6 lies at 100 mm, 50 mm, so the form stores coordinates divided by 1000; index 0 of
		// each array is unused.
		Assert.Equal(0.1f, Field<float[]>("X")[6]);
		Assert.Equal(0.05f, Field<float[]>("Y")[6]);
		// C and H take the third and fourth columns of the material row.
		Assert.Equal(new float[] { 0, 50 }, Field<float[]>("C"));
		Assert.Equal(new float[] { 0, 0.01f }, Field<float[]>("H"));
		// Element 1 {1, 2, 5} becomes II[1] = 1, JJ[1] = 2, KK[1] = 5.
		Assert.Equal(new[] { 0, 1, 1, 2, 2 }, Field<int[]>("II"));
		Assert.Equal(new[] { 0, 2, 4, 3, 6 }, Field<int[]>("JJ"));
		Assert.Equal(new[] { 0, 5, 5, 6, 5 }, Field<int[]>("KK"));
		Assert.Equal(new[] { 0, 1, 1, 1, 1 }, Field<int[]>("MM"));
		Assert.Equal(new[] { 0, 1, 4 }, Field<int[]>("IB"));
		Assert.Equal(new float[] { 0, 0, 0 }, Field<float[]>("BC"));
		Assert.Equal(new[] { 0, 3, 6 }, Field<int[]>("IFT"));
		Assert.Equal(new float[] { 0, 10, 10 }, Field<float[]>("FF"));
	}

	[Fact]
	public void NothingBelowTheHeadingGivesNoNodes()
	{
		Open(new double[0, 2], new int[0, 3], new double[0, 2], new double[0, 2]);
		Click(1);
		Assert.Equal("0", Label(8));
	}

	// Compares from index 1, as the form's arrays start there, within float precision.
	void AssertNear(float[] expected, string field)
	{
		float[] actual = Field<float[]>(field);
		// The actual array is one longer because index 0 is unused.
		Assert.Equal(expected.Length + 1, actual.Length);
		for (int i = 0; i < expected.Length; i++)
			Assert.Equal(expected[i], actual[i + 1], 0.01f);
	}

	[Fact]
	public void ComputeWithFixedTemperatures()
	{
		Open(Plate, PlateElements, HotLeftColdRight, new double[0, 2]);
		Click(1, 2, 3, 4, 5, 6);
		AssertNear(new float[] { 100, 50, 0, 100, 50, 0 }, "TU");
		// The 100 degree drop over 0.1 m gives 1000 per metre, and with C at 50 that gives 50000
		// in every element.
		AssertNear(new float[] { 50000, 50000, 50000, 50000 }, "SX");
		AssertNear(new float[] { 0, 0, 0, 0 }, "SY");
		AssertNear(new float[] { 50000, 50000, 50000, 50000 }, "SA");
		AssertNear(new float[] { 0, 0, 0, 0 }, "THD");
	}

	[Fact]
	public void ComputeWithFixedTemperatureAndHeatFlow()
	{
		Open(Plate, PlateElements, new double[,] { { 1, 0 }, { 4, 0 } }, new double[,] { { 3, 10 }, { 6, 10 } });
		Click(1, 2, 3, 4, 5, 6);
		// The numbers balance: 50 × 80/0.1 = 40000, times 0.05 × 0.01 gives 20, the two flows of
		// 10 at nodes 3 and 6.
		AssertNear(new float[] { 0, 40, 80, 0, 40, 80 }, "TU");
		AssertNear(new float[] { -40000, -40000, -40000, -40000 }, "SX");
		// SX pointing the other way turns THD from 0 to 180.
		AssertNear(new float[] { 180, 180, 180, 180 }, "THD");
	}

	// Sheet 6 as 転送 left it in the file, read back from row 2: row r, columns a to b.
	double?[][] Results()
	{
		ISheet sheet;
		using (FileStream stream = File.OpenRead(path))
			sheet = new HSSFWorkbook(stream).GetSheetAt(5);
		// Row 0 is the heading, so the array has LastRowNum entries; cells with nothing in them
		// come back as null.
		double?[][] rows = new double?[sheet.LastRowNum][];
		for (int r = 1; r <= sheet.LastRowNum; r++) {
			rows[r - 1] = new double?[14];
			for (int c = 0; c < 14; c++) {
				ICell cell = sheet.GetRow(r).GetCell(c);
				rows[r - 1][c] = cell == null ? (double?)null : cell.NumericCellValue;
			}
		}
		return rows;
	}

	[Fact]
	public void TransferWritesResultsAndIsotherms()
	{
		Open(Plate, PlateElements, HotLeftColdRight, new double[0, 2]);
		Click(1, 2, 3, 4, 5, 6, 8);
		Assert.Equal(new[] { "100", "0" }, new[] { Label(15), Label(16) });
		double?[][] rows = Results();
		for (int i = 0; i < 6; i++) {
			Assert.Equal(i + 1, rows[i][0]);
			// Nodes run x = 0, 50, 100 in each row of the plate, so their temperatures repeat 100,
			// 50, 0.
			Assert.Equal(new[] { 100.0, 50, 0 }[i % 3], rows[i][1].Value, 3);
		}
		for (int i = 0; i < 4; i++) {
			Assert.Equal(i + 1, rows[i][3]);
			Assert.Equal(new double[] { 50000, 0, 50000, 0 }, new[] { rows[i][4].Value, rows[i][5].Value, rows[i][6].Value, rows[i][7].Value }, new Near());
		}
		// With TextBox1 left as the form sets it, the sheet is expected to hold levels 10 to 90.
		for (int level = 10; level <= 90; level += 10) {
			// Low and high start inverted, so a level that no row carries fails the check below.
			double low = 50, high = 0;
			foreach (double?[] row in rows) {
				if (row[9] == null || Math.Abs(row[9].Value - level) > 0.01)
					continue;
				// Temperature falls linearly from x = 0 to x = 100, so each isotherm is vertical
				// at x = 100 − level.
				Assert.Equal(100 - level, row[10].Value, 3);
				Assert.Equal(100 - level, row[12].Value, 3);
				low = Math.Min(low, Math.Min(row[11].Value, row[13].Value));
				high = Math.Max(high, Math.Max(row[11].Value, row[13].Value));
			}
			Assert.Equal(new[] { 0.0, 50 }, new[] { low, high }, new Near());
		}
	}

	// Node 3 lies exactly on the level and so is not below it: the level crosses element 1 from the
	// middle of edge 1-2 to node 3, and misses element 2, whose other nodes are above.
	[Fact]
	public void IsothermCrossesEdgesWithExactlyOneNodeBelow()
	{
		Open(new double[,] { { 0, 0 }, { 100, 0 }, { 0, 100 }, { 100, 100 } }, new int[,] { { 1, 2, 3 }, { 2, 4, 3 } },
			new double[,] { { 1, 0 }, { 2, 100 }, { 3, 50 }, { 4, 100 } }, new double[0, 2]);
		// With nodal temperatures from 0 to 100 and TextBox1 at 2, the first row is expected to
		// hold level 50.
		Field<TextBox>("TextBox1").Text = "2";
		Click(1, 2, 3, 4, 5, 6, 8);
		double?[][] rows = Results();
		// Columns 9 to 13 hold the level and the two end points: (50, 0) is the middle of edge
		// 1-2, and (0, 100) is node 3.
		Assert.Equal(new double[] { 50, 50, 0, 0, 100 }, new[] { rows[0][9].Value, rows[0][10].Value, rows[0][11].Value, rows[0][12].Value, rows[0][13].Value }, new Near());
		// Row 2 exists because the node columns fill four rows, but element 2 adds no isotherm
		// there.
		Assert.Null(rows[1][9]);
	}

	/// <summary>
	/// Compares within 0.01 in absolute terms.
	/// </summary>
	class Near : System.Collections.Generic.IEqualityComparer<double>
	{
		public bool Equals(double a, double b) { return Math.Abs(a - b) < 0.01; }
		/// <summary>
		/// A constant hash keeps values that are within 0.01 of each other from being split apart
		/// by hash, so Equals alone decides.
		/// </summary>
		public int GetHashCode(double a) { return 0; }
	}
}
