using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace _2次元熱伝導解析
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//このフォームは、Windows フォーム デザイナによって、Dispose() をオーバーライドしてコンポーネント一覧をクリーンアップしています。
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Windows フォーム デザイナのために必要です。
		private System.ComponentModel.IContainer components;
		
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタを使って変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Button2 = new System.Windows.Forms.Button();
			this.Label9 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Button4 = new System.Windows.Forms.Button();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Button5 = new System.Windows.Forms.Button();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.GroupBox7 = new System.Windows.Forms.GroupBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.Button8 = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.GroupBox7.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label8, this.Label1, this.Button1});
			this.GroupBox1.Location = new System.Drawing.Point(8, 40);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(152, 64);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "1,節点数、接点座標入力";
			//
			//Label8
			//
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(8, 32);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(48, 24);
			this.Label8.TabIndex = 2;
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(48, 16);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "節点数";
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(80, 24);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(64, 32);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "入力";
			
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(24, 32);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(40, 19);
			this.TextBox1.TabIndex = 2;
			this.TextBox1.Text = "10";
			this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label2, this.Button2, this.Label9});
			this.GroupBox2.Location = new System.Drawing.Point(176, 40);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(184, 64);
			this.GroupBox2.TabIndex = 1;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "2,材料数、熱伝導率、板厚入力";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 16);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(48, 16);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "材料数";
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(96, 24);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(64, 32);
			this.Button2.TabIndex = 0;
			this.Button2.Text = "入力";
			//
			//Label9
			//
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Location = new System.Drawing.Point(8, 32);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(48, 24);
			this.Label9.TabIndex = 8;
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label3, this.Button3, this.Label10});
			this.GroupBox3.Location = new System.Drawing.Point(8, 112);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(208, 64);
			this.GroupBox3.TabIndex = 2;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "3,要素数、頂点番号、材料番号入力";
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(8, 16);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(48, 16);
			this.Label3.TabIndex = 1;
			this.Label3.Text = "要素数";
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(80, 24);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(64, 32);
			this.Button3.TabIndex = 0;
			this.Button3.Text = "入力";
			
			//
			//Label10
			//
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label10.Location = new System.Drawing.Point(8, 32);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(48, 24);
			this.Label10.TabIndex = 8;
			//
			//GroupBox4
			//
			this.GroupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label11, this.Label4, this.Button4});
			this.GroupBox4.Location = new System.Drawing.Point(232, 112);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(152, 64);
			this.GroupBox4.TabIndex = 3;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "4,境界条件　温度入力";
			//
			//Label11
			//
			this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label11.Location = new System.Drawing.Point(8, 32);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(48, 24);
			this.Label11.TabIndex = 3;
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(8, 16);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(48, 16);
			this.Label4.TabIndex = 1;
			this.Label4.Text = "境界数";
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(80, 24);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(64, 32);
			this.Button4.TabIndex = 0;
			this.Button4.Text = "入力";
			
			//
			//GroupBox5
			//
			this.GroupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label12, this.Label5, this.Button5});
			this.GroupBox5.Location = new System.Drawing.Point(8, 192);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(176, 64);
			this.GroupBox5.TabIndex = 4;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "5,境界条件　熱流量入力";
			//
			//Label12
			//
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label12.Location = new System.Drawing.Point(8, 32);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(48, 24);
			this.Label12.TabIndex = 3;
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(8, 16);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(48, 16);
			this.Label5.TabIndex = 1;
			this.Label5.Text = "境界数";
			//
			//Button5
			//
			this.Button5.Location = new System.Drawing.Point(88, 24);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(64, 32);
			this.Button5.TabIndex = 0;
			this.Button5.Text = "入力";
			
			//
			//GroupBox6
			//
			this.GroupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {this.Button6});
			this.GroupBox6.Location = new System.Drawing.Point(192, 192);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(88, 64);
			this.GroupBox6.TabIndex = 5;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "6,計算";
			//
			//Button6
			//
			this.Button6.Location = new System.Drawing.Point(8, 24);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(64, 32);
			this.Button6.TabIndex = 0;
			this.Button6.Text = "計算";
			
			//
			//Button7
			//
			this.Button7.Location = new System.Drawing.Point(16, 8);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(96, 24);
			this.Button7.TabIndex = 6;
			this.Button7.Text = "Excelを開く";
			
			//
			//GroupBox7
			//
			this.GroupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label13, this.Button8, this.TextBox1, this.Label7, this.Label16, this.Label15, this.Label14});
			this.GroupBox7.Location = new System.Drawing.Point(8, 264);
			this.GroupBox7.Name = "GroupBox7";
			this.GroupBox7.Size = new System.Drawing.Size(320, 64);
			this.GroupBox7.TabIndex = 7;
			this.GroupBox7.TabStop = false;
			this.GroupBox7.Text = "7､結果をExcel 転送";
			//
			//Label13
			//
			this.Label13.Location = new System.Drawing.Point(8, 16);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(80, 16);
			this.Label13.TabIndex = 3;
			this.Label13.Text = "等温線分割数";
			//
			//Button8
			//
			this.Button8.Location = new System.Drawing.Point(96, 24);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(64, 32);
			this.Button8.TabIndex = 0;
			this.Button8.Text = "転送";
			
			//
			//Label7
			//
			this.Label7.Location = new System.Drawing.Point(184, 16);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(80, 16);
			this.Label7.TabIndex = 4;
			this.Label7.Text = "max温度（℃）";
			//
			//Label16
			//
			this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label16.Location = new System.Drawing.Point(264, 40);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(40, 16);
			this.Label16.TabIndex = 7;
			//
			//Label15
			//
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label15.Location = new System.Drawing.Point(264, 16);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(40, 16);
			this.Label15.TabIndex = 6;
			//
			//Label14
			//
			this.Label14.Location = new System.Drawing.Point(184, 40);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(80, 16);
			this.Label14.TabIndex = 5;
			this.Label14.Text = "min温度（℃）";
			//
			//Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(392, 334);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.GroupBox7, this.Button7, this.GroupBox6, this.GroupBox5, this.GroupBox4, this.GroupBox3, this.GroupBox2, this.GroupBox1});
			this.Name = "Form1";
			this.Text = "2次元熱伝導解析";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			this.GroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.Button _Button1;
		internal System.Windows.Forms.Button Button1 {
			get { return _Button1; }
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Button _Button2;
		internal System.Windows.Forms.Button Button2 {
			get { return _Button2; }
			set {
				if (_Button2 != null) {
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2_Click;
				}
			}
		}
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Button _Button3;
		internal System.Windows.Forms.Button Button3 {
			get { return _Button3; }
			set {
				if (_Button3 != null) {
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += Button3_Click;
				}
			}
		}
		internal System.Windows.Forms.GroupBox GroupBox4;
		internal System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Button _Button4;
		internal System.Windows.Forms.Button Button4 {
			get { return _Button4; }
			set {
				if (_Button4 != null) {
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += Button4_Click;
				}
			}
		}
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Button _Button5;
		internal System.Windows.Forms.Button Button5 {
			get { return _Button5; }
			set {
				if (_Button5 != null) {
					_Button5.Click -= Button5_Click;
				}
				_Button5 = value;
				if (_Button5 != null) {
					_Button5.Click += Button5_Click;
				}
			}
		}
		internal System.Windows.Forms.GroupBox GroupBox6;
		private System.Windows.Forms.Button _Button6;
		internal System.Windows.Forms.Button Button6 {
			get { return _Button6; }
			set {
				if (_Button6 != null) {
					_Button6.Click -= Button6_Click;
				}
				_Button6 = value;
				if (_Button6 != null) {
					_Button6.Click += Button6_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button7;
		internal System.Windows.Forms.Button Button7 {
			get { return _Button7; }
			set {
				if (_Button7 != null) {
					_Button7.Click -= Button7_Click;
				}
				_Button7 = value;
				if (_Button7 != null) {
					_Button7.Click += Button7_Click;
				}
			}
		}
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.GroupBox GroupBox7;
		private System.Windows.Forms.Button _Button8;
		internal System.Windows.Forms.Button Button8 {
			get { return _Button8; }
			set {
				if (_Button8 != null) {
					_Button8.Click -= Button8_Click;
				}
				_Button8 = value;
				if (_Button8 != null) {
					_Button8.Click += Button8_Click;
				}
			}
		}
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label13;
	}
}
