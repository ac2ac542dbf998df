/*
 * Fills a second selector's choice list from the category picked in a first selector, and toggles
 * which labels, text boxes and extra selectors are visible for that category. A separate routine
 * loads a CSV data file into a grid and copies the first-column value of rows one to five into
 * another selector. Both routines return an empty string on every path and send any exception,
 * with their own name, to ShowError. Boolean values and the string-held loop counter are parsed
 * through the shared culture in cul, so it must be assigned before either routine runs.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using Dbasic.EnhancedControls;

namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// Shared culture used to lower-case the boolean literals and to parse and format the loop
		/// counter as a number; it is static, so every instance uses the same value.
		/// </summary>
		public static CultureInfo cul;

		/// <summary>
		/// Matches combo3's text exactly against six category names and rebuilds combo4 for the
		/// match; the index and value arguments are not read.
		/// </summary>
		string __main_combo3_selectionchanged (string var__main_index , string var__main_value)
		{
			try
			{
				// The first three categories share one layout: label11 shown, and the text15 to
				// text17 boxes, label15 to label17 and combo5 to combo8 hidden.
				if ((__main_combo3.Text) == "Простые сечения") {
					// Clearing first keeps items from an earlier category out of the new list.
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"Круг");
					__main_combo4.Items.Add(@"Труба");
					__main_combo4.Items.Add(@"Эллипс");
					__main_combo4.Items.Add(@"Прямоугольник");
					__main_combo4.Items.Add(@"Прямоуг. полый");
					__main_combo4.Items.Add(@"Прямоуг. повернутый");
					__main_combo4.Items.Add(@"Треугольник равн.");
					__main_combo4.Items.Add(@"Треугольник прям.");
					__main_combo4.Items.Add(@"Квадрат на ребро");
					__main_combo4.Items.Add(@"Ромб");
					__main_combo4.Items.Add(@"Трапеция");
					__main_combo4.Items.Add(@"Шестиугольник прав.");
					__main_combo4.Items.Add(@"Восьмиугольник прав.");
					// Boolean.Parse of the lower-cased literal gives plain true here and false on
					// the following lines.
					__main_label11.Visible = Boolean.Parse("true".ToLower(cul));
					__main_text15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo8.Visible = Boolean.Parse("false".ToLower(cul));
				} else if ((__main_combo3.Text) == "Сложные сечения") {
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"Крестовина");
					__main_combo4.Items.Add(@"Двутавр симм.");
					__main_combo4.Items.Add(@"Двутавр несимм.");
					__main_combo4.Items.Add(@"Тавр");
					__main_combo4.Items.Add(@"Швеллер симм.");
					__main_combo4.Items.Add(@"Уголок равнобокий");
					__main_combo4.Items.Add(@"Уголок неравн.");
					__main_combo4.Items.Add(@"Z-образное");
					__main_label11.Visible = Boolean.Parse("true".ToLower(cul));
					__main_text15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo8.Visible = Boolean.Parse("false".ToLower(cul));
				} else if ((__main_combo3.Text) == "Полусечения") {
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"Полукруг");
					__main_combo4.Items.Add(@"Четверть круга");
					__main_combo4.Items.Add(@"Круговой сектор");
					__main_combo4.Items.Add(@"Круговой сегмент");
					__main_combo4.Items.Add(@"Полукольцо");
					__main_combo4.Items.Add(@"Сектор кольца");
					__main_combo4.Items.Add(@"Полуэллипс");
					__main_combo4.Items.Add(@"Четверть эллипса");
					__main_label11.Visible = Boolean.Parse("true".ToLower(cul));
					__main_text15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label15.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label16.Visible = Boolean.Parse("false".ToLower(cul));
					__main_label17.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_combo8.Visible = Boolean.Parse("false".ToLower(cul));
				} else if ((__main_combo3.Text) == "Двутавр") {
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"+ Двутавр");
					__main_combo4.Items.Add(@"+ Швеллер [");
					__main_combo4.Items.Add(@"+ Швеллер ]");
					__main_combo4.Items.Add(@"+ Швеллер пов.");
					__main_combo4.Items.Add(@"+ 2 Швеллера (1)");
					__main_combo4.Items.Add(@"+ 2 Швеллера (2)");
					__main_combo4.Items.Add(@"+ лист");
					__main_combo4.Items.Add(@"+ 2 листа");
					__main_combo4.Items.Add(@"2 Двут. + 2 листа");
					__main_label11.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text8.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text9.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text10.Visible = Boolean.Parse("false".ToLower(cul));
				} else if ((__main_combo3.Text) == "Швеллер") {
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"+ Швеллер [ ]");
					__main_combo4.Items.Add(@"+ Швеллер ][");
					__main_combo4.Items.Add(@"+ Швеллер [[");
					__main_combo4.Items.Add(@"+ Уголок");
					__main_combo4.Items.Add(@"2 Шв. + 2 листа");
					__main_label11.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text8.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text9.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text10.Visible = Boolean.Parse("false".ToLower(cul));
				} else if ((__main_combo3.Text) == "Уголок") {
					__main_combo4.Items.Clear();
					__main_combo4.Items.Add(@"4 уг. в короб");
					__main_combo4.Items.Add(@"2 уг. в короб");
					__main_combo4.Items.Add(@"2 уг. в тавр");
					__main_combo4.Items.Add(@"4 уг. в двутавр + лист");
					__main_label11.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text5.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text6.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text7.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text8.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text9.Visible = Boolean.Parse("false".ToLower(cul));
					__main_text10.Visible = Boolean.Parse("false".ToLower(cul));
				}
				// Selects the first entry of whatever list combo4 now holds. When combo3's text
				// matches no category, the earlier items are kept and their first one is selected.
				__main_combo4.SelectedIndex = 0;
				return "";
			}
			catch(Exception err)
			{
				// Errors are reported under this handler's name instead of being passed up, and
				// the caller still receives an empty string.
				ShowError(err ,  @"__main_combo3_selectionchanged");
				return "";
			}
		}

		/// <summary>
		/// Reloads table3 from the data file and fills combo5 with up to five first-column entries.
		/// </summary>
		private string __main_dvut_1()
		{
			try
			{
				// AcceptChanges after each Clear commits the removals, so neither table keeps rows
				// pending deletion.
				__main_table2.dataTable.Clear();
				__main_table2.dataTable.AcceptChanges();
				__main_table3.dataTable.Clear();
				__main_table3.dataTable.AcceptChanges();
				__main_combo5.Items.Clear();
				// Reads var__main_datafile with a comma as the separator; the character comes from
				// the first element of the one-character string.
				__main_table3.LoadCSV(var__main_datafile , ","[0] , Boolean.Parse("false".ToLower(cul)) , Boolean.Parse("true".ToLower(cul)));
				var__main_i = @"1";
				// The counter is kept as a string and round-trips through double with cul on each
				// step: "1", "2", up to "5", then "6" fails the test. That makes exactly five
				// passes.
				for( ; double.Parse(var__main_i, cul) <= 5d; var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul))
				{
					// Reads the cell in the first grid column's mapped field at row index i, so
					// rows 1 to 5 are used and row 0 is skipped. An empty counter would map to row
					// 0, and each value is cast to string before it is added.
					__main_combo5.Items.Add((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName , (int)(var__main_i == "" ? 0d : double.Parse(var__main_i, cul)) , Boolean.Parse("true".ToLower(cul))));
				}
				// Selects the first loaded entry. If fewer rows were read, the exception goes to
				// ShowError with this routine's name.
				__main_combo5.SelectedIndex = 0;
				return "";
			}
			catch(Exception err)
			{
				ShowError(err ,  @"__main_dvut_1");
				return "";
			}
		}

	}

}
