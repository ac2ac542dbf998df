using System;
using System.IO;
using System.Windows.Forms;

namespace Dbasic {
	public partial class b4p{
				/// <summary>
				/// Empty text reads as 0, so a string field that was never given a value (or was
				/// set to "") counts as zero in sums and loop bounds. Any other text goes through
				/// double.Parse with cul: non-numeric text throws FormatException and null throws
				/// ArgumentNullException, which the callers' catch blocks report.
				/// </summary>
				private double ParseNumberOrZero(string text){
					return text == "" ? 0d : double.Parse(text, cul);
				}
				/// <summary>
				/// Reloads table3 from var__main_datafile1, fills combo6 with the first-column cell
				/// of rows 1 to 5, then selects the first entry. Both tables and the combo are
				/// emptied first, so calling this again gives the same result instead of adding to
				/// it.
				/// </summary>
				private string __main_dvut_2(){
					try {
						// table2 is only emptied here, not reloaded.
						__main_table2.dataTable.Clear();
						__main_table2.dataTable.AcceptChanges();//  <-- Нужно если читать подряд
						// table3 is emptied so that afterwards it holds only what the LoadCSV call
						// below reads.
						__main_table3.dataTable.Clear();
						__main_table3.dataTable.AcceptChanges();//  <-- Нужно если читать подряд
						// Items.Add appends, so without this each call would add another five
						// entries.
						__main_combo6.Items.Clear();

						//Строка, которая работает для Блока: Загрузить CSV
						//Текст блока: __main_table3.LoadCSV(var__main_datafile1, ",", false, true)
										__main_table3.LoadCSV(var__main_datafile1,","[0],bool.Parse("false".ToLower(cul)),bool.Parse("true".ToLower(cul)));

						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 1 " To " 5 " Step " 1 "
										var__main_i = "1";
										// The For bounds are inclusive: rows 1, 2, 3, 4 and 5 are
										// read, five in all. The count is fixed and does not
										// depend on how many rows the CSV has.
										double rowEnd = 5d;
										// The loop counter lives in var__main_i, which is not
										// declared in this method and is shared with the other
										// loops in this class; rowIndex is only a parsed copy used
										// for the test.
										double rowIndex = double.Parse(var__main_i, cul);
										// The (string) cast on each cell throws
										// InvalidCastException if the cell holds another type; the
										// catch below then reports it and combo6 keeps only the
										// entries added so far.
										while(rowIndex <= rowEnd){
						//Строка, которая работает для Блока: Добавление элментов в Combo
						//Текст блока: __main_combo6.Items.Add(__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName, i))
						__main_combo6.Items.Add((string)__main_table3.GetCell(__main_table3.TableStyles[0].GridColumnStyles[0].MappingName,(int)ParseNumberOrZero(var__main_i),true));
						//- - - Конец блока: Добавление элментов в Combo

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										rowIndex = double.Parse(var__main_i, cul);
										// The string field, not rowIndex, carries the count
										// between passes; after the loop it holds "6".
										var__main_i =( ++rowIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: Combo.SelectedIndex
						//Текст блока: __main_combo6.SelectedIndex = 0

						((ListControl)__main_combo6).SelectedIndex = 0;
						//- - - Конец блока: Combo.SelectedIndex
						return(""); 
					} catch(Exception __ferror) {
						// Every exception is reported through ShowError under the method name and
						// then swallowed. The method returns "" whether it worked or not, so a
						// caller cannot tell the two apart from the return value.
						ShowError(__ferror, "__main_dvut_2");
						return("");
					}
				}
				/// <summary>
				/// Builds var__main_chislo from var__main_namereestr and var__main_imakompa.
				/// var__main_str must be a string[] with at least 30 slots: slots 0 to 29 are set
				/// to "1", slots 1 upward then take the name's characters from index 1, and slots
				/// 11 upward take var__main_imakompa's characters from index 1. The first formula
				/// adds 12 times the character-code sum of the name, fixed weights on the codes of
				/// slots 1 to 7, and subtracts 122; the second adds the character-code sum of
				/// var__main_imakompa and fixed weights on slots 11 to 16. The second assignment
				/// reads the first through var__main_chislo, so the two must stay in this order.
				/// For the name "AB" the first step gives 12*131 + 79*66 + 19*49 + 122*49 - 13*49 -
				/// 122 + 16*49*49 + 17*49 = 52185.
				/// </summary>
				private string __main_zashita(){
					// All locals start as "", which ParseNumberOrZero reads as 0; that is what
					// makes both running sums start from zero.
					string nameLength = "";
					string nameText = "";
					string nameChar = "";
					string nameSum = "";
					string compLength = "";
					string compChar = "";
					string compSum = "";
					try {
						// A null var__main_namereestr throws here; the catch reports it and
						// var__main_chislo keeps its previous value.
						nameLength = var__main_namereestr.Length.ToString(cul);
						nameText = var__main_namereestr;
						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 0 " To " 29 "
						var__main_i = "0";
						// Filling slots 0 to 29 first means every slot read by the formulas holds
						// one character; a slot no name character reaches contributes the code of
						// '1', which is 49.
						double fillEnd = 29d;
						double fillIndex = double.Parse(var__main_i, cul);
						while(fillIndex <= fillEnd){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание
						((string[])var__main_str)[(int)ParseNumberOrZero(var__main_i)] = "1";
						//- - - Конец блока: Присваивание

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										fillIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++fillIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 0 " To " var__13-1 "
						var__main_i = "0";
						// With an empty name nameEnd is -1, the body never runs and nameSum stays
						// "", which counts as 0.
						double nameEnd = ParseNumberOrZero(nameLength)-1;
						double nameIndex = double.Parse(var__main_i, cul);
						// Adding a char to a double uses its UTF-16 code, so the name "AB" gives
						// nameSum 65 + 66 = 131.
						while(nameIndex <= nameEnd){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: var__iter14 =  var__18[i].ToString( )
										nameChar = nameText[(int)ParseNumberOrZero(var__main_i)].ToString(cul);
										//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: var__20 =  ( var__iter4 [0] + var__20).ToString( )
										nameSum =  ( nameChar[0] + ParseNumberOrZero(nameSum)).ToString(cul);
										//- - - Конец блока: Присваивание

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										nameIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++nameIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 1 " To " var__13-1 "
						var__main_i = "1";
						// Starts at 1, not 0: slot 0 keeps "1", and the name's first character
						// counts only through nameSum. Each name character at index i lands in
						// slot i, so a name longer than the array throws IndexOutOfRangeException.
						double copyEnd = ParseNumberOrZero(nameLength)-1;
						double copyIndex = double.Parse(var__main_i, cul);
						while(copyIndex <= copyEnd){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание
						((string[])var__main_str)[(int)ParseNumberOrZero(var__main_i)] = nameText[(int)ParseNumberOrZero(var__main_i)].ToString(cul);
						//- - - Конец блока: Присваивание

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										copyIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++copyIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Исправляет длину
										compLength = var__main_imakompa.Length.ToString(cul);

						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 1 " To var__16-1
						var__main_i = "1";
						// Characters of var__main_imakompa go to slot 10 + i for i from 1, that is
						// slot 11 upward. This runs after the name copy, so a name of 12 or more
						// characters has its slots 11 and above overwritten wherever
						// var__main_imakompa reaches them.
						double compEnd = ParseNumberOrZero(compLength)-1;
						double compIndex = double.Parse(var__main_i, cul);
						while(compIndex <= compEnd){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание
						((string[])var__main_str)[(int)(10d + ParseNumberOrZero(var__main_i))] = var__main_imakompa[(int)ParseNumberOrZero(var__main_i)].ToString(cul);
						//- - - Конец блока: Присваивание

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										compIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++compIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: For
						//Текст блока: For i From " 0 " To var__16-1
						var__main_i = "0";
						// Unlike the copy above, this sum starts at index 0, so every character of
						// var__main_imakompa counts; an empty value leaves compSum at "" and so at
						// 0.
						double compSumEnd = ParseNumberOrZero(compLength)-1;
						double compSumIndex = double.Parse(var__main_i, cul);
						while(compSumIndex <= compSumEnd){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: var__28 =  var__imakompa [i]
										compChar = var__main_imakompa[(int)ParseNumberOrZero(var__main_i)].ToString(cul);
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание
										compSum =  ( compChar[0] + ParseNumberOrZero(compSum)).ToString(cul);

						//- - - Конец блока: Присваивание

						//Строка, которая работает для Блока: Next
						//Текст блока: Next  i
										compSumIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++compSumIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_chislo =  ( 12* ParseNumberOrZero(nameSum) + 79 * (((string[])var__main_str)[1] ?? "")[0]+ 19 * (((string[])var__main_str)[2] ?? "")[0]+ 122 * (((string[])var__main_str)[3] ?? "")[0]- 13 * (((string[])var__main_str)[4] ?? "")[0]- 122+ 16 * (((string[])var__main_str)[5] ?? "")[0] * (((string[])var__main_str)[7] ?? "")[0]+ 17 * (((string[])var__main_str)[6] ?? "")[0]).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_chislo =  ( ParseNumberOrZero(compSum) + ParseNumberOrZero(var__main_chislo) + 5* (((string[])var__main_str)[11] ?? "")[0]+ 4* (((string[])var__main_str)[12] ?? "")[0]+ 3* (((string[])var__main_str)[13] ?? "")[0]- 6* (((string[])var__main_str)[14] ?? "")[0]- 7* (((string[])var__main_str)[15] ?? "")[0]- (((string[])var__main_str)[16] ?? "")[0]).ToString(cul);
						//- - - Конец блока: Присваивание
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_zashita");
						return("");
					}
				}
		//************ $$$$$ Обработчик события: SelectionChanged
		//===================================
				private string __main_combo2_selectionchanged(string var__main_index, string var__main_value){
					// Only forwards to __main_smena_nomera; anything that escapes it is reported
					// here under this handler's name.
					try {
						//Строка, которая работает для Блока: __main_smena_nomera
						//Текст блока: __main_smena_nomera
						__main_smena_nomera();

						//- - - Конец блока: __main_smena_nomera
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_combo2_selectionchanged");
						return("");
					}
				}
				/// <summary>
				/// nnn is the larger of var__main_b11 and var__main_b22 divided by the smaller. The
				/// &gt;= test sends equal sides to the first branch, giving nnn = 1, and positive
				/// sides always give nnn of 1 or more. eta and dzeta are then interpolated linearly
				/// inside the bands 1-1.5, 1.5-2, 2-3, 3-4, 4-6, 6-8 and 8-10, and are both 0.313
				/// above 10. Each band starts exactly where the previous one ends: at nnn = 1.5 the
				/// first band gives eta 0.1404 + 0.3064*0.5 = 0.2936, the second band's start, so
				/// changing one band's start or slope alone leaves a step at that boundary. Above
				/// 6, eta and dzeta use the same line. stor is the smaller side and stor_bol the
				/// larger. For b11 = 20 and b22 = 10: nnn = 2, eta = 0.2936 + 0.3272*0.5 = 0.4572,
				/// dzeta = 0.346 + 0.294*0.5 = 0.493, so jk = 0.4572*10^4 = 4572 and wk =
				/// 0.493*10^3 = 493. Above 10 the larger side enters directly. For b11 = 110 and
				/// b22 = 10: jk = 0.313*10^3*110 = 34430 and wk = 0.313*10^2*110 = 3443.
				/// </summary>
				private string __main_kruchenie(){
					try {
						// jk is set to "0" before anything else. If nnn fits neither of the final
						// branches, for example NaN when both sides are 0 or empty, jk reads 0
						// because every comparison with NaN is false. In that case eta, dzeta and
						// wk keep the values they already had.
						var__main_jk = "0";
						//Строка, которая работает для Блока: If
						//Текст блока: If var__b11.ToDouble()  >= var__b22.ToDouble()  Then

						if (ParseNumberOrZero(var__main_b11) >= ParseNumberOrZero(var__main_b22)){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_nnn =( ParseNumberOrZero(var__main_b11) / ParseNumberOrZero(var__main_b22)).ToString(cul);
						//- - - Конец блока: Присваивание
						} else {
						//Строка, которая работает для Блока: Else
						//Текст блока: Присваивание

						var__main_nnn =( ParseNumberOrZero(var__main_b22) / ParseNumberOrZero(var__main_b11)).ToString(cul);
						//- - - Конец блока: Присваивание
						}

						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  >= 1 And var__nnn.ToDouble()  <= 1.5

						if (ParseNumberOrZero(var__main_nnn) >= 1 && ParseNumberOrZero(var__main_nnn) <= 1.5){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 0.1404 + 0.30640000000000006*( ParseNumberOrZero(var__main_nnn) - 1)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 0.208 + 0.27599999999999997*( ParseNumberOrZero(var__main_nnn) - 1)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 1.5 And var__nnn.ToDouble()  <= 2

						else if (ParseNumberOrZero(var__main_nnn) > 1.5 && ParseNumberOrZero(var__main_nnn) <= 2){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 0.2936 + 0.32719999999999994*( ParseNumberOrZero(var__main_nnn) - 1.5)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 0.346 + 0.29400000000000004*( ParseNumberOrZero(var__main_nnn) - 1.5)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 2 And var__nnn.ToDouble()  <= 3

						else if (ParseNumberOrZero(var__main_nnn) > 2 && ParseNumberOrZero(var__main_nnn) <= 3){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 0.4572 + 0.33270000000000005*( ParseNumberOrZero(var__main_nnn) - 2)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 0.493 + 0.30800000000000005*( ParseNumberOrZero(var__main_nnn) - 2)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 3 And var__nnn.ToDouble()  <= 4

						else if (ParseNumberOrZero(var__main_nnn) > 3 && ParseNumberOrZero(var__main_nnn) <= 4){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 0.7899 + 0.33329999999999993*( ParseNumberOrZero(var__main_nnn) - 3)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 0.801 + 0.34899999999999987*( ParseNumberOrZero(var__main_nnn) - 3)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 4 And var__nnn.ToDouble()  <= 6

						else if (ParseNumberOrZero(var__main_nnn) > 4 && ParseNumberOrZero(var__main_nnn) <= 6){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 1.1232 + 0.3329*( ParseNumberOrZero(var__main_nnn) - 4)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 1.15 + 0.3195*( ParseNumberOrZero(var__main_nnn) - 4)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 6 And var__nnn.ToDouble()  <= 8

						else if (ParseNumberOrZero(var__main_nnn) > 6 && ParseNumberOrZero(var__main_nnn) <= 8){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 1.789 + 0.3335*( ParseNumberOrZero(var__main_nnn) - 6)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 1.789 + 0.3335*( ParseNumberOrZero(var__main_nnn) - 6)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 8 And var__nnn.ToDouble()  <= 10

						else if (ParseNumberOrZero(var__main_nnn) > 8 && ParseNumberOrZero(var__main_nnn) <= 10){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =( 2.456 + 0.33350000000000013*( ParseNumberOrZero(var__main_nnn) - 8)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =( 2.456 + 0.33350000000000013*( ParseNumberOrZero(var__main_nnn) - 8)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 10

						else if (ParseNumberOrZero(var__main_nnn) > 10){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_eta =  ("0.313" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_dzeta =  ("0.313" );
						//- - - Конец блока: Присваивание
						}

						//Строка, которая работает для Блока: If
						//Текст блока: If var__b11 <= var__b22 Then

						if (ParseNumberOrZero(var__main_b11) <= ParseNumberOrZero(var__main_b22)){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_stor = var__main_b11;
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_stor_bol = var__main_b22;
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: Or

						else if (ParseNumberOrZero(var__main_b11) > ParseNumberOrZero(var__main_b22)){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_stor = var__main_b22;
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_stor_bol = var__main_b11;
						//- - - Конец блока: Присваивание
						}

						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  <= 10

						if (ParseNumberOrZero(var__main_nnn) <= 10){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_jk =( ParseNumberOrZero(var__main_eta) * Math.Pow(ParseNumberOrZero(var__main_stor), 4d)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_wk =( ParseNumberOrZero(var__main_dzeta) * Math.Pow(ParseNumberOrZero(var__main_stor), 3d)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						//Строка, которая работает для Блока: If
						//Текст блока: If var__nnn.ToDouble()  > 10

						else if (ParseNumberOrZero(var__main_nnn) > 10){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_jk =( ParseNumberOrZero(var__main_eta) * Math.Pow(ParseNumberOrZero(var__main_stor), 3d) * ParseNumberOrZero(var__main_stor_bol)).ToString(cul);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_wk =( ParseNumberOrZero(var__main_dzeta) * Math.Pow(ParseNumberOrZero(var__main_stor), 2d) * ParseNumberOrZero(var__main_stor_bol)).ToString(cul);
						//- - - Конец блока: Присваивание
						}
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_kruchenie");
						return("");
					}
				}
				/// <summary>
				/// Counterpart of __main_show_profile. It hides table2, image1, label1 and combo2,
				/// and disables button6 and button7. It shows table1 at Top 40 with Height 200.
				/// Both methods hide the same labels, text boxes and imagebutton9.
				/// </summary>
				private string __main_show_table(){
					try {
						//Строка, работает для Блока: Отображ Таблицу
						//Текст блока: __main_table2.Visible = false

						__main_table2.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Отображ Таблицу
						//Строка, работает для Блока: Отображ Таблицу
						//Текст блока: __main_table1.Visible = true

						__main_table1.Visible = bool.Parse("true".ToLower(cul));
						//- - - Конец блока: Отображ Таблицу
						//Строка, работает для Блока: Отображ Таблицу
						//Текст блока: __main_table1.Top = 40
						__main_table1.Top = 40;
						//- - - Конец блока: Отображ Таблицу
						//Строка, работает для Блока: Отображ Таблицу
						//Текст блока: __main_table1.Height = 200

						__main_table1.Height = 200;
						//- - - Конец блока: Отображ Таблицу
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_image1.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показать label1

						__main_label1.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_combo2.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						__main_button6.Enabled =  (bool.Parse("false".ToLower(cul)));
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						__main_button7.Enabled =  (bool.Parse("false".ToLower(cul)));
						//- - - Конец блока: Присваивание
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label7.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label8.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label9.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label10.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label14.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text2.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text3.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text4.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text14.Visible = bool.Parse("false".ToLower(cul));

						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат кнопку

						__main_imagebutton9.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_show_table");
						return("");
					}
				}
				/// <summary>
				/// Maps the text of combo1 to a CSV path, an index into imagelist1 and a caption
				/// for label1. The "\r\n" in most captions splits them over two lines. Several
				/// entries share an image index (14, 2, 15 and 16 each appear twice). All three
				/// tables are emptied first, so no rows from the previous choice remain.
				/// </summary>
				private string __main_vibor(){
					try {
						//Строка, работает для Блока: Очищ Таблицу
						//Текст блока: Очищ Таблицу

						__main_table1.dataTable.Clear();
						__main_table1.dataTable.AcceptChanges();//  <-- Нужно если читать подряд
						//- - - Конец блока: Очищ Таблицу
						//Строка, работает для Блока: Очищ Таблицу
						//Текст блока: Очищ Таблицу

						__main_table2.dataTable.Clear();
						__main_table2.dataTable.AcceptChanges();//  <-- Нужно если читать подряд
						//- - - Конец блока: Очищ Таблицу
						//Строка, работает для Блока: Очищ Таблицу
						//Текст блока: Очищ Таблицу

						__main_table3.dataTable.Clear();
						__main_table3.dataTable.AcceptChanges();//  <-- Нужно если читать подряд
						//- - - Конец блока: Очищ Таблицу
						//Строка, которая работает для Блока: Select Case
						//Текст блока: Select Case
						bool caseMatched = false;
						// The while(true) stands in for Select Case, and each case needs the combo
						// text to match exactly, character for character. If nothing matches and
						// the text is not empty, the loop leaves at once. With empty text it sets
						// selectedText to "0" and goes round once more, which matches nothing and
						// leaves, so the loop runs at most twice. With no match,
						// var__main_datafile, the image and var__main_strtext keep the previous
						// selection's values, and label1 shows the old caption.
						String selectedText = __main_combo1.Text;while(true){

					//Строка, которая работает для Блока: Case
					//Текст блока: Уголок равнопол...

					if (selectedText == "Уголок равнополочный по ГОСТ 8509-93"){
					//Строка, которая работает для Блока: Присваивание
					//Текст блока: Присваивание

					var__main_datafile =  ("data\\ugolok_r.csv" );
					//- - - Конец блока: Присваивание
					//Строка, которая работает для Блока: Отображ получ Image from ImageList
					//Текст блока: Отображ получ Image from ImageList

					__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[20]);
					//- - - Конец блока: Отображ получ Image from ImageList
					//Строка, которая работает для Блока: Присваивание
					//Текст блока: Присваивание

					var__main_strtext =  ("Уголок равнополочный\r\nпо ГОСТ 8509-93" );
					//- - - Конец блока: Присваивание
					caseMatched = true;
		//- - - Конец блока: Case
					}

						//Строка, которая работает для Блока: Case
						//Текст блока: Уголок неравно...

						else if (selectedText == "Уголок неравнополочный по ГОСТ 8510-86*"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\ugolok_nr.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[19]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Уголок неравнополочный\r\nпо ГОСТ 8510-86*" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Швеллер парал гр...

						else if (selectedText == "Швеллеp с паpаллельными гpанями полок по ГОСТ 8240-97"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\shv_parall.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[13]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Швеллеp с паpаллельными (П) \r\nгpанями полок по ГОСТ 8240-97" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Швеллеp с укло...

						else if (selectedText == "Швеллеp с уклоном полок по ГОСТ 8240-97"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\shv_uklon.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[14]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Швеллеp с уклоном полок (У)\r\nпо ГОСТ 8240-97" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Швеллер В ГОСТ...

						else if (selectedText == "Швеллеp специальный (В) по ГОСТ 5267.1-90"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\shv_B.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[14]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Швеллер стальной специальный для вагоностроения (В) по ГОСТ 5267.1-90" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Двутав укл пол ...

						else if (selectedText == "Двутавp с уклоном полок по ГОСТ 8239-89"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\dvut_uk.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[3]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Двутавp с уклоном полок\r\nпо ГОСТ 8239-89" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Двут дополнит с...

						else if (selectedText == "Двутавp дополнительной серии (Д) по ГОСТ 26020-83"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\dvut_dop.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[2]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Двутавp дополнительной серии (Д)\r\nпо ГОСТ 26020-83" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Двутавр нормальн...

						else if (selectedText == "Двутавp нормальный (Б) по ГОСТ 26020-83"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\dvut_norm.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[2]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Двутавp нормальный (Б) по\r\nГОСТ 26020-83" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Тавры колонные...

						else if (selectedText == "Тавpы колонные (КТ) по ТУ 14-2-685-86"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\tavr_k.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[15]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Тавpы колонные (КТ) по\r\nТУ 14-2-685-86" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Тавры широкопол...

						else if (selectedText == "Тавpы широкополочные (ШТ) по ТУ 14-2-685-86"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\tavr_sht.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[15]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Тавpы широкополочные (ШТ)\r\nпо ТУ 14-2-685-86" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Трубы электрос...

						else if (selectedText == "Тpубы электросварные прямошовные по ГОСТ 10704-91"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\truba_prsh.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[16]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Тpубы электросварные прямошовные\r\nпо ГОСТ 10704-91" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Трубы по ГОСТ 1...

						else if (selectedText == "Тpубы по ГОСТ 10704-91 (сокращенные)"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\truba_sokr.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[16]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Тpубы по ГОСТ 10704-91\r\n(сокращенные)" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Квадратные трубы о...

						else if (selectedText == "Квадратные трубы по ТУ 36-2287-80"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\kvadr_tr1.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[5]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Квадратные трубы\r\nпо ТУ 36-2287-80" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Прямоугольные т...

						else if (selectedText == "Прямоугольные трубы по ТУ 67-2287-80"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\pram_tr1.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[8]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Прямоугольные трубы по\r\nТУ 67-2287-80" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						//Строка, которая работает для Блока: Case
						//Текст блока: Арматура А-I по...

						else if (selectedText == "Арматура класса A-I по ГОСТ 5781-82*"){
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_datafile =  ("data\\arm_a1.csv" );
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Отображ получ Image from ImageList
						//Текст блока: Отображ получ Image from ImageList

						__main_image1.MyBitmap = this.Other.GetBitmapFromString(__main_imagelist1[0]);
						//- - - Конец блока: Отображ получ Image from ImageList
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_strtext =  ("Арматура класса A-I по\r\nГОСТ 5781-82*" );
						//- - - Конец блока: Присваивание
						caseMatched = true;
		//- - - Конец блока: Case
						}

						// The loop goes round again only when nothing matched and the text was
						// empty.
						if (caseMatched || !(selectedText == ""))
						{
							break;
						}
						//Строка, которая работает для Блока: Case Else
						//Текст блока: Присваивание
						selectedText = "0";
						//- - - Конец блока: Case Else

					}//  </switch>

					//- - - Конец блока: Select Case
					//Строка, которая работает для Блока: Присваивание
					//Текст блока: Присваивание

					__main_label1.Text =  (var__main_strtext);
					//- - - Конец блока: Присваивание
					return(""); 
				} catch(Exception __ferror) {
					ShowError(__ferror, "__main_vibor");
					return("");
				}
				}
				/// <summary>
				/// Counterpart of __main_show_table. It shows combo2 and table2, hides table1,
				/// image1 and label1, and enables button6 and button7.
				/// </summary>
				private string __main_show_profile(){
					try {
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_image1.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label1.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_combo2.Visible = bool.Parse("true".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_table2.Visible = bool.Parse("true".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_table1.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						__main_button6.Enabled =  (bool.Parse("true".ToLower(cul)));
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						__main_button7.Enabled =  (bool.Parse("true".ToLower(cul)));
						//- - - Конец блока: Присваивание
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label7.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label8.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label9.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label10.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_label14.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text2.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text3.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text4.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат Бокс/Рамку
						__main_text14.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						//Строка, работает для Блока: Видимость
						//Текст блока: Скрыть/Показат кнопку

						__main_imagebutton9.Visible = bool.Parse("false".ToLower(cul));
						//- - - Конец блока: Видимость
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_show_profile");
						return("");
					}
				}
		//************ $$$$$ Обработчик события: SelectionChanged
		//===================================
				private string __main_combo5_selectionchanged(string var__main_index, string var__main_value){
					// Only forwards to __main_smena_nomera_2; anything that escapes it is reported
					// here under this handler's name.
					try {
						//Строка, которая работает для Блока: __main_smena_nomera_2
						//Текст блока: __main_smena_nomera_2
						__main_smena_nomera_2();

						//- - - Конец блока: __main_smena_nomera_2
						return(""); 
					} catch(Exception __ferror) {
						ShowError(__ferror, "__main_combo5_selectionchanged");
						return("");
					}
				}
		//===============
		//Тип контрола: Контрол PictureButton:  imageButton11
		//===============
		//************ $$$$$ Обработчик события: Click
		//===================================
				private string __main_imagebutton11_click(){
					// The first click opens ImagesG.Dat in b4pdir, creating it if missing because
					// of FileMode.OpenOrCreate. It reads a leading Int32 count, then that many
					// images into imagelist3, closes the stream and sets
					// var__main_geom_images_loaded to "1". Later clicks skip the file and only
					// clear text13, show form3, refill combo3 and set the selections. "__main_bin"
					// is removed from htControls before being added again, so the name always maps
					// to the reader just created. combo3 is cleared before its six items are
					// added, so repeat clicks do not duplicate them.
					string imageCount = "";
					try {
						//Строка, работает для Блока: If
						//Текст блока: Если var__geom_images_loaded еще  = 0 тогда

						if (LCompareEqual(var__main_geom_images_loaded, "0")){
						//Строка, работает для Блока: Присваивание
						//Текст блока: Присваивание

						htStreams.Add( @"_main_c",new CStreamRandom(Path.Combine(this.b4pdir, @"ImagesG.Dat"),FileMode.OpenOrCreate, FileAccess.ReadWrite));
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						htControls.Remove( @"__main_bin");
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						__main_bin = new BinaryFile.BinaryFile(((Stream)(htStreams[ @"_main_c"])),bool.Parse("false".ToLower(cul)));
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						htControls.Add( @"__main_bin", __main_bin);
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: If
						//Текст блока: Если м-ая ч-ка не пренадлежит Set

						if (!CEnhancedObject.htShemotAzamim.Contains(__main_bin)){
						//Строка, которая работает для Блока: Добавить Set
						//Текст блока: CEnhancedObject.htShemotAzamim.Add(__main_bin, "__main_bin")
						CEnhancedObject.htShemotAzamim.Add(__main_bin, @"__main_bin");
						//- - - Конец блока: Добавить Set
						}
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						imageCount =  (__main_bin.ReadInt32( ).ToString(cul));
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_i = "1";
						//- - - Конец блока: Присваивание
						//Строка, которая работает для Блока: For
						//Текст блока: For count

						double imageEnd = ParseNumberOrZero(imageCount);
						// Counting from 1 inclusive reads exactly imageCount images: a count of 3
						// gives passes 1, 2 and 3, and a count of 0 or less reads none.
						double imageIndex = double.Parse(var__main_i, cul);
						while(imageIndex <= imageEnd){
						//Строка, которая работает для Блока: Добавление элментов в List
						//Текст блока: Добавление элментов в List
									__main_imagelist3.Add(this.Other.GetBitmapFromString(__main_bin.RetrieveImage()));
						//- - - конец блока: Добавление элментов в List

						//Строка, которая работает для Блока: Next
						//Текст блока: Next count
										imageIndex = double.Parse(var__main_i, cul);
										var__main_i =( ++imageIndex ).ToString(cul);
															}
						//- - - Конец блока: Next
						//Строка, которая работает для Блока: If
						//Текст блока: If Streams.ContainsKey ("_main_c") Then

						if (htStreams.Contains(@"_main_c")){
						//Строка, которая работает для Блока: Закрыть поток
						//Текст блока: Закрыть поток
						((IStream)((htStreams[ @"_main_c"]))).Close();
						//- - - Конец блока: Закрыть поток
						//Строка, которая работает для Блока: Удалить поток
						//Текст блока: Streams.Remove ( "_main_c" )
						htStreams.Remove( @"_main_c");
						//- - - Конец блока: Удалить поток
						//Строка, которая работает для Блока: Режим высвоб памяти
						//Текст блока: Режим высвоб памяти
						System.GC.Collect();

						//- - - Конец блока: Режим высвоб памяти
						}

						//Строка, которая работает для Блока: Присваивание
						//Текст блока: Присваивание

						var__main_geom_images_loaded =  ("1");
						//- - - Конец блока: Присваивание
						}
						//Строка, работает для Блока: Вставить текст
						//Текст блока: Очищ TextBox

						__main_text13.Text = String.Empty;
						//- - - Конец блока: Вставить текст
						//Строка, которая работает для Блока: show Form
						//Текст блока: show Form

						__main_form3.show();
						//- - - Конец блока: show Form
						//Строка, которая работает для Блока: Очистка данных
						//Текст блока: Очистка данных
								__main_combo3.Items.Clear();

						//- - - Конец блока: Очистка данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Простые сечения");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Сложные сечения");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Полусечения");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Двутавр");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Швеллер");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Добавление данных
						//Текст блока: Добавление данных
								__main_combo3.Items.Add("Уголок");

						//- - - Конец блока: Добавление данных
						//Строка, которая работает для Блока: Combo.SelectedIndex
						//Текст блока: __main_combo1.SelectedIndex = 3

						__main_combo1.SelectedIndex = 3;
						//- - - Конец блока: Combo.SelectedIndex
						//Строка, которая работает для Блока: Combo.SelectedIndex
						//Текст блока: __main_combo3.SelectedIndex = 0

						__main_combo3.SelectedIndex = 0;
						//- - - Конец блока: Combo.SelectedIndex
						//Строка, которая работает для Блока: Нормальность подпрограммы: MsgBox
						//Текст блока: Нормальность подпрограммы: MsgBox
						((int)MessageBox.Show( @"Модуль работает в Демо режиме!",@"GEOM", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);

						//- - - Конец блока: Нормальность подпрограммы: MsgBox
						return(""); 
					} catch(Exception __ferror) {
						// If loading fails partway, the stream is closed and its key removed, so
						// the next click's htStreams.Add does not meet a leftover "_main_c" entry.
						// var__main_geom_images_loaded is still "0" at that point, so the next
						// click tries the load again.
						if (htStreams.Contains(@"_main_c")){
						((IStream)((htStreams[ @"_main_c"]))).Close();
						htStreams.Remove( @"_main_c");
						}
						ShowError(__ferror, "__main_imagebutton11_click");
						return("");
					}
				}
	}
}
