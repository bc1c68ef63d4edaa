/*
 * Builds a filter expression from a grid with one row per filter definition, where each row has an
 * operator combo and one or two value cells. The caller passes definitions to the constructor and
 * may set DefaultField, FieldOperands and DefaultFieldOperand before showing the form. The grid is
 * only filled in the Shown handler, so those settings take effect at that point. Pressing Filtruj
 * runs BuildFilter, which joins the conditions of every filled row with AND into the string
 * returned by GetFiter, and then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace lanroVio
{
	public partial class F_FilterBuilderForm : Form
	{
		/// <summary>
		/// Grid that turns Enter into an Alt-key shortcut, so that Enter presses a button with a
		/// mnemonic instead of moving to the next row.
		/// </summary>
		public class myDataGrid : DataGridView
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public string Replacement4Enter
			{
				get;
				set;
			} = "f";


			protected override bool ProcessDialogKey(Keys keyData)
			{
				if (keyData == Keys.Enter)
				{
					// In SendKeys "%" means Alt. With the default "f" this sends Alt+F, which
					// matches the &Filtruj mnemonic of the search button.
					SendKeys.Send("%" + Replacement4Enter);
					return true;
				}
				return base.ProcessDialogKey(keyData);
			}
		}

		/// <summary>
		/// Operator per row, indexed like _filterDefinitions. It is only applied in AddFieldsToGrid
		/// when its length equals the number of definitions.
		/// </summary>
		private FilterOperand?[] _operands;

		private FilterOperand? _defaultFieldOperand;

		private string _filterString = "";

		private readonly FilterDefinition[] _filterDefinitions;

		/// <summary>
		/// Display texts of every FilterOperand value, in enum order. A combo item's position is
		/// later converted back to the enum value.
		/// </summary>
		private readonly string[] operands;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string DefaultField
		{
			get;
			set;
		} = "";


		private static string Operand2String(FilterOperand? op)
		{
			// A null operator, or a value not listed in the switch, yields "=".
			string result = "=";
			if (op.HasValue)
			{
				switch (op)
				{
				case FilterOperand.Eqal:
					result = "=";
					break;
				case FilterOperand.BiggerThan:
					result = ">";
					break;
				case FilterOperand.SmallerThan:
					result = "<";
					break;
				case FilterOperand.NotEqual:
					result = "<>";
					break;
				case FilterOperand.IsEmpty:
					// UstawWyswietlanie compares against these Polish texts ("jest puste", "nie
					// jest puste", "pomiędzy"), so changing them also changes how the value cells
					// are enabled.
					result = "jest puste";
					break;
				case FilterOperand.IsNotEmpty:
					result = "nie jest puste";
					break;
				case FilterOperand.Between:
					result = "pomiędzy";
					break;
				case FilterOperand.Like:
					result = "Podobne";
					break;
				case FilterOperand.NotLike:
					result = "Nie podobne";
					break;
				case FilterOperand.StartsWith:
					result = "Początek od";
					break;
				}
			}
			return result;
		}

		private void AddFieldsToGrid()
		{
			int wiersz = 0;
			// Grid rows are created to match the definitions one to one. BuildFilter relies on row
			// i belonging to _filterDefinitions[i].
			dgMain.RowCount = _filterDefinitions.Length;
			foreach (FilterDefinition filterDefinition in _filterDefinitions)
			{
				dgMain[0, wiersz].Value = filterDefinition.Display;
				if (filterDefinition.Type == FilterType.String)
				{
					((DataGridViewComboBoxCell)dgMain[1, wiersz]).Items.AddRange(operands);
				}
				else
				{
					// Non-string fields are offered only the first seven operators in enum order.
					for (int j = 0; j < operands.Length && j < 7; j++)
					{
						((DataGridViewComboBoxCell)dgMain[1, wiersz]).Items.Add(operands[j]);
					}
				}
				// Falls back to Like for strings and Eqal for the other types when no usable
				// stored operator exists for this row.
				if (_operands == null || _operands.Length != _filterDefinitions.Length || !_operands[wiersz].HasValue)
				{
					dgMain[1, wiersz].Value = Operand2String(filterDefinition.Type == FilterType.String ? FilterOperand.Like : FilterOperand.Eqal);
				}
				else
				{
					dgMain[1, wiersz].Value = Operand2String(_operands[wiersz]);
				}
				// Locks or unlocks the value cells to match the chosen operator.
				UstawWyswietlanie(dgMain[1, wiersz].Value.ToString(), wiersz);
				wiersz++;
			}
		}

		private void SetDefaultField4Edit()
		{
			for (int i = 0; i < dgMain.RowCount; i++)
			{
				// Matches the display text exactly, with case counted. The matching row gets the
				// default operator, if one is set, and its value cell is put into edit mode.
				if (dgMain[0, i].Value.ToString().Equals(DefaultField))
				{
					if (_defaultFieldOperand.HasValue)
					{
						dgMain[1, i].Value = Operand2String(_defaultFieldOperand.Value);
						UstawWyswietlanie(dgMain[1, i].Value.ToString(), i);
					}
					DataGridViewCell currentCell = dgMain.Rows[i].Cells[2];
					dgMain.CurrentCell = currentCell;
					dgMain.BeginEdit(false);
				}
			}
		}

		private void BuildFilter()
		{
			StringBuilder stringBuilder = new StringBuilder();
			string arg = "";
			// Records the row the user was on as DefaultField, so the caller can read it back
			// after the form closes.
			if (dgMain.CurrentCell?.RowIndex >= 0)
			{
				DefaultField = dgMain[0, dgMain.CurrentCell.RowIndex].Value.ToString();
			}
			for (int i = 0; i < dgMain.RowCount; i++)
			{
				// The selected item's position in the combo is taken as the underlying
				// FilterOperand value.
				FilterOperand filterOperand = (FilterOperand)Enum.ToObject(typeof(FilterOperand), ((DataGridViewComboBoxCell)dgMain[1, i]).Items.IndexOf(dgMain[1, i].Value));
				// Rows with text in the value cell produce comparison clauses. Rows with an empty
				// value cell reach the IS NULL handling further down, and only if that cell is
				// read-only.
				if (Convert.ToString(dgMain[2, i].Value) != "")
				{
					string op = string.Empty;
					string wartosc = "";
					switch (_filterDefinitions[i].Type)
					{
					case FilterType.String:
						// Single quotes are doubled so the value stays inside the quoted literal.
						wartosc = Convert.ToString(dgMain[2, i].Value).Replace("'", "''");
						if (filterOperand == FilterOperand.Between)
						{
							op = Convert.ToString(dgMain[4, i].Value).Replace("'", "''");
							// For Between the first operand is ">=", so a row with "a" and "k"
							// produces "(Name >= 'a' AND Name<='k') AND ".
							arg = "({0} {1} '{2}' AND {0}<='{3}') AND ";
						}
						else
						{
							arg = "({0} {1} '{2}' {3}) AND ";
						}
						break;
					case FilterType.Date:
						try
						{
							DateTime dateTime = Convert.ToDateTime(dgMain[2, i].Value);
							// Dates are written as MM/dd/yyyy in the invariant culture inside #
							// delimiters. Text that cannot be converted empties wartosc and the
							// row is skipped.
							wartosc = string.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", dateTime);
							if (filterOperand == FilterOperand.Between)
							{
								dateTime = Convert.ToDateTime(dgMain[4, i].Value);
								op = string.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", dateTime);
							}
						}
						catch
						{
							wartosc = "";
						}
						arg = ((filterOperand == FilterOperand.Between) ? "({0} {1} #{2}# AND {0}<=#{3}#) AND " : "({0} {1} #{2}# {3}) AND ");
						break;
					case FilterType.Number:
						try
						{
							// The value is parsed in the current culture, and a decimal comma is
							// replaced by a dot. For example "12,5" becomes 12.5. A value that
							// does not parse leaves wartosc empty and drops the row.
							if (decimal.TryParse(Convert.ToString(dgMain[2, i].Value), out var _))
							{
								wartosc = Convert.ToString(dgMain[2, i].Value).Replace(',', '.');
							}
							if (filterOperand == FilterOperand.Between && decimal.TryParse(Convert.ToString(dgMain[4, i].Value), out var _))
							{
								op = Convert.ToString(dgMain[4, i].Value).Replace(',', '.');
							}
							else if (filterOperand == FilterOperand.Between)
							{
								// With Between, a second value that does not parse drops the whole
								// row.
								wartosc = "";
							}
						}
						catch
						{
							wartosc = "";
						}
						if (filterOperand == FilterOperand.Between)
						{
							arg = "({0} {1} {2} AND {0}<={3}) AND ";
						}
						else
						{
							arg = "({0} {1} {2} {3}) AND ";
						}
						break;
					case FilterType.Boolean:
						try
						{
							// Yes and no words in Polish or English map to 1 or 0. Any other text
							// leaves wartosc empty, so the row is skipped.
							switch (Convert.ToString(dgMain[2, i].Value).ToUpper())
							{
							case "TAK":
							case "YES":
							case "PRAWDA":
							case "TRUE":
							case "1":
							case "T":
							case "Y":
								wartosc = "1";
								break;
							case "NIE":
							case "NO":
							case "FAŁSZ":
							case "FALSE":
							case "0":
							case "N":
								wartosc = "0";
								break;
							}
							if (filterOperand == FilterOperand.Between)
							{
								switch (Convert.ToString(dgMain[4, i].Value).ToUpper())
								{
								case "TAK":
								case "YES":
								case "PRAWDA":
								case "TRUE":
								case "1":
								case "T":
								case "Y":
									op = "1";
									break;
								case "NIE":
								case "NO":
								case "FAŁSZ":
								case "FALSE":
								case "0":
								case "N":
									op = "0";
									break;
								}
								if (op == "")
								{
									wartosc = "";
								}
							}
						}
						catch
						{
							wartosc = "";
						}
						arg = ((filterOperand == FilterOperand.Between) ? "({0} {1} {2} AND {0}<={3}) AND " : "({0} {1} {2} {3}) AND ");
						break;
					}
					// Every failed parse above lands here and skips the row without adding a
					// clause.
					if (wartosc == "")
					{
						continue;
					}
					string arg2;
					switch (filterOperand)
					{
					case FilterOperand.Like:
						arg2 = "Like";
						// The value gets % wildcards on both sides. Non-string types are not
						// quoted by their template, so they are quoted here. For example Qty with
						// 5 gives "(Qty Like '%5%' ) AND ".
						wartosc = "%" + wartosc + "%";
						if (_filterDefinitions[i].Type != FilterType.String)
						{
							wartosc = "'" + wartosc + "'";
						}
						break;
					case FilterOperand.StartsWith:
						arg2 = "Like";
						wartosc += "%";
						if (_filterDefinitions[i].Type != FilterType.String)
						{
							wartosc = "'" + wartosc + "'";
						}
						break;
					case FilterOperand.NotLike:
						arg2 = "NOT Like";
						wartosc = "%" + wartosc + "%";
						if (_filterDefinitions[i].Type != FilterType.String)
						{
							wartosc = "'" + wartosc + "'";
						}
						break;
					case FilterOperand.Between:
						arg2 = ">=";
						break;
					default:
						// For the plain comparisons the combo text itself ("=", ">", "<", "<>") is
						// the operator.
						arg2 = dgMain[1, i].Value.ToString();
						break;
					}
					stringBuilder.Append(string.Format(arg, _filterDefinitions[i].FieldName, arg2, wartosc, op));
					continue;
				}
				// An empty but editable value cell means no condition. A read-only one means an IS
				// NULL or IS NOT NULL operator was chosen.
				if (!dgMain[2, i].ReadOnly)
				{
					continue;
				}
				switch (filterOperand)
				{
				case FilterOperand.IsEmpty:
					if (_filterDefinitions[i].Type == FilterType.String)
					{
						// For strings, "empty" covers both NULL and ''.
						stringBuilder.Append("(" + _filterDefinitions[i].FieldName + " IS NULL OR " + _filterDefinitions[i].FieldName + "='') AND ");
					}
					else
					{
						stringBuilder.Append(_filterDefinitions[i].FieldName + " IS NULL AND ");
					}
					break;
				case FilterOperand.IsNotEmpty:
					if (_filterDefinitions[i].Type == FilterType.String)
					{
						stringBuilder.Append("(" + _filterDefinitions[i].FieldName + " IS NOT NULL AND " + _filterDefinitions[i].FieldName + "<>'') AND ");
					}
					else
					{
						stringBuilder.Append(_filterDefinitions[i].FieldName + " IS NOT NULL AND ");
					}
					break;
				}
			}
			// Cuts off the final "AND " that follows the last clause. If nothing was appended,
			// _filterString keeps its earlier value, which is initially "".
			if (stringBuilder.Length > 3)
			{
				_filterString = stringBuilder.ToString().Substring(0, stringBuilder.ToString().Length - 4);
			}
		}

		public string GetFiter()
		{
			return _filterString;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public FilterOperand?[] FieldOperands
		{
			get
			{
				// Reads back the current combo choices.
				if (_operands == null || _operands.Length < dgMain.RowCount) _operands = new FilterOperand?[dgMain.RowCount];
				for (int i = 0; i < dgMain.RowCount; i++)
				{
					_operands[i] = (FilterOperand)Enum.ToObject(typeof(FilterOperand), ((DataGridViewComboBoxCell)dgMain[1, i]).Items.IndexOf(dgMain[1, i].Value));
				}
				return _operands;
			}
			set
			{
				_operands = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public FilterOperand? DefaultFieldOperand
		{
			get
			{
				for (int i = 0; i < dgMain.RowCount; i++)
				{
					// Unlike SetDefaultField4Edit, this lookup ignores case. When several rows
					// match, the last one wins.
					if (dgMain[0, i].Value.ToString().Equals(DefaultField, StringComparison.InvariantCultureIgnoreCase))
					{
						_defaultFieldOperand = (FilterOperand)Enum.ToObject(typeof(FilterOperand), ((DataGridViewComboBoxCell)dgMain[1, i]).Items.IndexOf(dgMain[1, i].Value));
					}
				}
				return _defaultFieldOperand;
			}
			set
			{
				_defaultFieldOperand = value;
			}
		}

		public F_FilterBuilderForm(FilterDefinition[] filterDefinitions)
		{
			InitializeComponent();
			_filterDefinitions = filterDefinitions;
			// Builds the operator texts in enum order. AddFieldsToGrid and BuildFilter depend on
			// this order when they map combo positions.
			string[] names = Enum.GetNames(typeof(FilterOperand));
			operands = new string[names.Length];
			int num = 0;
			foreach (FilterOperand value in Enum.GetValues(typeof(FilterOperand)))
			{
				operands[num] = Operand2String(value);
				num++;
			}
			dgMain.Columns["Operand"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgMain.Focus();
			dgMain.EditingControlShowing += dgMain_EditingControlShowing;
		}

		private void dgMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is ComboBox comboBox)
			{
				// The grid reuses its editing ComboBox, so the handler is removed before it is
				// added again. This keeps it attached only once.
				comboBox.SelectedIndexChanged -= ComboBox_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			}
		}

		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sender is ComboBox comboBox && dgMain.CurrentRow != null)
			{
				// Updates the value cells as soon as the user picks an item, before the cell value
				// is committed.
				UstawWyswietlanie(comboBox.Text, dgMain.CurrentRow.Index);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void F_FilterBuilderForm_Load(object sender, EventArgs e)
		{
		}

		private void F_FilterBuilderForm_Shown(object sender, EventArgs e)
		{
			dgMain.Focus();
			// The grid is filled here rather than in the constructor, so properties set after
			// construction are already in place.
			AddFieldsToGrid();
			SetDefaultField4Edit();
		}

		private void dgMain_SelectionChanged(object sender, EventArgs e)
		{
			DataGridViewCell currentCell = dgMain.CurrentCell;
			// The Pole column is read-only, so selecting it moves the cursor to the same row's
			// value cell.
			if (currentCell != null && currentCell.ColumnIndex == 0)
			{
				dgMain.CurrentCell = dgMain[2, dgMain.CurrentCell.RowIndex];
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			BuildFilter();
			Close();
		}

		private void UstawWyswietlanie(string op, int row)
		{
			// Operators that need no value clear and lock the value cell. BuildFilter treats that
			// read-only state as the signal to emit IS NULL or IS NOT NULL.
			if (op == "jest puste" || op == "nie jest puste")
			{
				dgMain[2, row].Value = null;
				dgMain[2, row].ReadOnly = true;
				dgMain[2, row].Style.BackColor = Color.Gray;
				return;
			}
			dgMain[2, row].Style.BackColor = Color.White;
			dgMain[2, row].ReadOnly = false;
			// Any operator other than Between clears and greys the separator and the second value,
			// and locks the second value.
			if (op != "pomiędzy")
			{
				dgMain[3, row].Value = null;
				dgMain[3, row].Style.BackColor = Color.Gray;
				dgMain[4, row].Value = null;
				dgMain[4, row].ReadOnly = true;
				dgMain[4, row].Style.BackColor = Color.Gray;
				return;
			}
			dgMain[3, row].Value = "-";
			dgMain[3, row].Style.BackColor = Color.White;
			dgMain[4, row].ReadOnly = false;
			dgMain[4, row].Style.BackColor = Color.White;
		}
	}
}
