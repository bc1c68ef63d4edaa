/*
 * Menu click handlers on the main MDI form that open child windows for administration lists, KSeF
 * and JPK export browsing, declarations and financial statements. Most handlers pass a module,
 * document type and JPK type to LoadPrzegladanieXML. That method checks access rights, then
 * refreshes and raises an already open browser window for that combination, or creates a new MDI
 * child. The administration handlers look up an open form by type and raise it rather than opening
 * a second copy. The financial statements handler closes any open instance and always opens a new
 * one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using lanroVio;
using ProgInfo;
using PostHog;

namespace GARRILIA
{
	public partial class F_Main : System.Windows.Forms.Form
	{
		private void mnuAdministracja_Wojewodztwa_Click(object sender, EventArgs e)
		{
			// The lookup is by form type and returns null when none is open; an existing window is
			// only raised, not reloaded.
			TorsaTec.F_Wojewodztwa F_Wojewodztwa = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_Wojewodztwa>();
			if (F_Wojewodztwa is null)
			{
				F_Wojewodztwa = new TorsaTec.F_Wojewodztwa();
				F_Wojewodztwa.MdiParent = this;
				F_Wojewodztwa.Show();
			}
			else
			{
				F_Wojewodztwa.BringToFront();
			}
		}
		private void mnuAdministracja_Urzedy_Click(object sender, EventArgs e)
		{
			SYRORIX.F_Urzedy F_Urzedy = lanroVio.CommonInfo.FindFormOpen<SYRORIX.F_Urzedy>();
			if (F_Urzedy is null)
			{
				F_Urzedy = new SYRORIX.F_Urzedy();
				F_Urzedy.MdiParent = this;
				F_Urzedy.Show();
			}
			else
			{
				F_Urzedy.BringToFront();
			}
		}
		private void mnuKSEF_Obrot_Click(object sender, EventArgs e)
		{
			// KSeF entries carry no JPK subtype, so NONE is passed and becomes part of the window
			// key.
			LoadPrzegladanieXML(P88Modules.OBROT, P88TypDok.KSeF, P88TypJPK.NONE);
		}
		private void mnuKSeF_Czynsze_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.CZYNSZE, P88TypDok.KSeF, P88TypJPK.NONE);
		}
		private void mnuKSEF_FK_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.KSeF, P88TypJPK.NONE);
		}
		private void LoadPrzegladanieXML(P88Modules mod, P88TypDok typD, P88TypJPK typJPK)
		{
			// The rights code is the first character of the enum name: KSeF gives "K", JPK gives
			// "J", DEKLARACJA gives "D".
			if (lanroVio.CommonInfo.LoginHasAppsRights(typD.ToString().Substring(0, 1), false, true))
			{
				// Windows are told apart by a composed name, so each module, document letter and
				// JPK type gets its own window; for example OBROT, KSeF, NONE gives
				// "F_PrzegladanieEksportu_OBROT_K_NONE".
				F_PrzegladanieEksportu Afp = (F_PrzegladanieEksportu)lanroVio.CommonInfo.FindFormOpen("F_PrzegladanieEksportu_" + mod.ToString() + "_" + typD.ToString().Substring(0, 1) + "_" + typJPK.ToString());
				if (Afp is not null)
				{
					// A window that is already open is reloaded before it is raised, so it shows
					// current data.
					Afp.LoadData(-1);
					Afp.BringToFront();
				}
				else
				{
					// The new window is built from the same three values that make up the lookup
					// key.
					Afp = new F_PrzegladanieEksportu(mod, typD, typJPK);
					Afp.MdiParent = this;
					Afp.Show();
				}
			}
		}
		private void mnuJPK_SYRORIX_FA_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.JPK, P88TypJPK.FA);
		}
		private void mnuJPK_SYRORIX_KR_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.JPK, P88TypJPK.KR);
		}
		private void mnuJPK_SYRORIX_WB_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.JPK, P88TypJPK.WB);
		}
		private void mnuJPK_SYRORIX_VAT_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.JPK, P88TypJPK.VAT);
		}
		private void mnuJPK_SYRORIX_V7_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.JPK, P88TypJPK.V7);
		}
		private void mnuJPK_P88Obrot_MAG_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
		}
		private void mnuJPK_P88Obrot_VAT_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.VAT);
		}
		private void mnuJPK_P88Obrot_V7_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.V7);
		}
		private void mnuJPK_P88Obrot_FA_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA);
		}
		private void mnuJPK_P88Czynsze_V7_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.CZYNSZE, P88TypDok.JPK, P88TypJPK.V7);
		}
		private void mnuJPK_P88STW_ST_KR_Click(object sender, EventArgs e)
		{
			// The STW module uses the ST JPK type.
			LoadPrzegladanieXML(P88Modules.STW, P88TypDok.JPK, P88TypJPK.ST);
		}
		private void mnuDeklaracje_SYRORIX_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.FK, P88TypDok.DEKLARACJA, P88TypJPK.NONE);
		}
		private void mnuDeklaracje_P88PLACE_Click(object sender, EventArgs e)
		{
			LoadPrzegladanieXML(P88Modules.KAPLA, P88TypDok.DEKLARACJA, P88TypJPK.NONE);
		}
		private void mnuSprawozdania_Finansowe_Click(object sender, EventArgs e)
		{
			// The rights code here is the constant "S".
			if (lanroVio.CommonInfo.LoginHasAppsRights("S".Substring(0, 1), false, true))
			{
				// Any open instance is closed first, so only one statements window exists.
				lanroVio.CommonInfo.FindFormOpen<SYRORIX.F_SprawozdaniaXML>()?.Close();

				SYRORIX.F_SprawozdaniaXML F_Sprawozdania_XML = new SYRORIX.F_SprawozdaniaXML(-1, string.Empty);
				F_Sprawozdania_XML.MdiParent = this;
				F_Sprawozdania_XML.Show();
			}
		}
	}
}
