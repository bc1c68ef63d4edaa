#pragma warning disable CA1416
using System;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;


using norneVia;


using Microsoft.Win32;

namespace SYRORIX
{
	public partial class F_JPK_V7_Edit: Form
	{
		#region SekcjaDeklaracja

		private int _m;    //przechowuje numer miesiąca
		private int _k;    //przechowuje numer kwartału(gdy wybrany JPK kwartalny)
		private Object DeklaracjaV7;
		private Object DeklaracjaV7K;
		private int KP;			//przechowuje zakres do podstawy z rejestru VAT
		private int p38;
		private int p39;
		private int p48;
		private int p49;
		private int p50;
		private int p51;
		private int p52;
		private int p53;
		private int p54;
		private int p60;
		private int p62;
		private string _TypD = "M";    //'M' lub 'K' oznacza deklarację miesięczną lub kwartalną
		private byte _Wersja = 21;    //oznacza grupę danych np. V1, V2, ... value=1, 2, ...
		/// <summary>
		/// Readonly, so the ID given to the constructor stays fixed for the form's lifetime; the
		/// constructor always overwrites the -1.
		/// </summary>
		private readonly int _ID = -1;
		private Byte Cel = 1;	//początkowa Cel deklaracji
		//===============================================

		public F_JPK_V7_Edit(short JK, int ID)
		{
			// Builds the designer controls; it must run before any code reads or sets them.
			InitializeComponent();

			_ID = ID;
		}
		#endregion SekcjaDeklaracja
	}
}
