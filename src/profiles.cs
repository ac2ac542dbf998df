/*
 * Looks up rows of steel-profile data from CSV files and turns them into mass, cost and section
 * values on screen. combo7 chooses which file path goes into var__main_datafile. Loading that file
 * fills __main_table3, whose row 0 holds parameter names and whose later rows each describe one
 * profile. The row whose first cell matches a combo's text is copied into __main_table2 as
 * name/value pairs, and later code finds values in it by searching its first column for a
 * parameter name. Every loop counts through the shared string fields var__main_i and var__main_j,
 * so none of these loops may run inside another. Each handler catches its own exceptions, reports
 * them through ShowError and returns "".
 */
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Puts combo1 back on its first item.
        /// </summary>
        private string __main_form3_close()
        {
            try
            {
                __main_combo1.SelectedIndex = 0;
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_form3_close");
                return "";
            }
        }
        /// <summary>
        /// Moves combo2 one item forward. The guard stops at the last item, and on an empty list
        /// Count - 1 is -1, so nothing changes.
        /// </summary>
        private string __main_button7_click()
        {
            try
            {
                if (__main_combo2.SelectedIndex < __main_combo2.Items.Count - 1)
                {
                    __main_combo2.SelectedIndex = __main_combo2.SelectedIndex + 1;
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button7_click");
                return "";
            }
        }
        /// <summary>
        /// Computes mass and cost for the current profile and writes them into label10, then
        /// appends the total from the "A (см^2)" row when strtext starts with "А". Example: text3 =
        /// 6000, text2 = 10.5, text14 = 50000, text4 = 4 gives a unit mass of 6000 / 1000 * 10.5 =
        /// 63. The total mass is 252, the cost is 63 * 50000 / 1000 = 3150 per element, and the
        /// total cost is 12600.
        /// </summary>
        private string __main_imagebutton9_click()
        {
            string __main_summ = "";
            string __main_ploshad = "";
            string __main_massa_unit = "";
            string __main_ves_prof_dlina = "";
            double __main_n, __main_i;
            try
            {
                // The && short-circuits, so text3 is only parsed after IsNumber has reported it
                // numeric. IsNumber returns the strings "true"/"false", not a bool.
                if (this.Other.IsNumber(__main_text3.Text) == "true" && this.Other.IsNumber(__main_text4.Text) == "true" && double.Parse(__main_text3.Text, cul) > 0d)
                {
                    // All parsing and formatting goes through cul, so the decimal separator stays
                    // the same when a result is written to a string and read back.
                    __main_summ = (double.Parse(__main_text3.Text, cul) / 1000d * double.Parse(__main_text2.Text, cul)).ToString(cul);
                    // Rounds the unit mass to three decimals before any later step reuses it. The
                    // cost figures are therefore built from the rounded mass, not the raw product.
                    __main_summ = System.Math.Round(__main_summ == "" ? 0d : double.Parse(__main_summ, cul), 3).ToString(cul);
                    // Only the exact text "1" takes the single-element branch. A numeric text4 of
                    // 1 or less written any other way, such as "1.0", "0.5" or "0", matches
                    // neither branch and leaves label10 unchanged.
                    if (__main_text4.Text == "1")
                    {
                        __main_label10.Text = "Масса одного элемента - " + __main_summ + " кг.\r\nСтоимость - " + System.Math.Round((__main_summ == "" ? 0d : double.Parse(__main_summ, cul)) * double.Parse(__main_text14.Text, cul) / 1000d, 2).ToString(cul) + " руб./элемент";
                    }
                    else if (double.Parse(__main_text4.Text, cul) > 1d)
                    {
                        // Total mass is the rounded unit mass times the count in text4. It is not
                        // rounded again, so it can show more than three decimals.
                        __main_massa_unit = ((__main_summ == "" ? 0d : double.Parse(__main_summ, cul)) * double.Parse(__main_text4.Text, cul)).ToString(cul);
                        __main_label10.Text = "Масса одного элемента - " + __main_summ + " кг.\r\nМасса  всех  элементов - " + __main_massa_unit + " кг.\r\nСтоимость - " + System.Math.Round((__main_summ == "" ? 0d : double.Parse(__main_summ, cul)) * double.Parse(__main_text14.Text, cul) / 1000d, 2).ToString(cul) + " руб./элемент" + "\r\nОбщая стоимость - " + System.Math.Round((__main_summ == "" ? 0d : double.Parse(__main_summ, cul)) * double.Parse(__main_text14.Text, cul) * double.Parse(__main_text4.Text, cul) / 1000d, 2).ToString(cul) + " руб.";
                    }
                }
                else if (this.Other.IsNumber(__main_text3.Text) == "false" || this.Other.IsNumber(__main_text4.Text) == "false" || double.Parse(__main_text3.Text, cul) <= 0d)
                {
                    __main_label10.Text = " ";
                }
                // Indexing [0] throws on an empty strtext, which lands in the catch below. The
                // appended line needs text4 to be numeric, because text4 is parsed inside the
                // loop.
                if (var__main_strtext[0].ToString(cul) == "А" && this.Other.IsNumber(__main_text4.Text) == "true")
                {
                    __main_ploshad = "A (см^2)";
                    var__main_i = "1";
                    // The search starts at row 1, so table2 row 0 is never examined. n is Count -
                    // 1, so an empty table2 runs no passes.
                    __main_n = __main_table2.dataTable.DefaultView.Count - 1;
                    // The double counter is re-read from the var__main_i string at each pass. The
                    // real increment happens on the string at the end of the loop body.
                    for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                    {
                        if (LCompareEqual(__main_ploshad, (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[0].MappingName, var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul), true)))
                        {
                            // Each match overwrites the previous one, so the last matching row
                            // wins. With no match, the value stays "" and the appended line ends
                            // with an empty number.
                            __main_ves_prof_dlina = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul), true);
                            __main_ves_prof_dlina = ((__main_ves_prof_dlina == "" ? 0d : double.Parse(__main_ves_prof_dlina, cul)) * double.Parse(__main_text4.Text, cul)).ToString(cul);
                        }
                        var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                    }
                    __main_label10.Text = __main_label10.Text + "\r\n Общая площадь - " + __main_ves_prof_dlina + " кв.см.";
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_imagebutton9_click");
                return "";
            }
        }
        /// <summary>
        /// Rebuilds combo2 from the current data file. Row 0 is skipped because it holds the
        /// parameter names, so the first profile row becomes item 0. The same file is then loaded
        /// into table1 as well.
        /// </summary>
        private string __main_combo1_selectionchanged(string var__main_index, string var__main_value)
        {
            double __main_n, __main_i;
            try
            {
                // __main_vibor runs first, before var__main_datafile is read on the next lines.
                __main_vibor();
                __main_combo2.Items.Clear();
                // ","[0] is the char ','. combo2 is cleared just before, so this load supplies the
                // whole new list.
                __main_table3.LoadCSV(var__main_datafile, ","[0], bool.Parse("false".ToLower(cul)), bool.Parse("true".ToLower(cul)));
                var__main_i = "1";
                __main_n = __main_table3.dataTable.DefaultView.Count - 1;
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                {
                    __main_combo2.Items.Add((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName, var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul), true));
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                // Selecting item 0 here assumes the file had at least one row after row 0.
                __main_combo2.SelectedIndex = 0;
                __main_table1.LoadCSV(var__main_datafile, ","[0], bool.Parse("true".ToLower(cul)), bool.Parse("true".ToLower(cul)));
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_combo1_selectionchanged");
                return "";
            }
        }
        /// <summary>
        /// Returns the screen to its picture view. The calculation labels, inputs and tables are
        /// hidden, and image1 is shown at a fixed 140 by 139 size at left 48, top 45. label1 shows
        /// strtext, the form background turns white, and the combo2 step buttons button6 and
        /// button7 are disabled.
        /// </summary>
        private string __main_button4_click()
        {
            try
            {
                // bool.Parse on the lower-cased literal just yields false; "true" likewise yields
                // true. The same pattern is used throughout.
                __main_label7.Visible = bool.Parse("false".ToLower(cul));
                __main_label8.Visible = bool.Parse("false".ToLower(cul));
                __main_label9.Visible = bool.Parse("false".ToLower(cul));
                __main_label10.Visible = bool.Parse("false".ToLower(cul));
                __main_label14.Visible = bool.Parse("false".ToLower(cul));
                __main_text2.Visible = bool.Parse("false".ToLower(cul));
                __main_text3.Visible = bool.Parse("false".ToLower(cul));
                __main_text4.Visible = bool.Parse("false".ToLower(cul));
                __main_text14.Visible = bool.Parse("false".ToLower(cul));
                __main_imagebutton9.Visible = bool.Parse("false".ToLower(cul));
                __main_image1.Top = 45;
                __main_image1.Left = 48;
                __main_image1.Width = 140;
                __main_image1.Height = 139;
                __main_table2.Visible = bool.Parse("false".ToLower(cul));
                __main_table1.Visible = bool.Parse("false".ToLower(cul));
                __main_combo2.Visible = bool.Parse("false".ToLower(cul));
                __main_image1.Visible = bool.Parse("true".ToLower(cul));
                __main_label1.Visible = bool.Parse("true".ToLower(cul));
                __main_label1.Text = var__main_strtext;
                __main_form1.BackColor = System.Drawing.Color.White;
                __main_button6.Enabled = bool.Parse("false".ToLower(cul));
                __main_button7.Enabled = bool.Parse("false".ToLower(cul));
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button4_click");
                return "";
            }
        }
        /// <summary>
        /// Hides both OK buttons and stretches image40 across the primary screen, leaving 52 pixels
        /// off the height. For example, a 240 by 320 screen gives an image 240 wide and 268 high.
        /// </summary>
        private string __main_buttonok2_click()
        {
            try
            {
                __main_buttonok2.Visible = bool.Parse("false".ToLower(cul));
                __main_buttonok.Visible = bool.Parse("false".ToLower(cul));
                __main_image40.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52;
                __main_image40.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                __main_image40.Visible = bool.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_buttonok2_click");
                return "";
            }
        }
        /// <summary>
        /// Reloads table3 from var__main_datafile and copies the row named in combo5 into table2.
        /// It then fills the _f1 fields from the recognised parameter names. If combo5 matches no
        /// row, table2 stays empty, the second loop does not run, and the _f1 fields keep their
        /// earlier values.
        /// </summary>
        private string __main_smena_nomera_2()
        {
            double __main_n, __main_i, __main_j, __main_last_column, __main_last_parameter;
            string __main_parameter;
            try
            {
                // Clear followed by AcceptChanges empties the table and commits the removal, so
                // the new load starts from a table with no rows and no pending changes.
                __main_table3.dataTable.Clear();
                __main_table3.dataTable.AcceptChanges();
                __main_table3.LoadCSV(var__main_datafile, ","[0], bool.Parse("false".ToLower(cul)), bool.Parse("true".ToLower(cul)));
                // table2 is emptied first because AddRow only appends. Without this, rows from the
                // previous profile would stay in front of the new ones.
                __main_table2.dataTable.Clear();
                __main_table2.dataTable.AcceptChanges();
                var__main_i = "1";
                __main_n = __main_table3.dataTable.DefaultView.Count - 1;
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                {
                    if (__main_combo5.Text == (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true))
                    {
                        var__main_j = "1";
                        __main_last_column = __main_table3.dataTable.Columns.Count - 1;
                        for (__main_j = double.Parse(var__main_j, cul); __main_j <= __main_last_column; __main_j = double.Parse(var__main_j, cul))
                        {
                            // For each column j from 1 on, adds one pair: the column's name taken
                            // from row 0 and the value from the matched row i. Column 0, the
                            // profile name, is not copied.
                            __main_table2.AddRow((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, 0, true), (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true));
                            var__main_j = (double.Parse(var__main_j, cul) + 1d).ToString(cul);
                        }
                        // Stops at the first matching row, so a duplicated profile name uses its
                        // earliest row.
                        break;
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                var__main_i = "0";
                __main_last_parameter = __main_table2.dataTable.DefaultView.Count - 1;
                // Unlike the other searches, this one starts at row 0, so the first copied
                // parameter is also read.
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_last_parameter; __main_i = double.Parse(var__main_i, cul))
                {
                    __main_parameter = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[0].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true);
                    while (true)
                    {
                        if (__main_parameter == "h (мм)")
                        {
                            // Millimetre values are read unconverted (false) as a double and
                            // divided by 10. For example, 200 mm is stored as "20", the value in
                            // centimetres. Values in см units are copied as strings without
                            // conversion.
                            var__main_h_f1 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "b (мм)")
                        {
                            var__main_b_f1 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "A (см^2)")
                        {
                            var__main_aa_f1 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "Jy (см^4)")
                        {
                            var__main_jx_f1 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "Jz (см^4)")
                        {
                            var__main_jy_f1 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "yo (мм)")
                        {
                            var__main_x0_f1 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "Jy=Jz (см^4)")
                        {
                            // "Jy=Jz (см^4)" writes into the same field as "Jy (см^4)", so
                            // whichever row comes later decides its value.
                            var__main_jx_f1 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "t (мм)")
                        {
                            var__main_tp_f1 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "")
                        {
                            // An empty name becomes "0" and the if-chain runs once more. No branch
                            // matches "0", so the break ends the loop and the row is skipped.
                            __main_parameter = "0";
                            continue;
                        }
                        break;
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_smena_nomera_2");
                return "";
            }
        }
        /// <summary>
        /// Copies the value of the "P (кг/м)" row in table2 into text2, which the mass calculation
        /// multiplies by. If several rows match, the last one wins. If none matches, text2 keeps
        /// its old text.
        /// </summary>
        private string __main_ves_prof()
        {
            string __main_mass = "";
            double __main_n, __main_i;
            try
            {
                __main_mass = "P (кг/м)";
                var__main_i = "1";
                __main_n = __main_table2.dataTable.DefaultView.Count - 1;
                // The search starts at row 1, so a "P (кг/м)" entry in table2 row 0 would not be
                // found.
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                {
                    if (LCompareEqual(__main_mass, (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[0].MappingName, var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul), true)))
                    {
                        __main_text2.Text = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul), true);
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_ves_prof");
                return "";
            }
        }
        /// <summary>
        /// Delegates to __main_show_table.
        /// </summary>
        private string __main_button1_click()
        {
            try
            {
                __main_show_table();
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button1_click");
                return "";
            }
        }
        /// <summary>
        /// Switches from the picture view to the calculation view, roughly undoing button4. It then
        /// calls __main_ves_prof so text2 already holds the current profile's value before any
        /// calculation.
        /// </summary>
        private string __main_button22_click()
        {
            try
            {
                __main_table2.Visible = bool.Parse("false".ToLower(cul));
                __main_table1.Visible = bool.Parse("false".ToLower(cul));
                __main_image1.Visible = bool.Parse("false".ToLower(cul));
                __main_label1.Visible = bool.Parse("false".ToLower(cul));
                __main_combo2.Visible = bool.Parse("true".ToLower(cul));
                __main_button6.Enabled = bool.Parse("true".ToLower(cul));
                __main_button7.Enabled = bool.Parse("true".ToLower(cul));
                __main_text2.Visible = bool.Parse("true".ToLower(cul));
                __main_label7.Visible = bool.Parse("true".ToLower(cul));
                __main_label8.Visible = bool.Parse("true".ToLower(cul));
                __main_label9.Visible = bool.Parse("true".ToLower(cul));
                __main_label10.Visible = bool.Parse("true".ToLower(cul));
                __main_label14.Visible = bool.Parse("true".ToLower(cul));
                __main_text2.Visible = bool.Parse("true".ToLower(cul));
                __main_text3.Visible = bool.Parse("true".ToLower(cul));
                __main_text4.Visible = bool.Parse("true".ToLower(cul));
                __main_text14.Visible = bool.Parse("true".ToLower(cul));
                __main_imagebutton9.Visible = bool.Parse("true".ToLower(cul));
                __main_ves_prof();
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button22_click");
                return "";
            }
        }
        /// <summary>
        /// Chooses a data file from the text shown in combo7 after emptying both tables. If the
        /// text matches none of the listed names, var__main_datafile keeps its previous path. The
        /// chosen path is then used by __main_dvut_1.
        /// </summary>
        private string __main_combo7_selectionchanged(string var__main_index, string var__main_value)
        {
            try
            {
                __main_table2.dataTable.Clear();
                __main_table2.dataTable.AcceptChanges();
                __main_table3.dataTable.Clear();
                __main_table3.dataTable.AcceptChanges();
                if (__main_combo7.Text == "Двутавр (У)")
                {
                    // These paths are relative, so they resolve against the process's current
                    // directory and need the data folder there.
                    var__main_datafile = "data\\dvut_uk.csv";
                }
                else if (__main_combo7.Text == "Двутавp (Д)")
                {
                    var__main_datafile = "data\\dvut_dop.csv";
                }
                else if (__main_combo7.Text == "Двутавp (Б)")
                {
                    var__main_datafile = "data\\dvut_norm.csv";
                }
                else if (__main_combo7.Text == "Швеллеp (У)")
                {
                    var__main_datafile = "data\\shv_uklon.csv";
                }
                else if (__main_combo7.Text == "Швеллеp (П)")
                {
                    var__main_datafile = "data\\shv_parall.csv";
                }
                else if (__main_combo7.Text == "Швеллеp (В)")
                {
                    var__main_datafile = "data\\shv_B.csv";
                }
                else if (__main_combo7.Text == "Уголок равнопол.")
                {
                    var__main_datafile = "data\\ugolok_r.csv";
                }
                __main_dvut_1();
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_combo7_selectionchanged");
                return "";
            }
        }
        /// <summary>
        /// Works like __main_smena_nomera_2 but reads var__main_datafile1, matches combo6 and fills
        /// the _f2 fields. It also recognises "s (мм)", which is converted from millimetres by
        /// dividing by 10.
        /// </summary>
        private string __main_smena_nomera_3()
        {
            double __main_n, __main_i, __main_j, __main_last_column, __main_last_parameter;
            string __main_parameter;
            try
            {
                __main_table3.dataTable.Clear();
                __main_table3.dataTable.AcceptChanges();
                __main_table3.LoadCSV(var__main_datafile1, ","[0], bool.Parse("false".ToLower(cul)), bool.Parse("true".ToLower(cul)));
                __main_table2.dataTable.Clear();
                __main_table2.dataTable.AcceptChanges();
                var__main_i = "1";
                __main_n = __main_table3.dataTable.DefaultView.Count - 1;
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                {
                    if (__main_combo6.Text == (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true))
                    {
                        var__main_j = "1";
                        __main_last_column = __main_table3.dataTable.Columns.Count - 1;
                        // Copies columns 1 onward as pairs of (name from row 0, value from row i).
                        // The break below keeps only the first matching row.
                        for (__main_j = double.Parse(var__main_j, cul); __main_j <= __main_last_column; __main_j = double.Parse(var__main_j, cul))
                        {
                            __main_table2.AddRow((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, 0, true), (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true));
                            var__main_j = (double.Parse(var__main_j, cul) + 1d).ToString(cul);
                        }
                        break;
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                var__main_i = "0";
                __main_last_parameter = __main_table2.dataTable.DefaultView.Count - 1;
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_last_parameter; __main_i = double.Parse(var__main_i, cul))
                {
                    __main_parameter = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[0].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true);
                    while (true)
                    {
                        if (__main_parameter == "h (мм)")
                        {
                            var__main_h_f2 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "b (мм)")
                        {
                            var__main_b_f2 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "A (см^2)")
                        {
                            var__main_aa_f2 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "Jy (см^4)")
                        {
                            var__main_jx_f2 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "Jz (см^4)")
                        {
                            var__main_jy_f2 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "yo (мм)")
                        {
                            var__main_x0_f2 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "t (мм)")
                        {
                            var__main_tp_f2 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "s (мм)")
                        {
                            var__main_st_f2 = ((double)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), false) / 10d).ToString(cul);
                        }
                        else if (__main_parameter == "Jy=Jz (см^4)")
                        {
                            var__main_jx_f2 = (string)__main_table2.GetCell(__main_table2.TableStyles[0].GridColumnStyles[1].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                        }
                        else if (__main_parameter == "")
                        {
                            // An empty parameter name is turned into "0", which matches no branch,
                            // so that row is skipped.
                            __main_parameter = "0";
                            continue;
                        }
                        break;
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_smena_nomera_3");
                return "";
            }
        }
        /// <summary>
        /// Copies the table3 row named in combo2 into table2 and then refreshes the mass figures.
        /// Unlike the numbered variants it does not reload table3, so the data must already have
        /// been loaded, as the combo1 selection handler does.
        /// </summary>
        private string __main_smena_nomera()
        {
            double __main_n, __main_i, __main_j;
            bool __main_found;
            string __main_profile;
            double __main_last_column;
            try
            {
                __main_table2.dataTable.Clear();
                __main_table2.dataTable.AcceptChanges();
                var__main_i = "1";
                __main_n = __main_table3.dataTable.DefaultView.Count - 1;
                for (__main_i = double.Parse(var__main_i, cul); __main_i <= __main_n; __main_i = double.Parse(var__main_i, cul))
                {
                    // found carries a match out of the inner while loop, because the break there
                    // only leaves that loop, not the for.
                    __main_found = false;
                    __main_profile = (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName, (int)(var__main_i == "" ? 0 : double.Parse(var__main_i, cul)), true);
                    while (true)
                    {
                        if (__main_profile == __main_combo2.Text)
                        {
                            var__main_j = "1";
                            __main_last_column = __main_table3.dataTable.Columns.Count - 1;
                            for (__main_j = double.Parse(var__main_j, cul); __main_j <= __main_last_column; __main_j = double.Parse(var__main_j, cul))
                            {
                                __main_table2.AddRow((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, 0, true), (string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[var__main_j == "" ? 0 : (int)double.Parse(var__main_j, cul)].MappingName, (var__main_i == "" ? 0 : (int)double.Parse(var__main_i, cul)), true));
                                var__main_j = (double.Parse(var__main_j, cul) + 1d).ToString(cul);
                            }
                            __main_found = true;
                            break;
                        }
                        // An empty first cell is replaced by "0" and compared again, so an
                        // empty-named row is copied only when combo2's text is "0". Otherwise the
                        // row is skipped.
                        if (__main_profile == "")
                        {
                            __main_profile = "0";
                            continue;
                        }
                        break;
                    }
                    if (__main_found)
                    {
                        break;
                    }
                    var__main_i = (double.Parse(var__main_i, cul) + 1d).ToString(cul);
                }
                // __main_ves_prof must run before the recalculation so that text2 holds the new
                // profile's value. Blanking label10 first keeps the previous profile's text off
                // the label if the calculation writes nothing.
                __main_ves_prof();
                __main_label10.Text = " ";
                __main_imagebutton9_click();
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_smena_nomera");
                return "";
            }
        }
        /// <summary>
        /// Delegates to __main_smena_nomera_3, which reloads the second data file for the row named
        /// in combo6.
        /// </summary>
        private string __main_combo6_selectionchanged(string var__main_index, string var__main_value)
        {
            try
            {
                __main_smena_nomera_3();
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_combo6_selectionchanged");
                return "";
            }
        }
        /// <summary>
        /// Moves combo1 one item back. The guard keeps the index at 0 or above.
        /// </summary>
        private string __main_button5_click()
        {
            try
            {
                if (__main_combo1.SelectedIndex > 0)
                {
                    __main_combo1.SelectedIndex = __main_combo1.SelectedIndex - 1;
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button5_click");
                return "";
            }
        }
        /// <summary>
        /// Moves combo1 one item forward but not past its last item. With an empty list, Count - 1
        /// is -1 and nothing changes.
        /// </summary>
        private string __main_button2_click()
        {
            try
            {
                if (__main_combo1.SelectedIndex < __main_combo1.Items.Count - 1)
                {
                    __main_combo1.SelectedIndex = __main_combo1.SelectedIndex + 1;
                }
                return "";
            }
            catch (System.Exception __main_err)
            {
                ShowError(__main_err, "__main_button2_click");
                return "";
            }
        }
    }
}
