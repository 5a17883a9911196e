using System;
using System.Windows.Forms;
namespace _2次元熱伝導解析
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		public Form1()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Windows Forms dialogs and COM calls need a single-threaded apartment.
		/// </summary>
		[System.STAThread()]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		
		float[] X;
		float[] Y;
		float[] C;
		float[] H;
		float[] BC;
		float[] FF;
		float[,] TK;
		float[] AKJ;
		float[] AIK;
		float[] TU;
		float[] TF;
		float[] SX;
		float[] SY;
		float[] SA;
		float[] THD;
		
		int NP;
		int NM;
		int NE;
		int NB;
		int NF;
		int[] II;
		int[] JJ;
		int[] KK;
		int[] MM;
		int[] IB;
		int[] IFT;
		int Swap;
		
		
		string XLSdir;
		string XLSfullpath;
		Excel.Application xlApp;
		Excel.Workbook xlBook;
		Excel.Worksheet xlsheet;
		
		
		
		private void Button7_Click(object sender, System.EventArgs e)
		{
			this.OpenFileDialog1.Filter = "Excel　file(*.xls)|*.xls";
			if (this.OpenFileDialog1.ShowDialog() == DialogResult.OK) {
				// Every successful file choice starts a new Excel instance and replaces xlApp.
				xlApp = (Excel.Application)Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application", "");
				xlApp.Workbooks.Open(this.OpenFileDialog1.FileName);
				// Only the first sheet is taken here. Each input button then selects its own fixed
				// sheet number, from 1 to 5.
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[1];
				
				xlsheet.Application.Visible = true;
			}
			
		}
		
		
		private void Button1_Click(object sender, System.EventArgs e)
		{
			
			try {
				// xlApp stays null until Button7 opens a workbook, so this access throws and the
				// user is told to open Excel first.
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[1];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			
			// Counts the rows below the anchor cell A11 down to the last filled cell of the
			// contiguous block, so data starts at row 12. If the last filled row is 20, NP = 20 -
			// 11 = 9.
			NP = xlsheet.get_Range("A11", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 11;
			// If nothing sits below A11, End(xlDown) jumps to the sheet's last row and yields a
			// huge count. This check turns any count above 3000 into zero nodes.
			if (NP > 3000)
				NP = 0;
			Label8.Text = System.Convert.ToString(NP);
			// Arrays are 1-based: index 0 is never filled, so each array gets NP + 1 slots.
			X = new float[(NP + 1)];
			Y = new float[(NP + 1)];
			int I;
			for (I = 1; I <= NP; I++) {
				// Coordinates are divided by 1000 as they are read, so a cell value of 250 becomes
				// 0.25.
				X[I] = (float)(System.Convert.ToDouble(((Excel.Range)xlsheet.Cells[I + 11, 2]).get_Value(Type.Missing)) / 1000);
				Y[I] = (float)(System.Convert.ToDouble(((Excel.Range)xlsheet.Cells[I + 11, 3]).get_Value(Type.Missing)) / 1000);
			}
		}
		private void Button2_Click(object sender, System.EventArgs e)
		{
			
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[2];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			// Materials start at row 4, with conductivity in column C and thickness in column D.
			NM = xlsheet.get_Range("A3", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 3;
			if (NM > 1000)
				NM = 0;
			Label9.Text = System.Convert.ToString(NM);
			C = new float[(NM + 1)];
			H = new float[(NM + 1)];
			int I;
			for (I = 1; I <= NM; I++) {
				C[I] = System.Convert.ToSingle(((Excel.Range)xlsheet.Cells[I + 3, 3]).get_Value(Type.Missing));
				H[I] = System.Convert.ToSingle(((Excel.Range)xlsheet.Cells[I + 3, 4]).get_Value(Type.Missing));
			}
		}
		private void Button3_Click(object sender, System.EventArgs e)
		{
			
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[3];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			// Elements start at row 10. Columns B to D hold the vertex node numbers and column E
			// holds the material number.
			NE = xlsheet.get_Range("A9", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 9;
			if (NE > 1000)
				NE = 0;
			Label10.Text = System.Convert.ToString(NE);
			II = new int[(NE + 1)];
			JJ = new int[(NE + 1)];
			KK = new int[(NE + 1)];
			MM = new int[(NE + 1)];
			int I;
			for (I = 1; I <= NE; I++) {
				II[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 2]).get_Value(Type.Missing));
				JJ[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 3]).get_Value(Type.Missing));
				KK[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 4]).get_Value(Type.Missing));
				MM[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 5]).get_Value(Type.Missing));
			}
		}
		
		private void Button4_Click(object sender, System.EventArgs e)
		{
			
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[4];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			NB = xlsheet.get_Range("A9", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 9;
			if (NB > 1000)
				NB = 0;
			Label11.Text = System.Convert.ToString(NB);
			IB = new int[(NB + 1)];
			BC = new float[(NB + 1)];
			int I;
			for (I = 1; I <= NB; I++) {
				// Column A is both the end-of-block anchor and the node number column, so a blank
				// node number ends the list early.
				IB[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 1]).get_Value(Type.Missing));
				BC[I] = System.Convert.ToSingle(((Excel.Range)xlsheet.Cells[I + 9, 2]).get_Value(Type.Missing));
			}
		}
		
		private void Button5_Click(object sender, System.EventArgs e)
		{
			
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[5];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			NF = xlsheet.get_Range("A9", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 9;
			if (NF > 1000)
				NF = 0;
			Label12.Text = System.Convert.ToString(NF);
			IFT = new int[(NF + 1)];
			FF = new float[(NF + 1)];
			int I;
			for (I = 1; I <= NF; I++) {
				IFT[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 1]).get_Value(Type.Missing));
				FF[I] = System.Convert.ToSingle(((Excel.Range)xlsheet.Cells[I + 9, 2]).get_Value(Type.Missing));
			}
		}
	}
}
