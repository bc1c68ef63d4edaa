namespace SYRORIX {
	partial class F_JPK_V7_Edit {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel panTP;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblDeklaracja;
		private System.Windows.Forms.Panel panKl;
		private System.Windows.Forms.Button btnExit;

		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel panUwagi;
		private System.Windows.Forms.TabControl TC1;
		private System.Windows.Forms.TabPage Ts1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label7;
		private norneVia.gnTextBoxCtrl tbTelefon;
		private norneVia.gnTextBoxCtrl tbKodUrz;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pan38;
		private System.Windows.Forms.GroupBox xTyp;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel pan39;
		private System.Windows.Forms.GroupBox groupBox2;
		private norneVia.gnTextBoxCtrl P_48;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private norneVia.gnTextBoxCtrl P_38;
		private norneVia.gnTextBoxCtrl P_39;
		private System.Windows.Forms.Panel panRozl;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label6;
		private norneVia.gnTextBoxCtrl P_49;
		private System.Windows.Forms.Label label16;
		private norneVia.gnTextBoxCtrl P_62;
		private System.Windows.Forms.Label label11;
		private norneVia.gnTextBoxCtrl P_54;
		private System.Windows.Forms.Label label14;
		private norneVia.gnTextBoxCtrl P_53;
		private System.Windows.Forms.Label label15;
		private norneVia.gnTextBoxCtrl P_52;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label2;
		private norneVia.gnTextBoxCtrl P_50;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton ch58;
		private System.Windows.Forms.RadioButton ch57;
		private System.Windows.Forms.RadioButton ch56;
		private System.Windows.Forms.RadioButton ch55;
		private System.Windows.Forms.Panel pan63;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox ch66;
		private System.Windows.Forms.CheckBox ch65;
		private System.Windows.Forms.CheckBox ch63;
		private System.Windows.Forms.CheckBox ch64;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox ch67;
		private norneVia.gnTextBoxCtrl P_51;
		private System.Windows.Forms.Label label5;
		private norneVia.gnTextBoxCtrl tbEMAIL;
		private System.Windows.Forms.GroupBox grCel;
		private System.Windows.Forms.RadioButton cel2;
		private System.Windows.Forms.RadioButton cel1;
		private System.Windows.Forms.Label lblCel;
		private norneVia.gnTextBoxCtrl tbORDZU;
		private System.Windows.Forms.Label lblORDZU;
		private System.Windows.Forms.GroupBox groupBox1;
		private norneVia.gnTextBoxCtrl P_61;
		private norneVia.gnTextBoxCtrl P_60;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton ch59;
        private System.Windows.Forms.RadioButton ch540;
        private System.Windows.Forms.RadioButton ch560;
        private System.Windows.Forms.Label lblP660;
        private System.Windows.Forms.CheckBox ch660;
	}
}
