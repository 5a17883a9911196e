/*
 * Solves steady two-dimensional heat conduction on a mesh of linear triangles, with Excel as both
 * input and output. Button7 starts Excel and opens a workbook into xlApp. Button1 to Button5 each
 * read one worksheet (nodes, materials, elements, fixed temperatures, heat inputs) into 1-based
 * field arrays whose index 0 is unused. Button6 assembles and solves the system into TU and the
 * per-element fluxes, and Button8 writes these, with isotherm segments, to the sixth sheet. Each
 * step reads fields set by earlier ones, so Button6 needs all five sheets read first and Button8
 * needs Button6.
 */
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
		
		
		
		/// <summary>
		/// Opens the chosen workbook in a new Excel instance held in xlApp, which every later
		/// button reads its worksheets from.
		/// </summary>
		private void Button7_Click(object sender, System.EventArgs e)
		{
			this.OpenFileDialog1.Filter = "Excel　file(*.xls)|*.xls";
			if (this.OpenFileDialog1.ShowDialog() == DialogResult.OK) {
				xlApp = (Excel.Application)Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application", "");
				xlApp.Workbooks.Open(this.OpenFileDialog1.FileName);
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[1];
				
				// Showing Excel lets the user see the input sheets and the results Button8 writes
				// into them.
				xlsheet.Application.Visible = true;
			}
			
		}
		
		
		private void Button1_Click(object sender, System.EventArgs e)
		{
			
			// xlApp stays null until Button7 has run, so this access throws and the message is
			// shown instead of reading anything.
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[1];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			
			// The count is the number of filled rows below A11. If nothing follows A11,
			// End(xlDown) jumps far down the sheet, the count passes the cap, and it is treated as
			// zero nodes.
			NP = xlsheet.get_Range("A11", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 11;
			if (NP > 3000)
				NP = 0;
			Label8.Text = System.Convert.ToString(NP);
			X = new float[(NP + 1)];
			Y = new float[(NP + 1)];
			int I;
			for (I = 1; I <= NP; I++) {
				// Coordinates are divided by 1000 here, and Button8 multiplies the isotherm points
				// by 1000, so those come out in the sheet's own units.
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
			NM = xlsheet.get_Range("A3", Type.Missing).get_End(Excel.XlDirection.xlDown).Row - 3;
			if (NM > 1000)
				NM = 0;
			Label9.Text = System.Convert.ToString(NM);
			C = new float[(NM + 1)];
			H = new float[(NM + 1)];
			int I;
			for (I = 1; I <= NM; I++) {
				// C scales both the element matrix and the flux in Button6, while H scales only
				// the element matrix.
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
				// II, JJ and KK are node numbers and MM a material number. They are not
				// range-checked here, so a bad value fails later as an index error in Button6 or
				// Button8.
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
				// IB holds the node whose temperature is fixed, and BC holds that temperature.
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
				// IFT holds the node that receives heat, and FF holds the amount added to its
				// right-hand side.
				IFT[I] = System.Convert.ToInt32(((Excel.Range)xlsheet.Cells[I + 9, 1]).get_Value(Type.Missing));
				FF[I] = System.Convert.ToSingle(((Excel.Range)xlsheet.Cells[I + 9, 2]).get_Value(Type.Missing));
			}
		}
		
		/// <summary>
		/// Fills N with the vertex node numbers of element E and B, CC with their b and c, taken
		/// cyclically over the three vertices. Returns twice the signed area, positive when the
		/// vertices run counter-clockwise.
		/// </summary>
		private double ElementShape(int E, int[] N, double[] B, double[] CC)
		{
			N[0] = II[E];
			N[1] = JJ[E];
			N[2] = KK[E];
			int J;
			for (J = 0; J <= 2; J++) {
				// For vertices (0,0), (1,0), (0,1): B = (-1, 1, 0), CC = (-1, 0, 1), and the
				// return value is 1, twice the area of 0.5.
				B[J] = (double)Y[N[(J + 1) % 3]] - Y[N[(J + 2) % 3]];
				CC[J] = (double)X[N[(J + 2) % 3]] - X[N[(J + 1) % 3]];
			}
			return X[N[0]] * B[0] + X[N[1]] * B[1] + X[N[2]] * B[2];
		}
		
		private void Button6_Click(object sender, System.EventArgs e)
		{
			// Fresh arrays each run, so the assembly below always starts from zeros. TK is a dense
			// NP by NP matrix.
			TK = new float[(NP + 1), (NP + 1)];
			TF = new float[(NP + 1)];
			TU = new float[(NP + 1)];
			SX = new float[(NE + 1)];
			SY = new float[(NE + 1)];
			SA = new float[(NE + 1)];
			THD = new float[(NE + 1)];
			int[] N = new int[3];
			double[] B = new double[3];
			double[] CC = new double[3];
			double A;
			double F;
			int I;
			int J;
			int K;
			// Conduction matrix of each element, C*H/(4*area)*(b*bT + c*cT), added into TK.
			for (I = 1; I <= NE; I++) {
				A = ElementShape(I, N, B, CC);
				// A is twice the signed area, so 2|A| equals 4 times the area. Abs keeps a
				// clockwise element from flipping the sign of its matrix.
				F = C[MM[I]] * H[MM[I]] / (2 * Math.Abs(A));
				for (J = 0; J <= 2; J++) {
					for (K = 0; K <= 2; K++) {
						// For the unit triangle above with C = H = 1, F is 0.5 and the entry for
						// vertex 0 with itself is 0.5 * (1 + 1) = 1.
						TK[N[J], N[K]] += (float)(F * (B[J] * B[K] + CC[J] * CC[K]));
					}
				}
			}
			for (I = 1; I <= NF; I++) {
				// Several entries for one node add together.
				TF[IFT[I]] += FF[I];
			}
			// A fixed temperature moves its column to the right-hand side, and its row then only
			// says TU(K) = BC(I).
			for (I = 1; I <= NB; I++) {
				K = IB[I];
				for (J = 1; J <= NP; J++) {
					// The column is moved to the right-hand side before it is zeroed. If a node is
					// listed twice, the second pass changes only TF(K), which is then overwritten,
					// so the last value wins.
					TF[J] -= TK[J, K] * BC[I];
					TK[J, K] = 0;
					TK[K, J] = 0;
				}
				TK[K, K] = 1;
				TF[K] = BC[I];
			}
			// Gaussian elimination, then back substitution.
			for (K = 1; K <= NP; K++) {
				for (I = K + 1; I <= NP; I++) {
					// Rows whose entry in column K is already zero are skipped, which saves most
					// of the work on a sparse mesh matrix.
					F = TK[I, K] / TK[K, K];
					if (F == 0)
						continue;
					for (J = K; J <= NP; J++) {
						TK[I, J] = (float)(TK[I, J] - F * TK[K, J]);
					}
					TF[I] = (float)(TF[I] - F * TF[K]);
				}
			}
			for (I = NP; I >= 1; I--) {
				F = TF[I];
				for (J = I + 1; J <= NP; J++) {
					F -= TK[I, J] * TU[J];
				}
				TU[I] = (float)(F / TK[I, I]);
			}
			// Heat flux of each element, -C times the temperature gradient, its size and direction.
			for (I = 1; I <= NE; I++) {
				A = ElementShape(I, N, B, CC);
				// Dividing by the signed A pairs with the signed B and CC. For the unit triangle
				// with TU = (0, 1, 0), the gradient in x is 1 / 1 = 1, so SX = -C.
				SX[I] = (float)(-C[MM[I]] * (B[0] * TU[N[0]] + B[1] * TU[N[1]] + B[2] * TU[N[2]]) / A);
				SY[I] = (float)(-C[MM[I]] * (CC[0] * TU[N[0]] + CC[1] * TU[N[1]] + CC[2] * TU[N[2]]) / A);
				SA[I] = (float)Math.Sqrt(SX[I] * SX[I] + SY[I] * SY[I]);
				// Adding 0 turns a negative zero into zero, so that a flux along -x reads 180, not -180.
				THD[I] = (float)(Math.Atan2(SY[I] + 0.0, SX[I]) * 180 / Math.PI);
			}
		}
		
		private void Button8_Click(object sender, System.EventArgs e)
		{
			
			try {
				xlsheet = (Excel.Worksheet)xlApp.Worksheets[6];
			} catch (Exception) {
				Microsoft.VisualBasic.Interaction.MsgBox("Excelが開かれていません.Excelを開いて再度実行してください。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			// Number of isotherm divisions: levels at min + K*(max - min)/N for K = 1 to N - 1.
			int N = System.Convert.ToInt32(TextBox1.Text);
			// TMAX and TMIN set the isotherm range. If they are equal, no node lies below any
			// level and no segment is written.
			float TMAX = TU[1];
			float TMIN = TU[1];
			int I;
			for (I = 2; I <= NP; I++) {
				if (TU[I] > TMAX)
					TMAX = TU[I];
				if (TU[I] < TMIN)
					TMIN = TU[I];
			}
			Label15.Text = System.Convert.ToString(TMAX);
			Label16.Text = System.Convert.ToString(TMIN);
			// Row 1 is left for headings. Nodes in columns A and B, elements in D to H.
			for (I = 1; I <= NP; I++) {
				((Excel.Range)xlsheet.Cells[I + 1, 1]).set_Value(Type.Missing, I);
				((Excel.Range)xlsheet.Cells[I + 1, 2]).set_Value(Type.Missing, TU[I]);
			}
			for (I = 1; I <= NE; I++) {
				((Excel.Range)xlsheet.Cells[I + 1, 4]).set_Value(Type.Missing, I);
				((Excel.Range)xlsheet.Cells[I + 1, 5]).set_Value(Type.Missing, SX[I]);
				((Excel.Range)xlsheet.Cells[I + 1, 6]).set_Value(Type.Missing, SY[I]);
				((Excel.Range)xlsheet.Cells[I + 1, 7]).set_Value(Type.Missing, SA[I]);
				((Excel.Range)xlsheet.Cells[I + 1, 8]).set_Value(Type.Missing, THD[I]);
			}
			// Isotherms in columns J to N, one row a segment: level, X1, Y1, X2, Y2 in mm. A level
			// crosses an edge where exactly one of its two end nodes lies below it.
			int[] ND = new int[3];
			float[] PX = new float[2];
			float[] PY = new float[2];
			int ROW = 2;
			int K;
			int J;
			int M;
			int P;
			int Q;
			float T;
			float S;
			// With TMIN = 0, TMAX = 100 and N = 10, the levels are 10, 20, ... 90. An N of 1 or
			// less gives no levels.
			for (K = 1; K <= N - 1; K++) {
				T = TMIN + K * (TMAX - TMIN) / N;
				for (I = 1; I <= NE; I++) {
					ND[0] = II[I];
					ND[1] = JJ[I];
					ND[2] = KK[I];
					M = 0;
					for (J = 0; J <= 2; J++) {
						P = ND[J];
						Q = ND[(J + 1) % 3];
						// With TU(P) = 20, TU(Q) = 40 and T = 30, S is 0.5, the edge's midpoint.
						// Around a triangle, the number of edges whose ends differ is always 0 or
						// 2, so M never passes the two slots of PX.
						if ((TU[P] < T) != (TU[Q] < T)) {
							S = (T - TU[P]) / (TU[Q] - TU[P]);
							PX[M] = (X[P] + S * (X[Q] - X[P])) * 1000;
							PY[M] = (Y[P] + S * (Y[Q] - Y[P])) * 1000;
							M++;
						}
					}
					if (M == 2) {
						((Excel.Range)xlsheet.Cells[ROW, 10]).set_Value(Type.Missing, T);
						((Excel.Range)xlsheet.Cells[ROW, 11]).set_Value(Type.Missing, PX[0]);
						((Excel.Range)xlsheet.Cells[ROW, 12]).set_Value(Type.Missing, PY[0]);
						((Excel.Range)xlsheet.Cells[ROW, 13]).set_Value(Type.Missing, PX[1]);
						((Excel.Range)xlsheet.Cells[ROW, 14]).set_Value(Type.Missing, PY[1]);
						// Each segment takes the next row, so rows run on across all levels and
						// elements.
						ROW++;
					}
				}
			}
		}
	}
}
